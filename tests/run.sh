#!/bin/bash
# Builds NorvoBex and its tests, starts the stand-ins from stubs/ and runs the tests under Mono in Xvfb.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/NorvoBex.Tests.csproj -nologo -v q
. stubs/up.sh tests/bin/Debug/net48
cd tests/bin/Debug/net48
rm -f results.xml
xvfb-run -a -s "-screen 0 1280x800x24" mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe NorvoBex.Tests.dll -noshadow -appdomains denied -xml results.xml "$@" </dev/null & run=$!
# Mono can hang at exit on the tests' UI thread: the run ends once the results are written.
until grep -qs "</assemblies>" results.xml || ! kill -0 $run 2>/dev/null; do sleep 1; done
pkill -P $run || true
grep -q ' failed="0"' results.xml && grep -q ' errors="0"' results.xml
