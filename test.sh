#!/bin/bash
# Builds the program, the stand-ins of stubs/ and the tests, then runs the tests under Xvfb
# against the inverter stand-in on one end of a socat pseudo-terminal pair; the tests open the
# other end, named by FENNELIN_PORT. A window manager (openbox) runs so that windows can
# minimise. Exits non-zero when the build or a test fails.
set -e
cd "$(dirname "$0")"
root=$(pwd)
xbuild /nologo /verbosity:quiet src/fennelin.csproj
xbuild /nologo /verbosity:quiet tests/fennelin.Tests.csproj
. stubs/standins.sh 5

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
