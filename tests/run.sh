#!/usr/bin/env bash
# Compila tudo, sobe as stand-ins do serviço SOAP (stubs/WebService) e do SQL Server (stubs/SqlServer) e roda os testes sob Mono + Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build RalreriaWebBrowser.sln -nologo -v q
BIN=tests/bin/Debug/net48
cp "$(dotnet nuget locals global-packages -l | sed "s/^global-packages: //")"xunit.runner.console/2.9.3/tools/net48/* "$BIN"/
export RALRERIA_OUTBOX="$PWD/$BIN/outbox"
rm -rf "$RALRERIA_OUTBOX" "$BIN/config.ini"
mono stubs/WebService/bin/Debug/net48/WebService.exe 8733 "$RALRERIA_OUTBOX" & STUB=$!
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe 1433 & SQL=$!
trap 'kill $STUB $SQL' EXIT
for porta in 8733 1433; do until (exec 3<>/dev/tcp/127.0.0.1/$porta) 2>/dev/null; do sleep 0.5; done; done
MONO_IOMAP=all xvfb-run -a mono "$BIN/xunit.console.exe" "$BIN/Ralreria.Tests.dll" -parallel none -noshadow -xml "$BIN/resultado.xml" || true
python3 - "$BIN/resultado.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
passed, failed = int(a.get('passed')), int(a.get('failed')) + int(a.get('errors'))
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed or passed == 0 else 0)
PY
