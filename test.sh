#!/usr/bin/env bash
# Builds and runs the tests against a throwaway PostgreSQL cluster loaded with db/schema.sql.
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v initdb >/dev/null && ! ls /usr/lib/postgresql/*/bin/initdb >/dev/null 2>&1; then
    apt-get update && apt-get install -y postgresql
fi
command -v initdb >/dev/null || PATH="$(dirname "$(ls /usr/lib/postgresql/*/bin/initdb | tail -n 1)"):$PATH"

as_postgres() {
    if [ "$(id -u)" = 0 ]; then runuser -u postgres -- env PATH="$PATH" "$@"; else "$@"; fi
}

port=${PGPORT:-54329}
data=$(mktemp -d)
if [ "$(id -u)" = 0 ]; then chown postgres "$data"; fi
trap 'as_postgres pg_ctl -D "$data/db" -m immediate stop >/dev/null 2>&1 || true; rm -rf "$data"' EXIT

as_postgres initdb -D "$data/db" -U postgres --auth=trust >/dev/null
as_postgres pg_ctl -D "$data/db" -l "$data/log" -w \
    -o "-c listen_addresses=127.0.0.1 -c port=$port -c unix_socket_directories=$data" start >/dev/null
psql -h 127.0.0.1 -p "$port" -U postgres -v ON_ERROR_STOP=1 -q -f db/schema.sql

export PERMISSIONS_CONNECTION_STRING="Host=127.0.0.1;Port=$port;Username=postgres;Database=postgres"
dotnet test tests/mpro5.web.shared.permissions.Tests
