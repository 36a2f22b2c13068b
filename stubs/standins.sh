# Sourced by start.sh and test.sh from the project's root: builds the stand-ins of stubs/ and
# starts the inverter stand-in (slave address $1) on one end of a socat pseudo-terminal pair.
# The other end, for the program, is "$ports/fennelin"; both end when the sourcing script exits.
mkdir -p stubs/bin
mcs -nologo -out:stubs/bin/inverter.exe stubs/inverter/Inverter.cs
gcc -shared -fPIC -o stubs/bin/ptylines.so stubs/ptylines.c -ldl

ports=$(mktemp -d)
socat pty,raw,echo=0,link="$ports/inverter" pty,raw,echo=0,link="$ports/fennelin" &
socat_pid=$!
for i in $(seq 50); do [ -e "$ports/fennelin" ] && [ -e "$ports/inverter" ] && break; sleep 0.1; done
mono stubs/bin/inverter.exe "$ports/inverter" "$1" &
inverter_pid=$!
trap 'kill $inverter_pid $socat_pid 2>/dev/null; rm -rf "$ports"' EXIT
