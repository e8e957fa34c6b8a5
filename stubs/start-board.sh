#!/bin/sh
# Stand-in for the board (a device), used for running and testing: serves the ScopeBoard stand-in
# on a pseudo-terminal linked as /dev/ttyUSBn, building it and the pty shim (ptyshim.c) into
# stubs/bin/ first if they are missing. n is the first free number from 0, or the argument, or
# $SCOPEBOARD_PORT. Prints the port on stdout and leaves socat running; its pid goes to stderr and
# to stubs/bin/board-ttyUSBn.pid. Stop: kill "$(cat stubs/bin/board-ttyUSBn.pid)".
# Run the program with LD_PRELOAD=stubs/bin/ptyshim.so so that mono can open the pty.
set -e
here=$(cd "$(dirname "$0")" && pwd)
out="$here/bin"
mkdir -p "$out"
[ -f "$out/ptyshim.so" ] || gcc -shared -fPIC -o "$out/ptyshim.so" "$here/ptyshim.c" -ldl
exe="$here/ScopeBoard/bin/Debug/net48/ScopeBoard.exe"
[ -f "$exe" ] || dotnet build "$here/ScopeBoard" >&2
n=${1:-$SCOPEBOARD_PORT}
if [ -z "$n" ]; then
    n=0
    while [ -e "/dev/ttyUSB$n" ]; do n=$((n + 1)); done
fi
port="/dev/ttyUSB${n#/dev/ttyUSB}"
name=$(basename "$port")
# (fds 3-9 closed: a lock that the caller holds, e.g. flock, is not kept by socat)
socat "pty,raw,echo=0,link=$port" EXEC:"mono $exe" </dev/null >/dev/null 2>"$out/board-$name.log" 3>&- 4>&- 5>&- 6>&- 7>&- 8>&- 9>&- &
pid=$!
echo "$pid" >"$out/board-$name.pid"
i=0
until [ -e "$port" ]; do
    kill -0 "$pid" 2>/dev/null && [ $i -lt 100 ] || { echo "socat did not create $port (see $out/board-$name.log)" >&2; exit 1; }
    sleep 0.1
    i=$((i + 1))
done
echo "socat pid $pid" >&2
echo "$port"
