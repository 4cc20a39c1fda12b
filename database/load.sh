#!/usr/bin/env bash
# Creates the AppTim database on a running PostgreSQL (dropping it first when it is there) and loads
# database/schema.sql into it.
# Usage: database/load.sh [PORT] [DATABASE]   defaults: $PGPORT or 5432, dorviren; user postgres on 127.0.0.1.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-${PGPORT:-5432}}
db=${2:-dorviren}
bin=/usr/lib/postgresql/15/bin
psql() { PGOPTIONS="-c client_min_messages=warning" "$bin/psql" -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$port" -U postgres "$@"; }
psql -d postgres -c "drop database if exists $db" -c "create database $db encoding 'UTF8' template template0"
psql -d "$db" -f "$here/schema.sql"
