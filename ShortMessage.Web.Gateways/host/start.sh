#!/usr/bin/env bash
# Starts the SMS gateway web application: fastcgi-mono-server4 on 127.0.0.1:9000 serving this folder's parent,
# behind nginx on 127.0.0.1:8080 (host/nginx.conf). Build the site first; stop with host/start.sh stop.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$here")
run=/tmp/headhunter-gateways
if [ "${1:-}" = stop ]; then
  nginx -c "$here/nginx.conf" -s stop 2>/dev/null || true
  [ -f $run/fastcgi.pid ] && kill "$(cat $run/fastcgi.pid)" 2>/dev/null || true
  exit 0
fi
mkdir -p $run
fastcgi-mono-server4 --applications=/:"$root" --socket=tcp:127.0.0.1:9000 --printlog > $run/fastcgi.log 2>&1 &
echo $! > $run/fastcgi.pid
nginx -c "$here/nginx.conf"
for i in $(seq 1 60); do
  curl -sf -o /dev/null http://127.0.0.1:8080/DefaultGateway.asmx && { echo "gateways on http://127.0.0.1:8080/"; exit 0; }
  sleep 1
done
echo "the gateways did not answer; see $run/fastcgi.log" >&2
exit 1
