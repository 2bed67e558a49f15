#!/usr/bin/env bash
# Builds every project, runs the tests under Mono (they need a display: run this under xvfb-run -a)
# and ends with the line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
dotnet build SQLab.slnx -c Release -nologo -v q || { echo "the build failed"; exit 1; }
packages="${NUGET_PACKAGES:-$HOME/.nuget/packages}"
log=$(mktemp)
# A home of its own, so that the tests start on an empty settings store (Mono keeps the registry
# under ~/.mono) and leave the user's settings alone.
HOME=$(mktemp -d) mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Release/net48/SQLab.Tests.dll "$@" 2>&1 | tee "$log"
status=${PIPESTATUS[0]}
summary=$(grep -oE "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" "$log" | tail -n 1)
rm -f "$log"
[ -n "$summary" ] || { echo "the test run ended without a summary"; exit 1; }
read -r total errors failed skipped <<<"$(echo "$summary" | tr -dc '0-9 ' | tr -s ' ')"
echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed"
[ "$status" = 0 ] && [ $((errors + failed)) = 0 ]
