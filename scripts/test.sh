#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono (the README's test command).
set -e
cd "$(dirname "$0")/.."
dotnet build OneClickShip.slnx -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
# The printer stand-in (an lp command) goes first on PATH.
export PATH="$PWD/stubs/Printer:$PATH"
xvfb-run -a mono "$runner" tests/OneClickShip.Tests/bin/Debug/net48/OneClickShip.Tests.dll -noshadow -parallel none
