#!/usr/bin/env bash
# Starts the serial line, the drive stand-in and the program, and stops them when it ends.
# - the serial line: a socat pair of pseudo-terminals, /dev/ttyUSB0 for the program (Mono lists
#   /dev/ttyUSB*) and /tmp/bravotix-drive for the drive;
# - the drive: stubs/drive.py on the drive's end;
# - the program, under Xvfb where there is no display, with stubs/ttyshim.c (built here with gcc)
#   preloaded so that Mono's SerialPort opens the pseudo-terminal.
# With arguments, runs them in the program's place and starts no drive: the tests start a fresh
# drive for each test the same way (stubs/drive.py /tmp/bravotix-drive).
set -eu
cd "$(dirname "$0")/.."
export BRAVOTIX_DRIVE_PORT=/tmp/bravotix-drive
shim=/tmp/bravotix-ttyshim.so
gcc -shared -fPIC -O2 -o "$shim" stubs/ttyshim.c -ldl
socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link="$BRAVOTIX_DRIVE_PORT" &
line=$!
pids="$line"
trap 'kill $pids 2>/dev/null || true' EXIT
while [ ! -e /dev/ttyUSB0 ] || [ ! -e "$BRAVOTIX_DRIVE_PORT" ]; do sleep 0.1; done
if [ $# -eq 0 ]; then
    /usr/bin/python3 stubs/drive.py "$BRAVOTIX_DRIVE_PORT" &
    pids="$pids $!"
    dotnet build src -nologo -v q
    set -- mono src/bin/Debug/net48/BRAVOTIX.exe
    if [ -z "${DISPLAY:-}" ]; then
        set -- xvfb-run -a -s "-screen 0 1280x1024x24" "$@"
    fi
fi
LD_PRELOAD="$shim" "$@"
