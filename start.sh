#!/bin/bash
# Starts the program against the inverter stand-in: builds what is not built, starts a socat
# pseudo-terminal pair with the stand-in on one end, and runs the program with the modem-line
# shim preloaded. Type the port it prints into the Login dialog. Its stand-ins end with the program.
set -e
cd "$(dirname "$0")"
root=$(pwd)
xbuild /nologo /verbosity:quiet /p:WarningLevel=0 src/fennelin.csproj
mkdir -p stubs/bin
mcs -nologo -out:stubs/bin/inverter.exe stubs/inverter/Inverter.cs
gcc -shared -fPIC -o stubs/bin/ptylines.so stubs/ptylines.c -ldl

ports=$(mktemp -d)
socat pty,raw,echo=0,link="$ports/inverter" pty,raw,echo=0,link="$ports/fennelin" &
socat_pid=$!
for i in $(seq 50); do [ -e "$ports/fennelin" ] && [ -e "$ports/inverter" ] && break; sleep 0.1; done
mono stubs/bin/inverter.exe "$ports/inverter" "${INVERTER_ADDRESS:-5}" &
inverter_pid=$!
trap 'kill $inverter_pid $socat_pid 2>/dev/null; rm -rf "$ports"' EXIT

echo "Serial port to type into the Login dialog: $ports/fennelin"
cd src/bin
LD_PRELOAD="$root/stubs/bin/ptylines.so" MONO_IOMAP=all mono fennelin.exe
