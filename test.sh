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
rm -f "$out/results.xml"
xvfb-run -a mono "$runner" "$out/DrataLio.Tests.dll" -noshadow -parallel none -xml "$out/results.xml"
rc=$?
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
