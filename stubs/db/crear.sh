#!/usr/bin/env bash
# Stand-in database: starts this machine's PostgreSQL if it is not running and creates in it, anew, the database BD
# from erp.sql. With USUARIO and CLAVE it also creates that login role (if missing) and makes it the owner.
# With --si-falta it leaves an existing BD as it is.
# Use: stubs/db/crear.sh [--si-falta] BD [USUARIO CLAVE]
set -euo pipefail
si_falta=
if [ "$1" = --si-falta ]; then si_falta=1; shift; fi
bd=$1
usuario=${2:-postgres}
dir=$(cd "$(dirname "$0")" && pwd)
version=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_ctlcluster "$version" main status >/dev/null 2>&1 || pg_ctlcluster "$version" main start
psql_postgres() { su postgres -c "psql -q -v ON_ERROR_STOP=1 $*"; }
if [ -n "$si_falta" ] && [ "$(su postgres -c "psql -tA -c \"SELECT 1 FROM pg_database WHERE datname = '$bd'\"")" = 1 ]; then exit 0; fi
if [ $# -ge 3 ]; then
  echo "DO \$\$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = '$usuario') THEN
        CREATE ROLE $usuario LOGIN PASSWORD '$3'; END IF; END \$\$;" | psql_postgres
fi
psql_postgres -c "'DROP DATABASE IF EXISTS $bd'" -c "'CREATE DATABASE $bd OWNER $usuario'"
{ echo "SET ROLE $usuario;"; cat "$dir/erp.sql"; } | psql_postgres -d "$bd"
