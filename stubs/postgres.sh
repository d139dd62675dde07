#!/usr/bin/env bash
# Stand-in for SQL Server: starts PostgreSQL 15 (with PostGIS installed) on 127.0.0.1:55432 with its
# own data folder, unless it is already running there. Needs root (initdb and pg_ctl run as postgres).
set -euo pipefail
bin=/usr/lib/postgresql/15/bin
data=/tmp/yard-standin-pgdata
port=55432
"$bin/pg_isready" -q -h 127.0.0.1 -p "$port" && exit 0
if [ ! -s "$data/PG_VERSION" ]; then
    mkdir -p "$data"
    chown postgres:postgres "$data"
    su postgres -c "$bin/initdb -D $data -U postgres --auth=trust" > /dev/null
fi
su postgres -c "$bin/pg_ctl -D $data -l $data/server.log -o '-h 127.0.0.1 -p $port -k /tmp' -w start" > /dev/null
