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
  for run in 1 2; do
    rc=0; out=$(xvfb-run -a mono "$runner" "$dll" -noshadow 2>&1) || rc=$?
    echo "$out"
    # Mono itself can crash natively (seen on Arm while loading an assembly): such a run is repeated once,
    # unless a test had failed in it (a failing test is never run again).
    if [ "$run" = 1 ] && echo "$out" | grep -q 'Native Crash Reporting' && ! echo "$out" | grep -q '\[FAIL\]'; then
      echo "== $dll: Mono crashed natively (runtime fault); running this assembly once more"; continue
    fi
    break
  done
  [ "$rc" -eq 0 ] || status=1
  line=$(echo "$out" | grep -oE 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' | tail -1 || true)
  if [ -z "$line" ]; then
    echo "== $dll: the runner ended without its summary; counted as failed"; status=1; total=$((total + 1)); failed=$((failed + 1)); continue
  fi
  t=$(echo "$line" | sed -E 's/Total: ([0-9]+).*/\1/'); e=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
  f=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/'); s=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
  total=$((total + t - s)); failed=$((failed + f + e))
done
echo "$((total - failed)) passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$status" -eq 0 ]
