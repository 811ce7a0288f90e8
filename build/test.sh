#!/usr/bin/env bash
# Builds everything (stand-ins, the game, the start, the tests) and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build player/Player.csproj -nologo -v q -clp:ErrorsOnly
dotnet build tests/Tests.csproj -nologo -v q -clp:ErrorsOnly
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
xml=$(mktemp)
status=0
MONO_IOMAP=all mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/Tests.dll -noshadow -xml "$xml" "$@" || status=$?
python3 - "$xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
for t in a.iter("test"):
    if t.get("result") == "Fail":
        print("FAILED:", t.get("name"), "|", (t.findtext("failure/message") or "").strip()[:600])
        print((t.findtext("failure/stack-trace") or "").strip()[:1500])
print(f"{a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
PY
exit $status
