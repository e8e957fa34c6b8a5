#!/bin/bash
# Builds the solution and runs the xunit tests under mono (inside xvfb-run when there is no display).
# Prints the closing line "N passed, N failed"; exits non-zero when a test fails.
set -u
cd "$(dirname "$0")/.."
dotnet build IncircuitScope.sln -nologo -v q -clp:ErrorsOnly || exit 1
mkdir -p stubs/bin && gcc -shared -fPIC -o stubs/bin/ptyshim.so stubs/ptyshim.c -ldl || exit 1
# The runner is copied beside the tests so that Application.StartupPath is the folder that holds
# the program's Errorxml.xml.
out=tests/IncircuitScope.Tests/bin/Debug/net48
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* "$out"/ || exit 1
log=$(mktemp)
# The program keeps its INI and default project under HOME: the tests start as a new user.
home=$(mktemp -d)
xvfb=(); [ -z "${DISPLAY:-}" ] && xvfb=(xvfb-run -a -s "-screen 0 1280x1024x24")
HOME="$home" MONO_IOMAP=all LD_PRELOAD=$PWD/stubs/bin/ptyshim.so "${xvfb[@]}" mono "$out/xunit.console.exe" "$out/IncircuitScope.Tests.dll" -noshadow -noappdomain -parallel none "$@" 2>&1 | tee "$log"
line=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" "$log" | tail -1)
if [ -z "$line" ]; then echo "0 passed, 1 failed"; exit 1; fi
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line"); errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
# The runner's totals decide, not mono's exit code: at exit, Mono's Windows Forms finalizers may
# still touch the closed X display and end the process with an error after the last test.
[ "$total" -gt 0 ] && [ $((failed + errors)) -eq 0 ]
