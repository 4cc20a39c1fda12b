#!/usr/bin/env bash
# Starts (or stops) what the tests need, on ports of 127.0.0.1; installs nothing:
#   - a private PostgreSQL 15 cluster (Debian's, run as user postgres) with database/schema.sql loaded
#     into the database "dorviren";
#   - the company list (database/empresas.sh) served by python3 -m http.server;
#   - the attendance API stand-in (stubs/AttendanceApi);
#   - the SQL Server stand-in (stubs/SqlServer/start.sh), handing each call to that PostgreSQL.
# Then writes $SERVICES_DIR/services.env, KEY=VALUE lines the tests read (also fit for `source`):
#   SERVICES_DIR, PG_PORT, DATABASE, SQLSERVER_PORT, SQLSERVER_ADDRESS (data source, "127.0.0.1,port"),
#   EMPRESAS_PORT, URL_EMPRESA_LISTA (appSettings UrlEmpresaLista), ATTENDANCE_PORT,
#   URL_API_MARCACION (appSettings UrlApiMarcacionDRAMEVO), ATTENDANCE_DATA, ATTENDANCE_MARKS.
# Usage: database/services.sh start|stop
#   SERVICES_DIR (default /tmp/apptim-services) holds the cluster, logs, pids and env file; start wipes
#   it. PG_PORT, SQLSERVER_PORT, EMPRESAS_PORT, ATTENDANCE_PORT name other ports than the defaults
#   (51432, 51433, 51480, 51481), which the App.config files of the program and the tests point at.
#   EMPRESAS lists the company IDs of the company list (default: the kiosk's company IDs).
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
dir=${SERVICES_DIR:-/tmp/apptim-services}
bin=/usr/lib/postgresql/15/bin
db=dorviren

# Runs a command as user postgres when this script runs as root.
as_postgres() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
wait_port() {  # port seconds name
    for _ in $(seq $(( $2 * 5 ))); do
        python3 -c 'import socket,sys; socket.create_connection(("127.0.0.1", int(sys.argv[1])), 1)' "$1" 2>/dev/null && return 0
        sleep 0.2
    done
    echo "services.sh: $3 did not open port $1 (see $dir/*.log)" >&2
    return 1
}

stop() {
    for f in "$dir"/*.pid; do
        [ -e "$f" ] || continue
        pid=$(cat "$f")
        kill -- "-$pid" 2>/dev/null || kill "$pid" 2>/dev/null || true
        rm -f "$f"
    done
    if [ -f "$dir/pg/postmaster.pid" ]; then
        as_postgres "$bin/pg_ctl" -D "$dir/pg" -m fast -w stop >/dev/null || true
    fi
}

start() {
    if [ -n "$(ls -A "$dir" 2>/dev/null)" ] && [ ! -e "$dir/.apptim-services" ]; then
        echo "services.sh: $dir is not empty and not ours" >&2; exit 1
    fi
    stop
    rm -rf "$dir"
    mkdir -p "$dir/pg" "$dir/www" "$dir/attendance"
    touch "$dir/.apptim-services"
    [ "$(id -u)" = 0 ] && chown postgres "$dir/pg"
    chmod 700 "$dir/pg"
    local pg_port=${PG_PORT:-51432} sql_port=${SQLSERVER_PORT:-51433}
    local emp_port=${EMPRESAS_PORT:-51480} att_port=${ATTENDANCE_PORT:-51481}

    # PostgreSQL: a new cluster, trusted on 127.0.0.1 only, its socket in its own folder.
    as_postgres "$bin/initdb" -D "$dir/pg" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >"$dir/initdb.log"
    as_postgres "$bin/pg_ctl" -D "$dir/pg" -l "$dir/pg/postgres.log" -w \
        -o "-p $pg_port -k $dir/pg -c listen_addresses=127.0.0.1" start >/dev/null
    "$root/database/load.sh" "$pg_port" "$db"

    # The company list, every company on the SQL Server stand-in.
    "$root/database/empresas.sh" "$dir/www/jsonempresas/_EmpresaLista.json" "127.0.0.1,$sql_port" "DORVIREN" ${EMPRESAS:-}
    setsid python3 -m http.server "$emp_port" --bind 127.0.0.1 --directory "$dir/www" >"$dir/empresas.log" 2>&1 &
    echo $! >"$dir/empresas.pid"

    # The attendance API, with an empty data file the tests fill.
    echo '{}' >"$dir/attendance/alumnos.json"
    setsid python3 "$root/stubs/AttendanceApi/attendance_api.py" "$att_port" "$dir/attendance/alumnos.json" \
        "$dir/attendance/marcaciones.jsonl" >"$dir/attendance.log" 2>&1 &
    echo $! >"$dir/attendance.pid"

    # The SQL Server stand-in; each login's database (initial catalog) is the PostgreSQL database.
    setsid "${SQLSERVER_START:-$root/stubs/SqlServer/start.sh}" "$sql_port" \
        "Host=127.0.0.1;Port=$pg_port;Username=postgres" >"$dir/sqlserver.log" 2>&1 &
    echo $! >"$dir/sqlserver.pid"

    wait_port "$emp_port" 20 "company list"
    wait_port "$att_port" 20 "attendance API"
    wait_port "$sql_port" 300 "SQL Server stand-in"

    cat >"$dir/services.env" <<ENV
SERVICES_DIR=$dir
PG_PORT=$pg_port
DATABASE=$db
SQLSERVER_PORT=$sql_port
SQLSERVER_ADDRESS=127.0.0.1,$sql_port
EMPRESAS_PORT=$emp_port
URL_EMPRESA_LISTA=http://127.0.0.1:$emp_port/jsonempresas/_EmpresaLista.json
ATTENDANCE_PORT=$att_port
URL_API_MARCACION=http://127.0.0.1:$att_port/marcacion/api/v1/marcar
ATTENDANCE_DATA=$dir/attendance/alumnos.json
ATTENDANCE_MARKS=$dir/attendance/marcaciones.jsonl
ENV
    cat "$dir/services.env"
}

case "${1:-}" in
    start) start ;;
    stop) stop ;;
    *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
