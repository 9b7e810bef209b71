#!/usr/bin/env bash
# Compila tudo, sobe a stand-in do serviço SOAP (stubs/WebService) e roda os testes sob Mono + Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build RalreriaWebBrowser.sln -nologo -v q
BIN=tests/bin/Debug/net48
cp "$(dotnet nuget locals global-packages -l | sed "s/^global-packages: //")"xunit.runner.console/2.9.3/tools/net48/* "$BIN"/
export RALRERIA_OUTBOX="$PWD/$BIN/outbox"
rm -rf "$RALRERIA_OUTBOX" "$BIN/config.ini"
mono stubs/WebService/bin/Debug/net48/WebService.exe 8733 "$RALRERIA_OUTBOX" & STUB=$!
trap 'kill $STUB' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/8733) 2>/dev/null; do sleep 0.5; done
MONO_IOMAP=all xvfb-run -a mono "$BIN/xunit.console.exe" "$BIN/Ralreria.Tests.dll" -parallel none -noshadow -xml "$BIN/resultado.xml" || true
python3 - "$BIN/resultado.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
passed, failed = int(a.get('passed')), int(a.get('failed')) + int(a.get('errors'))
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed or passed == 0 else 0)
PY
