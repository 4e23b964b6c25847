#!/bin/sh
# Sets up and starts PostgreSQL (standing in for SQL Server) on 127.0.0.1 at the port
# that src/App.config names, creates the database erp and loads db/schema.sql.
# Running it again does no harm.
set -e
cd "$(dirname "$0")"
PORT=$(sed -n 's/.*Port=\([0-9]*\).*/\1/p' ../src/App.config)
DATA=/var/tmp/xt_checkextend_pgdata
PGBIN=$(ls -d /usr/lib/postgresql/*/bin | tail -n 1)
as_pg() { runuser -u postgres -- "$@"; }
if [ ! -f "$DATA/PG_VERSION" ]; then
    mkdir -p "$DATA" && chown postgres "$DATA"
    as_pg "$PGBIN/initdb" -D "$DATA" -U postgres -A trust -E UTF8 --locale=C >/dev/null
fi
if ! as_pg "$PGBIN/pg_ctl" -D "$DATA" status >/dev/null 2>&1; then
    as_pg "$PGBIN/pg_ctl" -D "$DATA" -w -l "$DATA/server.log" -o "-h 127.0.0.1 -p $PORT -k /tmp" start >/dev/null
fi
if ! psql -h 127.0.0.1 -p "$PORT" -U postgres -tAc "select 1 from pg_database where datname='erp'" | grep -q 1; then
    psql -h 127.0.0.1 -p "$PORT" -U postgres -qc "create database erp"
    psql -h 127.0.0.1 -p "$PORT" -U postgres -d erp -q -v ON_ERROR_STOP=1 -f schema.sql
fi
echo "PostgreSQL on 127.0.0.1:$PORT, database erp"
