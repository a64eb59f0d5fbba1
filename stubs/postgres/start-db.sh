#!/usr/bin/env bash
# Stands in for the SQL Server database of the original program: starts a private PostgreSQL 15
# cluster on a loopback port (KIT_DB_PORT, default 55432), creates the database "kit" and loads
# Data.Model/KitIXVONOModel.sql into it. Does nothing when that database already answers.
set -euo pipefail
port=${KIT_DB_PORT:-55432}
dir=${KIT_DB_DIR:-${TMPDIR:-/tmp}/kit-postgres-$port}
bin=/usr/lib/postgresql/15/bin
schema=$(cd "$(dirname "$0")/../.." && pwd)/Data.Model/KitIXVONOModel.sql
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
psql_kit() { "$bin/psql" -h 127.0.0.1 -p "$port" -U postgres -v ON_ERROR_STOP=1 -q "$@"; }
if ! "$bin/pg_isready" -q -h 127.0.0.1 -p "$port"; then
  if [ ! -s "$dir/PG_VERSION" ]; then
    mkdir -p "$dir"
    [ "$(id -u)" = 0 ] && chown postgres "$dir"
    as_pg "$bin/initdb" -D "$dir" -U postgres --auth=trust >/dev/null
  fi
  as_pg "$bin/pg_ctl" -D "$dir" -l "$dir/server.log" -w \
    -o "-p $port -k $dir -c listen_addresses=127.0.0.1" start >/dev/null
fi
if [ -z "$(psql_kit -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'kit'")" ]; then
  psql_kit -d postgres -c 'CREATE DATABASE kit'
  psql_kit -d kit -1 -f "$schema"
fi
echo "PostgreSQL for ServiceKit on 127.0.0.1:$port (database kit)"
