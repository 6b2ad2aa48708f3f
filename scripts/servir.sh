#!/usr/bin/env bash
# Serveix el lloc (ja compilat) amb fastcgi-mono-server4 darrere nginx a http://127.0.0.1:PORT/,
# en segon pla. Ús: scripts/servir.sh PORT [BASE_DE_DADES]; scripts/servir.sh PORT atura
# Amb una base de dades, serveix una còpia del lloc que la fa servir (la de les proves).
set -euo pipefail
cd "$(dirname "$0")/.."
PORT="$1"
DIR="/tmp/gestiodespeses-$PORT"
atura() {
    for f in "$DIR"/*.pid; do
        [ -f "$f" ] || continue
        PID=$(cat "$f")
        kill "$PID" 2>/dev/null || true
        while kill -0 "$PID" 2>/dev/null; do sleep 0.2; done
        rm -f "$f"
    done
}
if [ "${2:-}" = "atura" ]; then
    atura
    exit 0
fi
mkdir -p "$DIR"
atura
WEB="$PWD/GestioDespeses"
if [ -n "${2:-}" ]; then
    rm -rf "$DIR/web"
    cp -r "$WEB" "$DIR/web"
    WEB="$DIR/web"
    sed -i "s/Database=gestiodespeses;/Database=$2;/" "$WEB/Web.config"
fi
FCGI=$((PORT + 1000))
cat > "$DIR/nginx.conf" <<CONF
pid $DIR/nginx.pid;
error_log $DIR/nginx-error.log;
events {}
http {
    access_log $DIR/nginx-access.log;
    client_body_temp_path $DIR;
    fastcgi_temp_path $DIR;
    client_max_body_size 10m;
    server {
        listen 127.0.0.1:$PORT;
        root $WEB;
        location = / { return 302 /Account/Login.aspx; }
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:$FCGI;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$WEB" /socket=tcp:127.0.0.1:$FCGI > "$DIR/mono.log" 2>&1 &
echo $! > "$DIR/mono.pid"
nginx -c "$DIR/nginx.conf"
for i in $(seq 120); do
    [ "$(curl -s -o /dev/null -w "%{http_code}" "http://127.0.0.1:$PORT/Account/Login.aspx")" = 200 ] && exit 0
    sleep 1
done
echo "El lloc no respon: vegeu $DIR/mono.log" >&2
exit 1
