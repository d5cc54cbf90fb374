#!/usr/bin/env bash
# Builds the site, makes the database when it is missing, and serves src/ on
# 127.0.0.1:$PORT (8080 by default) through nginx and the Mono FastCGI server.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
dotnet build Site.csproj -nologo -v q
[ -f src/App_Data/site.db ] || sqlite3 src/App_Data/site.db < src/App_Data/schema.sql
run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
user root;
daemon off;
pid $run/nginx.pid;
events {}
http {
  access_log off;
  charset utf-8;
  client_body_temp_path $run;
  server {
    listen 127.0.0.1:$PORT;
    root $PWD/src;
    index Default.aspx;
    location / {
      fastcgi_pass unix:$run/fcgi.sock;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$run"; exit' EXIT INT TERM
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=unix:"$run/fcgi.sock" &
nginx -e "$run/error.log" -c "$run/nginx.conf" &
wait
