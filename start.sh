#!/bin/bash
# Builds the web application and serves it at http://127.0.0.1:$PORT/TestPage1.aspx (PORT 8080 when
# unset) with Mono's FastCGI server behind nginx; ending this script stops both.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FCGIPORT=$((PORT + 1))
WEBROOT=$PWD/SFRadGridTest
RUN=$(mktemp -d)
dotnet build SFRadGridTest/SFRadGridTest.csproj
[ -f "$WEBROOT/App_Data/StrataFrameSample.db" ] || sqlite3 "$WEBROOT/App_Data/StrataFrameSample.db" < "$WEBROOT/App_Data/StrataFrameSample.sql"
sed -e "s|FCGIPORT|$FCGIPORT|; s|PORT|$PORT|; s|WEBROOT|$WEBROOT|; s|PIDFILE|$RUN/nginx.pid|" nginx.conf > "$RUN/nginx.conf"
fastcgi-mono-server4 /applications=/:"$WEBROOT" /socket=tcp:127.0.0.1:$FCGIPORT &
FASTCGI=$!
nginx -c "$RUN/nginx.conf" &
NGINX=$!
trap 'kill $FASTCGI $NGINX 2>/dev/null; rm -rf "$RUN"' EXIT
trap 'exit 0' INT TERM
echo "Serving http://127.0.0.1:$PORT/TestPage1.aspx"
wait
