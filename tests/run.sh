#!/bin/sh
# Installs what is missing, starts the SQL Server stand-in, builds, and runs the tests (under Xvfb
# when there is no display). Run as root from anywhere.
set -e
cd "$(dirname "$0")/.."
apt-get update -qq
DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-runtime mono-devel libmono-system-windows-forms4.0-cil \
    libmono-system-data4.0-cil libmono-system-configuration4.0-cil libmono-system-drawing4.0-cil libgdiplus xvfb xauth postgresql >/dev/null
sh stubs/sqlserver/start.sh
dotnet build tests -c Release -nologo -v q
if [ -z "$DISPLAY" ]; then
    Xvfb :99 -screen 0 1600x1000x24 >/dev/null 2>&1 &
    export DISPLAY=:99
    sleep 2
fi
PACKAGES=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
LC_ALL=C mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Release/net48/Tests.dll
