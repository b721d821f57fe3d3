#!/usr/bin/env bash
# Builds the site and serves it at http://127.0.0.1:$PORT/ (default 8080) through
# fastcgi-mono-server4 on 127.0.0.1:$PORT+1 behind nginx, until stopped.
set -eu
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FASTCGI_PORT=$((PORT + 1))

dotnet build Monitoring_Web_Site.csproj -nologo -v quiet
mkdir -p src/Monitoring
cp -n stubs/Monitoring.Xml src/Monitoring/Monitoring.Xml
cp -n stubs/ServerChatHistory.xml src/ServerChatHistory.xml

run=$(mktemp -d)
sed -e "s|@PORT@|$PORT|" -e "s|@FASTCGI_PORT@|$FASTCGI_PORT|" -e "s|@ROOT@|$PWD/src|" nginx.conf > "$run/nginx.conf"
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM

# MONO_IOMAP=all lets the code's backslash paths find the data files.
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:$FASTCGI_PORT &
nginx -p "$run" -c "$run/nginx.conf" -e stderr &
echo "Serving http://127.0.0.1:$PORT/WebForm1.aspx"
wait -n
