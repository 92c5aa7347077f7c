#!/usr/bin/env bash
# Builds the control and serves src/ on http://127.0.0.1:8080; Ctrl-C stops both servers.
cd "$(dirname "$0")" || exit 1
mkdir -p src/bin
mcs -t:library -r:System.Web -out:src/bin/Program.dll src/*.cs stubs/*.cs || exit 1
nginx -p "$PWD" -c nginx.conf &
exec fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000
