#!/usr/bin/env bash
# Installs what this machine lacks, builds everything, starts the SQL Server stand-in, loads the schema
# into a new test database, runs every test. Last line: "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
source ./scripts/common.sh
install_missing
build_all || { echo "0 passed, 1 failed"; exit 1; }
start_sqlserver || { echo "0 passed, 1 failed"; exit 1; }
trap stop_sqlserver EXIT
export DRATALIO_DB=DrataLioTest
reset_database "$DRATALIO_DB" || { echo "0 passed, 1 failed"; exit 1; }
export DRATALIO_NONINTERACTIVE=1
runner=$(ls "$HOME"/.nuget/packages/xunit.runner.console/2.9.3/tools/net48*/xunit.console.exe | head -1)
out=tests/DrataLio.Tests/bin/Debug/net48
# Mono's libgdiplus can abort in native font code (a double free in GdipDeleteFont) and then hang in
# its crash reporter: the run is bounded, and a run that wrote no results is made once more on a
# freshly loaded database. Failed tests are not run again.
for attempt in 1 2; do
  rm -f "$out/results.xml"
  xvfb-run -a timeout -s KILL 1500 mono "$runner" "$out/DrataLio.Tests.dll" -noshadow -parallel none -xml "$out/results.xml"
  rc=$?
  [ -s "$out/results.xml" ] || [ $attempt = 2 ] && break
  echo "the test runner stopped without results (exit $rc); loading the database again and running once more"
  reset_database "$DRATALIO_DB" || break
done
python3 - "$out/results.xml" "$rc" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find("assembly")
    p, f = int(a.get("passed")), int(a.get("failed")) + int(a.get("errors", 0))
except Exception:
    p, f = 0, 1
print(f"{p} passed, {f} failed")
sys.exit(1 if f or int(sys.argv[2]) else 0)
PY
