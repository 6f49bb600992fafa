#!/usr/bin/env bash
# Builds the program and its tests, runs the tests with mono under xvfb-run (its own display: a
# DISPLAY handed in may name no running server) and ends with the line "N passed, N failed".
set -u
cd "$(dirname "$0")"
dotnet build tests/SelvaDex.Tests.csproj -nologo -v q -clp:ErrorsOnly || exit 1
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net452/xunit.console.exe"
run=(mono "$runner" tests/bin/Debug/net48/SelvaDex.Tests.dll -noshadow -noappdomain "$@")
export MONO_IOMAP=all
out=$(mktemp)
# Mono here now and then fails to open a display that answers other clients, or aborts on a
# corrupted heap (seen in libgdiplus freeing a font, and in sqlite), and its crash report may then
# hang. A run that ends without its summary, could not open the display, or takes over 5 minutes,
# is run once more.
for attempt in 1 2; do
    timeout -k 10 300 xvfb-run -a -s "-screen 0 1280x1024x24" "${run[@]}" 2>&1 | tee "$out"
    grep -q 'TEST EXECUTION SUMMARY' "$out" && ! grep -q 'Could not open display' "$out" && break
done
total=$(grep -oE 'Total: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
failed=$(grep -oE 'Failed: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
errors=$(grep -oE 'Errors: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
skipped=$(grep -oE 'Skipped: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
rm -f "$out"
total=${total:-0}; failed=$(( ${failed:-0} + ${errors:-0} )); skipped=${skipped:-0}
echo "$(( total - failed - skipped )) passed, $failed failed"
[ "$total" -gt 0 ] && [ "$failed" -eq 0 ]
