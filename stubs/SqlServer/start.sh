#!/bin/bash
# Starts the SQL Server stand-in (stubs/SqlServer: TDS on 127.0.0.1, statements run on PostgreSQL) in the
# background, building it first if needed, and waits until its port answers. Arguments go to the stand-in
# (--port=N, --postgres="Host=...;..."); the port defaults to sqlserver.conf's (1433).
# Its output goes to $SQLSERVER_LOG (default /tmp/sylavan-sqlserver.log). PostgreSQL must be running (db/setup.sh).
set -e
DIR=$(cd "$(dirname "$0")" && pwd)
LOG=${SQLSERVER_LOG:-/tmp/sylavan-sqlserver.log}
PORT=$(sed -n 's/^port=//p' "$DIR/sqlserver.conf")
for ARG in "$@"; do
	case "$ARG" in --port=*) PORT=${ARG#--port=} ;; esac
done
PORT=${PORT:-1433}

answers() { (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; }

if answers; then
	echo "port $PORT already answers"
	exit 0
fi
DLL="$DIR/bin/Debug/net10.0/SqlServer.dll"
if [ ! -f "$DLL" ] || [ -n "$(find "$DIR" -name '*.cs' -newer "$DLL" -not -path '*/obj/*' | head -1)" ]; then
	dotnet build "$DIR/SqlServer.csproj" -nologo -v q >/dev/null
fi
nohup dotnet "$DLL" "$@" >>"$LOG" 2>&1 </dev/null &
echo $! >"${LOG%.log}.pid"
for _ in $(seq 1 60); do
	if answers; then
		echo "SQL Server stand-in on 127.0.0.1:$PORT (pid $(cat "${LOG%.log}.pid"), log $LOG)"
		exit 0
	fi
	sleep 0.5
done
echo "the SQL Server stand-in did not start; see $LOG" >&2
exit 1
