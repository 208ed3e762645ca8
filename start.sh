#!/bin/bash
# Serves the built site on http://127.0.0.1:8080/ (Mono's FastCGI server behind nginx) until stopped.
cd "$(dirname "$0")"
site=$PWD/src/Infragistics
[ -f "$site/App_Data/aspnetdb.sqlite" ] || sqlite3 "$site/App_Data/aspnetdb.sqlite" < "$site/App_Data/aspnetdb.sql"
fastcgi-mono-server4 "/applications=/:$site" /socket=tcp:127.0.0.1:9000 & fastcgi=$!
nginx -p "$PWD" -c nginx.conf & nginx=$!
trap 'kill $fastcgi $nginx' INT TERM
wait
