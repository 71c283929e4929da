#!/usr/bin/env bash
# Builds the program and the drive stand-in, and the modem-line library that Mono needs to open a
# pseudo-terminal as a serial port, then
#   bash run.sh        starts the program on /dev/ttyACM0, answered by the drive stand-in
#   bash run.sh test   runs the tests
# Both need a display (xvfb-run -a gives one) and write access to /dev for the port's link.
set -eu
cd "$(dirname "$0")"
mkdir -p build
gcc -shared -fPIC -O2 -o build/ptymodem.so stubs/ptymodem.c -ldl
preload="$PWD/build/ptymodem.so"

if [ "${1:-}" = test ]; then
  LD_PRELOAD="$preload" dotnet test tests
  exit
fi

dotnet build src -o build/app
dotnet build stubs/drive -o build/drive
socat PTY,link=/dev/ttyACM0,raw,echo=0 EXEC:"mono $PWD/build/drive/Drive.exe" &
drive=$!
trap 'kill $drive' EXIT
while [ ! -e /dev/ttyACM0 ]; do sleep 0.1; done
LD_PRELOAD="$preload" mono build/app/ServoTool.exe
