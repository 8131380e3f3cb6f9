#!/bin/bash
# Sets up the machine, builds, and starts the program (under Xvfb when there is no display).
set -e
cd "$(dirname "$0")"
./setup.sh
dotnet build 003_WinClient/WinClient.csproj
export MONO_IOMAP=all
cd 003_WinClient/bin/Debug/net48
if [ -n "$DISPLAY" ]; then exec mono WinClient.exe; else exec xvfb-run -a mono WinClient.exe; fi
