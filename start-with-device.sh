#!/usr/bin/env bash
# Starts the device stand-in (stubs/DeviceStub.cs) on a pseudo-terminal pair whose tool side is
# /dev/ttyUSB0, and the program on the current display, or on an Xvfb display :99 when there is
# none. Lines typed here go to the stand-in. Needs root (for /dev/ttyUSB0), socat, Mono and Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build -v q src && dotnet build -v q stubs
trap 'kill $(jobs -p) 2>/dev/null' EXIT
socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link=/tmp/device-stub &
if [ -z "$DISPLAY" ]; then
    Xvfb :99 -screen 0 1280x1024x24 & export DISPLAY=:99
fi
sleep 1
mono src/bin/Debug/net48/Access_ID_L2_Setup_Tool.exe &
mono stubs/bin/Debug/net48/DeviceStub.exe --porta /tmp/device-stub "$@"
