#!/bin/bash
# Starts the SylaVan web platform on this machine, in this order:
#   1. PostgreSQL with the two databases (db/setup.sh; the databases are made only when SylaVan_Sys_3_0_25 is
#      missing, or always with SYLAVAN_RESET_DB=1, since db/setup.sh drops and recreates them),
#   2. the build (dotnet build SylaVan.sln; SYLAVAN_NO_BUILD=1 skips it) and the assemblies in web/bin,
#   3. YUI 2 from the npm package yui2 into Packages/Sys/v3.0.25/UI/ClientScripts/Yui (skipped when npm fails:
#      the page works without it),
#   4. the SQL Server stand-in (stubs/SqlServer/start.sh, 127.0.0.1:1433),
#   5. xsp4 serving web/ on 127.0.0.1:$PORT (default 8088) with MONO_IOMAP=all, in the background; its output
#      goes to $XSP_LOG (default /tmp/sylavan-xsp.log).
# Then http://localhost:$PORT/saas.aspx shows the seeded application. "web/start.sh stop" stops xsp4.
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
WEB="$ROOT/web"
PORT=${PORT:-8088}
LOG=${XSP_LOG:-/tmp/sylavan-xsp.log}
PIDFILE="${LOG%.log}.pid"

answers() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

if [ "$1" = "stop" ]; then
	if [ -f "$PIDFILE" ] && kill "$(cat "$PIDFILE")" 2>/dev/null; then
		echo "xsp4 stopped"
	fi
	rm -f "$PIDFILE"
	exit 0
fi

# 1. PostgreSQL and the databases.
as_postgres() {
	if [ "$(id -un)" = postgres ]; then "$@"; else runuser -u postgres -- "$@"; fi
}
if [ "${SYLAVAN_RESET_DB:-0}" = 1 ] || ! as_postgres psql -qtA -d SylaVan_Sys_3_0_25 -c 'SELECT 1' >/dev/null 2>&1; then
	sh "$ROOT/db/setup.sh"
fi

# 2. The build and web/bin (web/web.targets copies there after each build of the parts that import it; the
# copy below takes the parts' output for the parts that do not import it yet).
if [ "${SYLAVAN_NO_BUILD:-0}" != 1 ]; then
	(cd "$ROOT" && dotnet build SylaVan.sln -nologo -v q)
fi
mkdir -p "$WEB/bin"
for PART in 003_SylaVanCore 006_SylaVanPackagesPmsServices 007_SylaVanPackagesPmsWeb; do
	for F in "$ROOT/$PART"/bin/Debug/net48/*.dll "$ROOT/$PART"/bin/Debug/net48/*.pdb; do
		[ -f "$F" ] && cp -u "$F" "$WEB/bin/"
	done
done
if [ ! -f "$WEB/bin/SylaVan.Core.dll" ]; then
	echo "web/bin has no SylaVan.Core.dll: build 003_SylaVanCore first" >&2
	exit 1
fi

# 3. YUI 2 at the names WorkPage registers (Yui/YAHOO.js, Dom.js, event.js, connection.js; "-m" are the
# minified ones used with SylaVan.Enable.JS.Compressed).
YUI="$WEB/Packages/Sys/v3.0.25/UI/ClientScripts/Yui"
if [ ! -f "$YUI/YAHOO.js" ]; then
	if [ -d "$WEB/node_modules/yui2" ] || npm install --prefix "$WEB" --no-audit --no-fund --silent >/dev/null 2>&1; then
		B="$WEB/node_modules/yui2/build"
		mkdir -p "$YUI"
		cp "$B/yahoo/yahoo.js" "$YUI/YAHOO.js"; cp "$B/yahoo/yahoo-min.js" "$YUI/YAHOO-m.js"
		cp "$B/dom/dom.js" "$YUI/Dom.js"; cp "$B/dom/dom-min.js" "$YUI/Dom-m.js"
		cp "$B/event/event.js" "$YUI/event.js"; cp "$B/event/event-min.js" "$YUI/event-m.js"
		cp "$B/connection/connection.js" "$YUI/connection.js"; cp "$B/connection/connection-min.js" "$YUI/connection-m.js"
	else
		echo "npm could not install yui2; the pages are served without YUI" >&2
	fi
fi

# 4. The SQL Server stand-in.
bash "$ROOT/stubs/SqlServer/start.sh"

# 5. xsp4.
if answers "$PORT"; then
	echo "port $PORT already answers"
	exit 0
fi
cd "$WEB"
MONO_IOMAP=all nohup xsp4 --root "$WEB" --address 127.0.0.1 --port "$PORT" --nonstop >>"$LOG" 2>&1 </dev/null &
echo $! >"$PIDFILE"
for _ in $(seq 1 60); do
	if answers "$PORT"; then
		echo "SylaVan on http://localhost:$PORT/saas.aspx (xsp4 pid $(cat "$PIDFILE"), log $LOG)"
		exit 0
	fi
	sleep 0.5
done
echo "xsp4 did not start; see $LOG" >&2
exit 1
