#!/bin/bash
# Builds NorvoBex and its tests, starts the stand-ins from stubs/ and runs the tests under Mono in Xvfb.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/NorvoBex.Tests.csproj -nologo -v q
. stubs/up.sh tests/bin/Debug/net48
cd tests/bin/Debug/net48
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe NorvoBex.Tests.dll -noshadow "$@" </dev/null
