# Shared by test.sh and run.sh: installs, builds, and runs the SQL Server stand-in (stubs/SqlServer).
export MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
root=$PWD
sqlserver="dotnet $root/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll"
settings=$root/stubs/SqlServer/settings.json
setting() { python3 -c "import json,sys; s=json.load(open('$settings')); print(eval(sys.argv[1]))" "$1"; }

install_missing() {
  local need=()
  command -v mono >/dev/null || need+=(mono-complete)
  command -v xvfb-run >/dev/null || need+=(xvfb xauth)
  [ -x /usr/lib/postgresql/15/bin/initdb ] || need+=(postgresql-15)
  [ -d /usr/share/fonts/truetype/dejavu ] || need+=(fonts-dejavu-core)
  command -v cupsd >/dev/null || need+=(cups)
  [ -e /usr/lib/cups/backend/cups-pdf ] || need+=(printer-driver-cups-pdf)
  command -v pdftotext >/dev/null || need+=(poppler-utils)
  if [ ${#need[@]} -gt 0 ]; then
    apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}"
  fi
  # The default printer: PDF, on cups-pdf (a print lands in ~/PDF of the printing user).
  lpstat -r | grep -qx "scheduler is running" || timeout 30 cupsd
  lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
  lpadmin -d PDF
  # Mono prints through cairo, which names a font's Latin and other glyph subsets alike; ghostscript would
  # merge them by glyph number and lose their text. Each subset keeps its own name.
  grep -q '^GSCall' /etc/cups/cups-pdf.conf || echo 'GSCall %s -q -dCompatibilityLevel=%s -dNOPAUSE -dBATCH -dSAFER -sDEVICE=pdfwrite -sOutputFile="%s" -dAutoRotatePages=/PageByPage -dAutoFilterColorImages=false -dColorImageFilter=/FlateEncode -dPDFSETTINGS=/prepress -c "/definefont { 1 index type /nametype eq { dup /FontName 3 index put } if //definefont } bind def" -f %s' >> /etc/cups/cups-pdf.conf
}

build_all() {
  dotnet build stubs/SqlServer/SqlServer.csproj -v q -nologo || return 1
  dotnet build tests/DrataLio.Tests/DrataLio.Tests.csproj -v q -nologo || return 1
}

start_sqlserver() {
  local port; port=$(setting 's["port"]')
  export DRATALIO_SERVER="127.0.0.1,$port" DRATALIO_USER=$(setting 'next(iter(s["logins"]))')
  export DRATALIO_PASSWORD=$(setting 's["logins"][next(iter(s["logins"]))]')
  if (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then return 0; fi
  $sqlserver start > "$root/stubs/SqlServer/server.log" 2>&1 &
  sqlserver_pid=$!
  for _ in $(seq 1 120); do
    (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && return 0
    kill -0 $sqlserver_pid 2>/dev/null || break
    sleep 1
  done
  cat "$root/stubs/SqlServer/server.log"; return 1
}

stop_sqlserver() {
  [ -n "${sqlserver_pid:-}" ] || return 0
  kill $sqlserver_pid 2>/dev/null; wait $sqlserver_pid 2>/dev/null; $sqlserver stop >/dev/null 2>&1
}

# Drops and recreates a database, then loads the project's schema scripts into it.
reset_database() {
  local drop; drop=$(mktemp --suffix=.sql)
  printf 'IF DB_ID(N%s) IS NOT NULL DROP DATABASE [%s];\nGO\nCREATE DATABASE [%s];\n' "'$1'" "$1" "$1" > "$drop"
  $sqlserver exec master "$drop" || return 1
  rm -f "$drop"
  $sqlserver exec "$1" 001_DrataLio/Database/*.sql
}

# Points a program's connection settings (its user settings file, which wins over the exe config) at the stand-in.
point_settings() {
  python3 - "$1" <<'PY2'
import os, sys, xml.etree.ElementTree as ET
group = sys.argv[1] + ".Properties.Settings"
path = os.path.join(os.path.expanduser("~/.local/share"), sys.argv[1], "user.config")
root = ET.parse(path).getroot() if os.path.exists(path) else ET.Element("configuration")
user = root.find("userSettings")
if user is None: user = ET.SubElement(root, "userSettings")
sec = user.find(group)
if sec is None: sec = ET.SubElement(user, group)
vals = {"Connection": "LOCAL", "Mode": "SQL", "Server": os.environ["DRATALIO_SERVER"], "Database": os.environ["DRATALIO_DB"],
        "ServerUserName": os.environ["DRATALIO_USER"], "ServerPassword": os.environ["DRATALIO_PASSWORD"]}
for k, v in vals.items():
    e = next((x for x in sec.findall("setting") if x.get("name") == k), None)
    if e is None: e = ET.SubElement(sec, "setting", name=k, serializeAs="String")
    (e.find("value") if e.find("value") is not None else ET.SubElement(e, "value")).text = v
os.makedirs(os.path.dirname(path), exist_ok=True)
ET.ElementTree(root).write(path, encoding="utf-8", xml_declaration=True)
PY2
}
