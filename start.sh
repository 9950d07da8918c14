#!/usr/bin/env bash
# Starts the back end: PostgreSQL (with the app's role, database and schema when they are missing),
# fastcgi-mono-server4 with src/EApp.Api as the application root, and nginx on 127.0.0.1:$PORT.
#   ./start.sh         builds and starts it (PORT 8080 unless set)
#   ./start.sh stop    stops the app server and nginx
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
run=/tmp/eapp
mkdir -p $run

stop() {
    [ -f $run/nginx.pid ] && nginx -c $run/nginx.conf -s stop 2>/dev/null || true
    [ -f $run/fastcgi.pid ] && kill "$(cat $run/fastcgi.pid)" 2>/dev/null || true
    rm -f $run/nginx.pid $run/fastcgi.pid
}
if [ "${1:-}" = stop ]; then stop; exit 0; fi

pg_ctlcluster 15 main start 2>/dev/null || true
as_postgres() { runuser -u postgres -- psql -tAc "$1"; }
[ -n "$(as_postgres "SELECT 1 FROM pg_roles WHERE rolname = 'eapp'")" ] || as_postgres "CREATE ROLE eapp LOGIN PASSWORD 'eapp'"
if [ -z "$(as_postgres "SELECT 1 FROM pg_database WHERE datname = 'eapp'")" ]; then
    as_postgres "CREATE DATABASE eapp OWNER eapp"
    PGPASSWORD=eapp psql -q -h localhost -U eapp -d eapp -f src/EApp.DA/schema.sql
fi

dotnet build EApp.sln
stop
nohup fastcgi-mono-server4 /applications=/:"$PWD/src/EApp.Api" /socket=tcp:127.0.0.1:$FASTCGI_PORT > $run/fastcgi.log 2>&1 &
echo $! > $run/fastcgi.pid
cat > $run/nginx.conf <<CONF
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    client_max_body_size 50m;
    server {
        listen 127.0.0.1:$PORT;
        root $PWD/src/EApp.Api;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
        }
    }
}
CONF
nginx -c $run/nginx.conf
# The first request compiles the application; the app is up once the home page answers.
for i in $(seq 60); do
    curl -sf -o /dev/null http://127.0.0.1:$PORT/ && { echo "EApp answers on http://127.0.0.1:$PORT/"; exit 0; }
    sleep 2
done
echo "EApp did not answer; see $run/fastcgi.log" >&2
exit 1
