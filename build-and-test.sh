#!/usr/bin/env bash
# Builds the whole solution into bin/ and runs every test assembly in bin/tests under Mono (xunit.console).
# Prints the plain line 'N passed, N failed'; exits non-zero when the build or a test fails.
set -eo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build IXRIRIO.sln -nologo -v:q -clp:ErrorsOnly
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
total=0; failed=0; status=0
for dll in bin/tests/*.Tests.dll; do
  out=$(xvfb-run -a mono "$runner" "$dll" -noshadow 2>&1) || status=1
  echo "$out"
  line=$(echo "$out" | grep -E '^=== TEST EXECUTION SUMMARY|Total: [0-9]+' | grep -oE 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' | tail -1)
  [ -n "$line" ] || { status=1; continue; }
  t=$(echo "$line" | sed -E 's/Total: ([0-9]+).*/\1/'); e=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
  f=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/'); s=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
  total=$((total + t - s)); failed=$((failed + f + e))
done
echo "$((total - failed)) passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$status" -eq 0 ]
