#!/usr/bin/env bash
# Serves the site at http://localhost:8080/ProductListing.aspx: Mono's FastCGI server behind nginx.
set -e
cd "$(dirname "$0")"
bash setup.sh
dotnet build 001_cSharpWebSite/src
site="$PWD/001_cSharpWebSite/src"
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:9000 &
trap 'kill $!' EXIT
nginx -p "$site" -c "$PWD/nginx.conf" -g 'daemon off;'
