#!/bin/bash
# Builds NorvoBex and starts it in src/bin/Debug/net48 with the stand-ins from stubs/.
# Standard input is the stand-in microphone: one spoken line per line typed.
set -e
cd "$(dirname "$0")"
dotnet build src/NorvoBex.csproj -nologo -v q
. stubs/up.sh src/bin/Debug/net48
cd src/bin/Debug/net48
if [ -n "$DISPLAY" ]; then mono NorvoBex.exe; else xvfb-run -a mono NorvoBex.exe; fi
