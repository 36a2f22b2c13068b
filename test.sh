#!/bin/bash
# Builds the program, the stand-ins of stubs/ and the tests, then runs the tests under Xvfb
# against the inverter stand-in on one end of a socat pseudo-terminal pair; the tests open the
# other end, named by FENNELIN_PORT. A window manager (openbox) runs so that windows can
# minimise. Exits non-zero when the build or a test fails.
set -e
cd "$(dirname "$0")"
root=$(pwd)
xbuild /nologo /verbosity:quiet src/fennelin.csproj
mkdir -p stubs/bin
mcs -nologo -out:stubs/bin/inverter.exe stubs/inverter/Inverter.cs
gcc -shared -fPIC -o stubs/bin/ptylines.so stubs/ptylines.c -ldl
xbuild /nologo /verbosity:quiet tests/fennelin.Tests.csproj

ports=$(mktemp -d)
socat pty,raw,echo=0,link="$ports/inverter" pty,raw,echo=0,link="$ports/fennelin" &
socat_pid=$!
for i in $(seq 50); do [ -e "$ports/fennelin" ] && [ -e "$ports/inverter" ] && break; sleep 0.1; done
mono stubs/bin/inverter.exe "$ports/inverter" 5 &
inverter_pid=$!
trap 'kill $inverter_pid $socat_pid 2>/dev/null; rm -rf "$ports"' EXIT

cd tests/bin
status=0
FENNELIN_PORT="$ports/fennelin" LD_PRELOAD="$root/stubs/bin/ptylines.so" MONO_IOMAP=all \
    timeout 1200 xvfb-run -a -s "-screen 0 1280x1024x24" \
    sh -c 'openbox & exec nunit-console -nologo -noshadow fennelin.Tests.dll "$@"' tests "$@" || status=$?
if [ -f TestResult.xml ]; then
    python3 - <<'PY'
import xml.etree.ElementTree as ET
r = ET.parse("TestResult.xml").getroot()
total, bad = int(r.get("total")), int(r.get("failures")) + int(r.get("errors"))
print("%d passed, %d failed" % (total - bad, bad))
PY
fi
exit $status
