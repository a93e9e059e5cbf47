#!/usr/bin/env bash
# Starts DrataLio or PriceChecker against the SQL Server stand-in on this machine: ./run.sh DrataLio|PriceChecker
set -uo pipefail
cd "$(dirname "$0")"
source ./scripts/common.sh
prog=${1:-DrataLio}
case "$prog" in DrataLio) exe=001_DrataLio/bin/Debug/net48/DrataLio.exe ;; PriceChecker) exe=002_PriceChecker/bin/Debug/net48/PriceChecker.exe ;; *) echo "usage: $0 DrataLio|PriceChecker"; exit 2 ;; esac
install_missing
build_all || exit 1
start_sqlserver || exit 1
trap stop_sqlserver EXIT
export DRATALIO_DB=DrataLio
$sqlserver exists "$DRATALIO_DB" || reset_database "$DRATALIO_DB" || exit 1
point_settings "$prog"
if [ -n "${DISPLAY:-}" ]; then mono "$exe"; else xvfb-run -a mono "$exe"; fi
