#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:$PORT (default 8080): Debian's
# mono-fastcgi-server4 on $FASTCGI_PORT (default PORT + 1) behind nginx, both on 127.0.0.1.
# ATTENDANCE_DB is the SQLite file (default src/AttendanceMOD/App_Data/attendance.db); when there
# is none it is created empty from src/AttendanceMOD/App_Data/schema.sql. Ctrl+C stops both servers.
set -e
cd "$(dirname "$0")"
root=$PWD
web=$root/src/AttendanceMOD
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-$((PORT + 1))}
export ATTENDANCE_DB=${ATTENDANCE_DB:-$web/App_Data/attendance.db}

dotnet build src/AttendanceMOD.csproj -nologo -v quiet
[ -f "$ATTENDANCE_DB" ] || sqlite3 "$ATTENDANCE_DB" < "$web/App_Data/schema.sql"

run=$root/.run/$PORT
mkdir -p "$run"
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    client_body_buffer_size 8m;
    client_max_body_size 8m;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    server {
        listen 127.0.0.1:$PORT;
        root $web;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
        }
    }
}
CONF

trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap 'exit 0' INT TERM
fastcgi-mono-server4 /applications=/:"$web" /socket=tcp:127.0.0.1:"$FASTCGI_PORT" &
nginx -c "$run/nginx.conf" &
echo "Serving http://127.0.0.1:$PORT/Late_Attendance.aspx"
wait -n
