#!/bin/bash
# Sets up the machine, then builds and runs every test under Xvfb and Mono.
set -e
cd "$(dirname "$0")"
./setup.sh
export MONO_IOMAP=all
xvfb-run -a dotnet test BackOffice.slnx
