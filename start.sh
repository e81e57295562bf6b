#!/bin/sh
# Serves src/ at http://127.0.0.1:8080/reports/ through Mono's FastCGI server behind nginx.
cd "$(dirname "$0")"
fastcgi-mono-server4 --applications=/reports:"$PWD/src" --socket=tcp:127.0.0.1:9000 &
nginx -c "$PWD/nginx.conf" &
wait
