#!/bin/bash
# ./run.sh install | build | start | stop | test
# start hosts the mock provider (001) on 127.0.0.1:8081 and the booking service (002) on
# 127.0.0.1:8080, each an ASP.NET application under fastcgi-mono-server4 behind nginx.
set -e
ROOT="$(cd "$(dirname "$0")" && pwd)"
RUN="$ROOT/.run"

install() {
    if ! command -v mono >/dev/null || ! command -v fastcgi-mono-server4 >/dev/null || ! command -v nginx >/dev/null; then
        apt-get update
        DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete mono-fastcgi-server4 nginx-light
    fi
}

build() {
    dotnet build "$ROOT/Booking.slnx"
}

start() {
    mkdir -p "$RUN"
    cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
    access_log $RUN/nginx-access.log;
    server {
        listen 127.0.0.1:8080;
        root $ROOT/002_BookingService;
        location / { fastcgi_pass 127.0.0.1:9080; include /etc/nginx/fastcgi_params; fastcgi_param PATH_INFO ""; fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name; }
    }
    server {
        listen 127.0.0.1:8081;
        root $ROOT/001_BookingMockService;
        location / { fastcgi_pass 127.0.0.1:9081; include /etc/nginx/fastcgi_params; fastcgi_param PATH_INFO ""; fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name; }
    }
}
CONF
    setsid fastcgi-mono-server4 --applications=/:"$ROOT/002_BookingService" --socket=tcp:127.0.0.1:9080 > "$RUN/booking.log" 2>&1 < /dev/null &
    echo $! > "$RUN/booking.pid"
    setsid fastcgi-mono-server4 --applications=/:"$ROOT/001_BookingMockService" --socket=tcp:127.0.0.1:9081 > "$RUN/mock.log" 2>&1 < /dev/null &
    echo $! > "$RUN/mock.pid"
    setsid nginx -c "$RUN/nginx.conf" > "$RUN/nginx.log" 2>&1 < /dev/null &
    for port in 8081 8080; do
        for i in $(seq 60); do
            curl -s -o /dev/null -f "http://127.0.0.1:$port/BookingService.svc" && break
            sleep 1
        done
    done
}

stop() {
    for name in booking mock nginx; do
        if [ -f "$RUN/$name.pid" ]; then
            kill -- "-$(cat "$RUN/$name.pid")" 2>/dev/null || true
            rm -f "$RUN/$name.pid"
        fi
    done
}

test() {
    install
    build
    stop
    start
    trap stop EXIT
    dotnet test "$ROOT/Booking.slnx" --no-build
}

"$1"
