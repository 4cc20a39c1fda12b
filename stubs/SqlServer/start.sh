#!/usr/bin/env bash
# Builds and starts the SQL Server stand-in (a TDS server on 127.0.0.1 handing each call to PostgreSQL).
# Usage: stubs/SqlServer/start.sh [PORT] [POSTGRESQL-CONNECTION-STRING]
#   defaults: $SQLSERVER_PORT or 1433; $SQLSERVER_PG or Host=127.0.0.1;Port=5432;Username=postgres
# Runs in the foreground; start it with '&' and stop it by its pid.
set -euo pipefail
cd "$(dirname "$0")"
port=${1:-${SQLSERVER_PORT:-1433}}
pg=${2:-${SQLSERVER_PG:-Host=127.0.0.1;Port=5432;Username=postgres}}
dotnet build SqlServer.csproj -c Release -nologo -v q >/dev/null
exec dotnet bin/Release/net10.0/SqlServer.dll "$port" "$pg"
