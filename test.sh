#!/usr/bin/env bash
# Builds every project and runs all tests under Mono (xunit console runner, net48).
set -eo pipefail
cd "$(dirname "$0")"
dotnet build All.slnx -c Debug -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
mkdir -p tests/out
args=("$@")
# The tests that start the program through its Program.Main run in a process of their own, as the
# program does: it keeps its settings (units, designation formats ...) in static state.
status=0
for part in "-notrait Run=ProgramStart results" "-trait Run=ProgramStart results-start"; do
  read -r flag filter out <<< "$part"
  run=(timeout -s KILL 900 mono "$runner" tests/bin/Debug/net48/Tests.dll -parallel none "$flag" "$filter" -xml "tests/out/$out.xml" "${args[@]}")
  [ -n "$DISPLAY" ] || run=(xvfb-run -a "${run[@]}")
  rm -f "tests/out/$out.xml"
  part_status=0
  "${run[@]}" || part_status=$?
  # Mono's runtime itself can abort (seen: libgdiplus freeing a Region or a Font on the finalizer
  # thread), and its crash report can then hang (killed after 15 minutes): a runner process that
  # ended without its results is run once more, said in the log.
  if [ ! -f "tests/out/$out.xml" ]; then
    echo "test.sh: the runner process ended without results (exit $part_status); running it once more" >&2
    part_status=0
    "${run[@]}" || part_status=$?
  fi
  [ "$part_status" -eq 0 ] || status=$part_status
done
python3 - <<'PY'
import xml.etree.ElementTree as ET
p = f = s = 0
for name in ("results", "results-start"):
    a = ET.parse(f"tests/out/{name}.xml").getroot().find("assembly")
    if a is None: continue  # a filtered run with no test in this pass
    p += int(a.get('passed')); f += int(a.get('failed')) + int(a.get('errors', 0)); s += int(a.get('skipped'))
print(f"{p} passed, {f} failed, {s} skipped")
PY
exit $status
