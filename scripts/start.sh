#!/usr/bin/env bash
# Builds and starts the library module: fastcgi-mono-server4 behind nginx on 127.0.0.1.
# Settings (environment): PORT (default 8080), WEB_ROOT (default src/), NO_BUILD=1 to skip the build.
# The database (App_Data/library.db under the web root) is made from schema.sql and sample.sql when missing.
set -e
here=$(cd "$(dirname "$0")/.." && pwd)
port=${PORT:-8080}
web=$(cd "${WEB_ROOT:-$here/src}" && pwd)
run=$(mktemp -d /tmp/libmod-run.XXXXXX)
[ -n "$NO_BUILD" ] || dotnet build "$here/src/LibraryModule.csproj" -nologo -v q
db="$web/App_Data/library.db"
[ -f "$db" ] || cat "$web/App_Data/schema.sql" "$web/App_Data/sample.sql" | sqlite3 "$db"
cat > "$run/nginx.conf" <<CONF
user root;
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events { worker_connections 64; }
http {
    access_log off;
    client_body_temp_path $run;
    fastcgi_temp_path $run;
    server {
        listen 127.0.0.1:$port;
        root $web;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass unix:$run/fastcgi.sock;
        }
    }
}
CONF
export MONO_IOMAP=all
fastcgi-mono-server4 --applications=/:"$web" --socket=unix --filename="$run/fastcgi.sock" --logfile="$run/fastcgi.log" &
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
for i in $(seq 50); do [ -S "$run/fastcgi.sock" ] && break; sleep 0.2; done
chmod 666 "$run/fastcgi.sock"
nginx -c "$run/nginx.conf" -g 'daemon off;' &
echo "Sign-in:             http://127.0.0.1:$port/Login.aspx"
echo "Book Allocation:     http://127.0.0.1:$port/LibraryMod/BooKAllocation.aspx"
echo "Barcode Generation:  http://127.0.0.1:$port/LibraryMod/BarcodeGeneration.aspx"
echo "Rack Status Monitor: http://127.0.0.1:$port/LibraryMod/Rack_Status_Monitor.aspx"
wait
