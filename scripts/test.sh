#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono (the README's test command).
set -e
cd "$(dirname "$0")/.."
dotnet build OneClickShip.slnx -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
# The printer stand-in (an lp command) goes first on PATH.
export PATH="$PWD/stubs/Printer:$PATH"
log="$(mktemp)"
set +e
xvfb-run -a mono "$runner" tests/OneClickShip.Tests/bin/Debug/net48/OneClickShip.Tests.dll -noshadow -parallel none 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
set -e
# The runner's summary as a plain closing line.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" | tail -1 |
  { read -r total errors failed skipped; echo "$((total - errors - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"; }
rm -f "$log"
exit "$rc"
