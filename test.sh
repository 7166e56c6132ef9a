#!/usr/bin/env bash
# Builds every project and runs all tests under Mono (xunit console runner, net48).
set -eo pipefail
cd "$(dirname "$0")"
dotnet build All.slnx -c Debug -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
mkdir -p tests/out
run=(mono "$runner" tests/bin/Debug/net48/Tests.dll -parallel none -xml tests/out/results.xml "$@")
[ -n "$DISPLAY" ] || run=(xvfb-run -a "${run[@]}")
status=0
"${run[@]}" || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("tests/out/results.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit $status
