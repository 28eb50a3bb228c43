#!/bin/bash
# Starts the SylaVan web platform on this machine, in this order:
#   1. PostgreSQL with the two databases (db/setup.sh; the databases are made only when SylaVan_Sys_3_0_25 is
#      missing, or always with SYLAVAN_RESET_DB=1, since db/setup.sh drops and recreates them),
#   2. the build (dotnet build SylaVan.sln; SYLAVAN_NO_BUILD=1 skips it) and the assemblies in web/bin,
#   3. YUI 2 from the npm package yui2 into Packages/Sys/v3.0.25/UI/ClientScripts/Yui (skipped when npm fails:
#      the page works without it),
#   4. the SQL Server stand-in (stubs/SqlServer/start.sh, 127.0.0.1:1433) and the search engines' stand-in
#      (stubs/SearchEngines/start.sh, 127.0.0.1:8095, that the CIntel views' search proxies call),
#   5. the ASP.NET host serving web/ on 127.0.0.1:$PORT (default 8088) with MONO_IOMAP=all and
#      MONO_MANAGED_WATCHER=1 (see README), in the background:
#      xsp4 where it runs. Debian 12's xsp4 4.2 does not run on its Mono 6.8 (TypeLoadException on the removed
#      Mono.Security.Protocol.Tls types), so there Mono's FastCGI server (mono-fastcgi-server4, on
#      127.0.0.1:$FCGI_PORT, default 9088) behind nginx (nginx-light) takes its place.
# Logs and pid files go to $SYLAVAN_RUN (default /tmp/sylavan-web). Then http://localhost:$PORT/saas.aspx shows
# the seeded application. "web/start.sh stop" stops the web host (not PostgreSQL nor the SQL Server stand-in);
# "web/start.sh explorer" starts the Explorer after step 4 instead of the web host (see there).
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
WEB="$ROOT/web"
PORT=${PORT:-8088}
FCGI_PORT=${FCGI_PORT:-9088}
RUN=${SYLAVAN_RUN:-/tmp/sylavan-web}
mkdir -p "$RUN"
# The folder that web.config's mail settings (system.net/mailSettings) write each sent mail into.
mkdir -p /tmp/sylavan-mail

answers() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

if [ "$1" = "stop" ]; then
	for NAME in xsp4 nginx fastcgi; do
		if [ -f "$RUN/$NAME.pid" ] && kill "$(cat "$RUN/$NAME.pid")" 2>/dev/null; then
			echo "$NAME stopped"
		fi
		rm -f "$RUN/$NAME.pid"
	done
	exit 0
fi

# 1. PostgreSQL and the databases.
as_postgres() {
	if [ "$(id -un)" = postgres ]; then "$@"; else runuser -u postgres -- "$@"; fi
}
if ! as_postgres psql -qtA -d postgres -c 'SELECT 1' >/dev/null 2>&1; then
	pg_ctlcluster 15 main start 2>/dev/null || service postgresql start
	for _ in $(seq 1 30); do
		if as_postgres psql -qtA -d postgres -c 'SELECT 1' >/dev/null 2>&1; then break; fi
		sleep 1
	done
fi
if [ "${SYLAVAN_RESET_DB:-0}" = 1 ] || ! as_postgres psql -qtA -d SylaVan_Sys_3_0_25 -c 'SELECT 1' >/dev/null 2>&1; then
	sh "$ROOT/db/setup.sh"
fi

# 2. The build and web/bin (web/web.targets copies there after each build of the parts that import it; the
# copy below takes the parts' output for the parts that do not import it yet).
if [ "${SYLAVAN_NO_BUILD:-0}" != 1 ]; then
	(cd "$ROOT" && dotnet build SylaVan.sln -nologo -v q)
