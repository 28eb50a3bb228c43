#!/bin/bash
# Starts the search engines' stand-in (stubs/SearchEngines: the Bing, Google and Yahoo search services over the
# page list pages.xml, on the port of every address) in the background, building it first if needed, and waits until its port
# answers. Arguments go to the stand-in (--port=N, --pages=FILE); the port defaults to searchengines.conf's.
# Its output goes to $SEARCHENGINES_LOG (default: searchengines.log beside $SQLSERVER_LOG, else
# /tmp/sylavan-searchengines.log).
set -e
DIR=$(cd "$(dirname "$0")" && pwd)
if [ -n "$SQLSERVER_LOG" ]; then DEFAULT_LOG="$(dirname "$SQLSERVER_LOG")/searchengines.log"; else DEFAULT_LOG=/tmp/sylavan-searchengines.log; fi
LOG=${SEARCHENGINES_LOG:-$DEFAULT_LOG}
PORT=$(sed -n 's/^port=//p' "$DIR/searchengines.conf")
for ARG in "$@"; do
	case "$ARG" in --port=*) PORT=${ARG#--port=} ;; esac
done
PORT=${PORT:-8095}

answers() { (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; }

if answers; then
	echo "port $PORT already answers"
	exit 0
fi
DLL="$DIR/bin/Debug/net10.0/SearchEngines.dll"
if [ ! -f "$DLL" ] || [ -n "$(find "$DIR" \( -name '*.cs' -o -name 'pages.xml' -o -name '*.conf' \) -newer "$DLL" -not -path '*/obj/*' -not -path '*/bin/*' | head -1)" ]; then
	dotnet build "$DIR/SearchEngines.csproj" -nologo -v q >/dev/null
fi
nohup dotnet "$DLL" "$@" >>"$LOG" 2>&1 </dev/null &
echo $! >"${LOG%.log}.pid"
for _ in $(seq 1 60); do
	if answers; then
		echo "search engines' stand-in on 127.0.0.1:$PORT (pid $(cat "${LOG%.log}.pid"), log $LOG)"
		exit 0
	fi
	sleep 0.5
done
echo "the search engines' stand-in did not start; see $LOG" >&2
exit 1
