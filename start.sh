#!/usr/bin/env bash
# Starts the page on this machine: PostgreSQL (role, database and schema when missing),
# Mono's FastCGI server on site/ and nginx in front of it on 127.0.0.1.
# Usage: bash start.sh [PORT]   (PORT: nginx's port, 8080 unless given; the FastCGI server takes PORT+1)
# Stop it with Ctrl+C, or kill the PID it prints: it stops only what it started.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-8080}
run="$here/run/$port"
mkdir -p "$run"
dotnet build "$here/TVShowScreens.csproj" -nologo -v q

pids=()
pg_started=
stop() {
	[ ${#pids[@]} -eq 0 ] || kill "${pids[@]}" 2>/dev/null || true
	wait || true
	[ -z "$pg_started" ] || pg_ctlcluster 15 main stop
}
trap stop EXIT
trap 'exit 0' INT TERM

if ! pg_ctlcluster 15 main status >/dev/null; then
	pg_ctlcluster 15 main start
	pg_started=1
fi
sql() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA "$@"; }
[ -n "$(sql -c "SELECT 1 FROM pg_roles WHERE rolname = 'tvdisplay'")" ] \
	|| sql -c "CREATE ROLE tvdisplay LOGIN PASSWORD 'tvdisplay'"
[ -n "$(sql -c "SELECT 1 FROM pg_database WHERE datname = 'tvdisplay'")" ] \
	|| sql -c "CREATE DATABASE tvdisplay OWNER tvdisplay"
[ -n "$(sql -d tvdisplay -c "SELECT to_regclass('tv_display_device')")" ] \
	|| { echo 'SET ROLE tvdisplay;'; cat "$here/db/schema.sql"; } | sql -d tvdisplay

fastcgi-mono-server4 /applications=/:"$here/site" /socket=tcp:127.0.0.1:$((port + 1)) > "$run/fastcgi.log" 2>&1 &
pids+=($!)
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
events {}
http {
	access_log off;
	server {
		listen 127.0.0.1:$port;
		root $here/site;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_pass 127.0.0.1:$((port + 1));
		}
	}
}
CONF
nginx -p "$run" -c "$run/nginx.conf" -e "$run/error.log" &
pids+=($!)

echo "The page: http://127.0.0.1:$port/TV/TVShowScreens.aspx?verificationcode=CODE"
echo "Stop: Ctrl+C, or kill $$"
wait
