#!/bin/bash
# Starts IncircuitScope the way a user runs it here: builds it if needed, starts the board
# stand-in (stubs/) on a pty, and runs the program with mono, inside xvfb-run when there is no
# display. The board stand-in is stopped when the program ends.
set -u
cd "$(dirname "$0")"
exe=IncircuitScope/bin/Debug/net48/IncircuitScope.exe
[ -f "$exe" ] || dotnet build IncircuitScope.sln -nologo -v q || exit 1
port=$(bash stubs/start-board.sh) || exit 1
echo "board stand-in on $port" >&2
xvfb=(); [ -z "${DISPLAY:-}" ] && xvfb=(xvfb-run -a -s "-screen 0 1600x1000x24")
MONO_IOMAP=all LD_PRELOAD=$PWD/stubs/bin/ptyshim.so "${xvfb[@]}" mono "$exe" "$@"
rc=$?
kill "$(cat "stubs/bin/board-$(basename "$port").pid")" 2>/dev/null
exit $rc
