#!/bin/bash
# Builds sbm and serves it on http://127.0.0.1:PORT/ (PORT: the first argument, 8080 by default)
# through fastcgi-mono-server4 behind nginx; WEB names another web root than src/sbm_src.
set -e
cd "$(dirname "$0")"
PORT=${1:-8080}
WEB=${WEB:-$PWD/src/sbm_src}
dotnet build src/sbm_src
mkdir -p "$WEB/App_Data"
[ -f "$WEB/App_Data/sbm.db" ] || sqlite3 "$WEB/App_Data/sbm.db" < src/sbm_src/schema.sql
conf=$(mktemp)
cat > "$conf" <<END
daemon off; pid $conf.pid; error_log stderr;
events {}
http {
  server {
    listen 127.0.0.1:$PORT;
    root $WEB;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$((PORT + 1));
    }
  }
}
END
trap exit INT TERM
trap 'kill $(jobs -p)' EXIT
fastcgi-mono-server4 --applications=/:"$WEB" --socket=tcp:127.0.0.1:$((PORT + 1)) &
nginx -c "$conf" &
wait -n
