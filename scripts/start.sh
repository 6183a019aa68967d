#!/usr/bin/env bash
# Starts OneClickShip here, on the stand-ins:
#   1. builds the program and the Unifaun stand-in,
#   2. builds the stand-in Visma company (scripts/company.sh; it also writes the registry key
#      App Paths\SpcsAdm.exe that the ADK layer reads),
#   3. starts the Unifaun stand-in on 127.0.0.1 (stubs/UnifaunServer),
#   4. points the program's config file at the data folder and the stand-in, and writes the
#      program's settings (company, common files, API key, a dispatcher template for the stand-in
#      company's carrier code PN with service P19, the direct-print folder, the label and document
#      printers of the printer stand-in) through the program's own classes,
#   5. runs the program under Mono (xvfb-run when there is no display).
# Usage: scripts/start.sh [program arguments...]
# Environment: RUN_DIR (default ./run), UNIFAUN_PORT (8585), UNIFAUN_APIKEY (standin-key).
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
cd "$root"
run="$(realpath -m "${RUN_DIR:-$root/run}")"
port="${UNIFAUN_PORT:-8585}"
apikey="${UNIFAUN_APIKEY:-standin-key}"
build="$run/build"
export MONO_IOMAP=all

# 1. Build.
dotnet build app/OneClickShip.csproj -nologo -v q -p:BuildRoot="$build"
dotnet build stubs/UnifaunServer/UnifaunServer.csproj -nologo -v q -p:BuildRoot="$build"
dotnet build stubs/UpdateServer/UpdateServer.csproj -nologo -v q -p:BuildRoot="$build"
bin="$build/bin/OneClickShip/Debug/net48"
server="$build/bin/UnifaunServer/Debug/net48/UnifaunServer.exe"

# 2. The stand-in company.
bash scripts/company.sh "$run/visma"
company="$run/visma/Foretag/Standin"
common="$run/visma/Gemensamma"

# 3. The Unifaun stand-in (stopped again when the program ends).
mono "$server" "$port" "$apikey" > "$run/unifaun.log" 2>&1 &
server_pid=$!
# The update server stand-in on the port of UpdateServerURI (8586 in the config).
mono "$build/bin/UpdateServer/Debug/net48/UpdateServer.exe" 8586 > "$run/update.log" 2>&1 &
update_pid=$!
trap 'kill $server_pid $update_pid 2>/dev/null || true' EXIT
for _ in $(seq 1 50); do
  if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then break; fi
  kill -0 $server_pid 2>/dev/null || { echo "The Unifaun stand-in did not start (port $port taken?), see $run/unifaun.log" >&2; exit 1; }
  sleep 0.2
done

# 4. Config file and settings.
data="$run/data"
mkdir -p "$data"
config="$bin/OneClickShip.exe.config"
perl -0pi -e "s#(<setting name=\"DataPath\" serializeAs=\"String\">\\s*<value)( />|>[^<]*</value>)#\\1>$data</value>#g; s#http://127.0.0.1:[0-9]*/rs-extapi/v1/#http://127.0.0.1:$port/rs-extapi/v1/#; s#value=\"remote-assistance.sh\"#value=\"$root/stubs/RemoteAssistance/remote-assistance.sh\"#" "$config"
cat > "$run/settings.cs" <<EOF
OneClickShipLib.Settings.SettingsModel.DataPath = "$data";
OneClickShipLib.Settings.SettingsModel.Load();
OneClickShipLib.Settings.SettingsModel.Instance.TAApiKey = "$apikey";
if (OneClickShipLib.Settings.SettingsModel.Instance.GetDispatcher("PN") == null)
    OneClickShipLib.Settings.SettingsModel.Instance.AddDispatcher(new OneClickShipLib.Settings.Dispatcher { Code = "PN", ServiceCode = "P19" });
if (string.IsNullOrWhiteSpace(OneClickShipLib.Settings.SettingsModel.Instance.DirectPrintFolder))
    OneClickShipLib.Settings.SettingsModel.Instance.DirectPrintFolder = "$data/DirectPrint";
OneClickShipLib.Settings.SettingsModel.Save();
OneClickShipLib.Settings.PrinterSettingsModel.Load();
if (string.IsNullOrWhiteSpace(OneClickShipLib.Settings.PrinterSettingsModel.Instance.PrinterLabel))
    OneClickShipLib.Settings.PrinterSettingsModel.Instance.PrinterLabel = "Etikett1";
if (string.IsNullOrWhiteSpace(OneClickShipLib.Settings.PrinterSettingsModel.Instance.PrinterDoc))
    OneClickShipLib.Settings.PrinterSettingsModel.Instance.PrinterDoc = "Laser1";
OneClickShipLib.Settings.PrinterSettingsModel.Save();
var ui = new OneClickShip.Models.UISettings();
ui.CompanyPath = "$company";
ui.CommonFiles = "$common";
ui.Save(OneClickShipLib.Defs.GetApplicationFile(OneClickShipLib.Defs.ApplicationFiles.UIConfig));
EOF
(cd "$bin" && csharp -r:OneClickShipLib.dll -r:OneClickShip.exe -r:System.Windows.Forms.dll "$run/settings.cs")

# 5. Run. The printers are the stand-in "lp" (stubs/Printer): printed files land in $run/printed.
export PATH="$root/stubs/Printer:$PATH"
export OCS_PRINTER_DIR="$run/printed"
cd "$bin"
if [ -n "$DISPLAY" ]; then
  mono OneClickShip.exe "$@"
else
  xvfb-run -a mono OneClickShip.exe "$@"
fi
