#!/bin/sh
# Creates the two SylaVan databases on the local PostgreSQL cluster from the files beside this script:
# SylaVan_Sys_3_0_25 and SylaVan_Pms_3_0_25, each from db/tsql.sql (when present), then its folder's *.sql in
# name order, then db/identities.sql. Runs as root or as postgres; idempotent (both databases are dropped and
# made again).
set -e
DIR=$(cd "$(dirname "$0")" && pwd)
export PGOPTIONS="-c client_min_messages=warning"

as_postgres() {
	if [ "$(id -un)" = postgres ]; then
		"$@"
	elif command -v runuser >/dev/null 2>&1; then
		runuser -u postgres -- "$@"
	else
		su postgres -s /bin/sh -c "$*"
	fi
}

# Start the cluster if it is not running.
if ! as_postgres psql -q -d postgres -c 'SELECT 1' >/dev/null 2>&1; then
	if command -v pg_lsclusters >/dev/null 2>&1; then
		if [ -z "$(pg_lsclusters -h 2>/dev/null)" ]; then
			VERSION=$(ls /usr/lib/postgresql | sort -n | tail -1)
			pg_createcluster "$VERSION" main >/dev/null
		fi
		pg_lsclusters -h | while read -r VERSION CLUSTER REST; do
			pg_ctlcluster "$VERSION" "$CLUSTER" start 2>/dev/null || true
		done
	else
		service postgresql start
	fi
	i=0
	until as_postgres psql -q -d postgres -c 'SELECT 1' >/dev/null 2>&1; do
		i=$((i + 1))
		if [ $i -gt 30 ]; then echo "PostgreSQL does not answer" >&2; exit 1; fi
		sleep 1
	done
fi

# The SQL Server stand-in logs in over 127.0.0.1 as postgres/postgres.
as_postgres psql -q -v ON_ERROR_STOP=1 -d postgres -c "ALTER USER postgres PASSWORD 'postgres'"

for DB in SylaVan_Sys_3_0_25 SylaVan_Pms_3_0_25; do
	echo "Creating $DB"
	as_postgres psql -q -v ON_ERROR_STOP=1 -d postgres -c "DROP DATABASE IF EXISTS \"$DB\" WITH (FORCE)"
	as_postgres psql -q -v ON_ERROR_STOP=1 -d postgres -c "CREATE DATABASE \"$DB\" ENCODING 'UTF8' TEMPLATE template0"
	FILES=""
	if [ -f "$DIR/tsql.sql" ]; then FILES="$DIR/tsql.sql"; fi
	for F in $(ls "$DIR/$DB"/*.sql 2>/dev/null | LC_ALL=C sort); do FILES="$FILES $F"; done
	if [ -f "$DIR/identities.sql" ]; then FILES="$FILES $DIR/identities.sql"; fi
	for F in $FILES; do
		echo "  loading $(basename "$(dirname "$F")")/$(basename "$F")"
		as_postgres psql -q -X -v ON_ERROR_STOP=1 -d "$DB" -f "$F" >/dev/null
	done
done
echo "Databases ready"
