#!/usr/bin/env bash
# The EES screens on this machine: installs Mono, Xvfb and PostgreSQL where they are missing,
# starts PostgreSQL, creates the ees database from the shipped schema and builds, then
#   bash ees.sh test            runs the tests under Xvfb
#   bash ees.sh start [EQP_ID]  starts the program on $DISPLAY (under Xvfb when there is none)
set -euo pipefail
cd "$(dirname "$0")"
mode=${1:-}
[ "$mode" = test ] || [ "$mode" = start ] || { echo "usage: bash ees.sh test | start [EQP_ID]" >&2; exit 2; }
shift

if ! dpkg -s mono-complete xvfb postgresql >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb postgresql
fi
service postgresql start
admin() { su postgres -c "psql -tAc \"$1\""; }
[ "$(admin "SELECT 1 FROM pg_roles WHERE rolname = 'ees'")" = 1 ] || admin "CREATE ROLE ees LOGIN PASSWORD 'ees'"
[ "$(admin "SELECT 1 FROM pg_database WHERE datname = 'ees'")" = 1 ] || admin "CREATE DATABASE ees OWNER ees"
PGPASSWORD=ees PGOPTIONS='-c client_min_messages=warning' psql -h localhost -U ees -d ees -q -v ON_ERROR_STOP=1 -f src/Melvato.EES.HG.Dao/Schema.sql

if [ "$mode" = test ]; then
    dotnet build tests/Tests.csproj -c Release -nologo -v q
    packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
    xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/bin/Release/net48/Tests.dll
else
    dotnet build src/Melvato.EES.UI.HG.EPT.csproj -c Release -nologo -v q
    program=src/bin/Release/net48/Melvato.EES.UI.HG.EPT.exe
    if [ -n "${DISPLAY:-}" ]; then exec mono "$program" "$@"; else exec xvfb-run -a mono "$program" "$@"; fi
fi
