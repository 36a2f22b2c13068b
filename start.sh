#!/bin/bash
# Starts the program against the inverter stand-in: builds what is not built, starts a socat
# pseudo-terminal pair with the stand-in on one end, and runs the program with the modem-line
# shim preloaded. Type the port it prints into the Login dialog. Its stand-ins end with the program.
set -e
cd "$(dirname "$0")"
root=$(pwd)
xbuild /nologo /verbosity:quiet /p:WarningLevel=0 src/fennelin.csproj
. stubs/standins.sh "${INVERTER_ADDRESS:-5}"

echo "Serial port to type into the Login dialog: $ports/fennelin"
cd src/bin
LD_PRELOAD="$root/stubs/bin/ptylines.so" MONO_IOMAP=all mono fennelin.exe