fi
mkdir -p "$WEB/bin"
for PART in 003_SylaVanCore SylaVan.Services 006_SylaVanPackagesPmsServices 007_SylaVanPackagesPmsWeb; do
	for F in "$ROOT/$PART"/bin/Debug/net48/*.dll "$ROOT/$PART"/bin/Debug/net48/*.pdb; do
		if [ -f "$F" ]; then cp -u "$F" "$WEB/bin/"; fi
	done
done
if [ ! -f "$WEB/bin/SylaVan.Core.dll" ]; then
	echo "web/bin has no SylaVan.Core.dll: build 003_SylaVanCore first" >&2
	exit 1
fi

# 3. YUI 2 at the names WorkPage registers (Yui/YAHOO.js, Dom.js, event.js, connection.js; the "-m" files are
# the minified ones, used with SylaVan.Enable.JS.Compressed).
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

# 4. The SQL Server stand-in and the search engines' stand-in.
bash "$ROOT/stubs/SqlServer/start.sh"
bash "$ROOT/stubs/SearchEngines/start.sh"

# "web/start.sh explorer": the Explorer (004) in place of the web host. It runs from web/bin, where the build puts
# it with its settings (SylaVan.Explorer.exe.config), and serves web/ itself on the port of its settings (8089). On
# a display it shows there; without one (DISPLAY unset) it runs under Xvfb (xvfb-run, package xvfb) on display
# :$XVFB_NUM (default 99), where "import -display :99 -window root shot.png" takes a screenshot. It installs the
# desktop's URL opener, xdg-open (package xdg-utils), when missing; but Debian 12's Mono 6.8 never hands a URL to
# it: its shell execute looks xdg-open up and then gives up without running it, so Process.Start of a URL (the
# links that the Explorer opens) throws Win32Exception "Cannot find the specified file" whatever is installed.
if [ "$1" = "explorer" ]; then
	cd "$WEB/bin"
	export MONO_IOMAP=all MONO_MANAGED_WATCHER=1
	if ! command -v xdg-open >/dev/null; then
		apt-get install -y -q xdg-utils >/dev/null
	fi
	if [ -n "$DISPLAY" ]; then
		exec mono SylaVan.Explorer.exe
	fi
	if ! command -v xvfb-run >/dev/null; then
		apt-get install -y -q xvfb >/dev/null
	fi
	exec xvfb-run -n "${XVFB_NUM:-99}" -s "-screen 0 1280x1024x24 -ac" mono SylaVan.Explorer.exe
fi

# 5. The ASP.NET host.
if answers "$PORT"; then
	echo "port $PORT already answers"
	exit 0
fi
cd "$WEB"
export MONO_IOMAP=all MONO_MANAGED_WATCHER=1
if xsp4 --version >/dev/null 2>&1; then
	nohup xsp4 --root "$WEB" --address 127.0.0.1 --port "$PORT" --nonstop >>"$RUN/xsp4.log" 2>&1 </dev/null &
	echo $! >"$RUN/xsp4.pid"
	HOST="xsp4"
else
	if ! command -v fastcgi-mono-server4 >/dev/null || ! command -v nginx >/dev/null; then
		apt-get install -y -q mono-fastcgi-server4 nginx-light >/dev/null
	fi
	nohup fastcgi-mono-server4 "/applications=/:$WEB/" "/socket=tcp:127.0.0.1:$FCGI_PORT" \
		>>"$RUN/fastcgi.log" 2>&1 </dev/null &
	echo $! >"$RUN/fastcgi.pid"
	mkdir -p "$RUN/temp"
	{
		if [ "$(id -u)" = 0 ]; then echo "user root;"; fi
		cat <<EOF
daemon off;
worker_processes 1;
pid $RUN/nginx.master.pid;
error_log $RUN/nginx.log;
events { worker_connections 256; }
http {
    access_log off;
    client_max_body_size 20m;
    client_body_temp_path $RUN/temp/body;
    fastcgi_temp_path $RUN/temp/fastcgi;
    proxy_temp_path $RUN/temp/proxy;
    uwsgi_temp_path $RUN/temp/uwsgi;
    scgi_temp_path $RUN/temp/scgi;
    server {
        listen 127.0.0.1:$PORT;
        root $WEB;
        location / {
            index saas.aspx;
            fastcgi_index saas.aspx;
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
EOF
	} >"$RUN/nginx.conf"
	nohup nginx -c "$RUN/nginx.conf" >>"$RUN/nginx.log" 2>&1 </dev/null &
	echo $! >"$RUN/nginx.pid"
	HOST="fastcgi-mono-server4 behind nginx"
fi
for _ in $(seq 1 60); do
	if answers "$PORT"; then
		echo "SylaVan on http://localhost:$PORT/saas.aspx ($HOST, logs in $RUN)"
		exit 0
	fi
	sleep 0.5
done
echo "the web host did not start; see $RUN" >&2
exit 1
