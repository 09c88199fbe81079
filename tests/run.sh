#!/usr/bin/env bash
# Builds the program and its tests, runs the tests under Mono (under Xvfb where there is no
# display) with the serial line of stubs/start.sh, and ends with the line "N passed, N failed".
set -eu
cd "$(dirname "$0")/.."
dotnet build tests/BRAVOTIX.Tests.csproj -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
tests=(mono "$runner" tests/bin/Debug/net48/BRAVOTIX.Tests.exe -noshadow "$@")
if [ -z "${DISPLAY:-}" ]; then
    tests=(xvfb-run -a -s "-screen 0 1280x1024x24" "${tests[@]}")
fi
set +e
bash stubs/start.sh "${tests[@]}" 2>&1 | tee /tmp/bravotix-tests.log
status=${PIPESTATUS[0]}
set -e
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/bravotix-tests.log | tail -n 1 |
    { read -r total errors failed skipped && echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"; }
exit "$status"
