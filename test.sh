#!/usr/bin/env bash
# Installs what is missing (Mono, Xvfb, PostgreSQL), starts PostgreSQL and applies the schema,
# builds the solution and runs the tests under Mono in a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
as_root() { if [ "$(id -u)" = 0 ]; then "$@"; else sudo "$@"; fi; }
as_postgres() { as_root runuser -u postgres -- "$@"; }

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v pg_ctlcluster >/dev/null; then
    as_root apt-get update -qq
    as_root env DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth postgresql >/dev/null
fi

cluster=$(pg_lsclusters -h | awk 'NR==1 {print $1" "$2}')
if ! pg_isready -q; then
    # A socket lock left by a postgres that no longer runs (e.g. from a machine snapshot) stops the start.
    for lock in /var/run/postgresql/.s.PGSQL.*.lock; do
        if [ -e "$lock" ] && [ "$(cat "/proc/$(head -1 "$lock")/comm" 2>/dev/null)" != postgres ]; then as_root rm -f "$lock"; fi
    done
    as_root pg_ctlcluster $cluster start
fi
as_postgres psql -qtc "SELECT 1 FROM pg_roles WHERE rolname = 'elvarel'" | grep -q 1 \
    || as_postgres psql -qc "CREATE ROLE elvarel LOGIN PASSWORD 'elvarel'"
as_postgres psql -qtc "SELECT 1 FROM pg_database WHERE datname = 'elvarel'" | grep -q 1 \
    || as_postgres createdb -O elvarel elvarel
PGPASSWORD=elvarel PGOPTIONS="-c client_min_messages=warning" psql -q -h 127.0.0.1 -U elvarel -d elvarel -f src/Database/schema.sql

dotnet build Elvarel.slnx -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
export MONO_IOMAP=all
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/Elvarel.App.Win.Tests.dll -noshadow -parallel none "$@"
