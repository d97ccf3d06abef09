#!/usr/bin/env bash
# Installs what the site and its tests need, starts PostgreSQL and loads the database. Run as root; safe to run again.
set -e
cd "$(dirname "$0")"
need=""
for p in mono-devel mono-fastcgi-server4 nginx-light; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $need
fi
service postgresql start
psql_() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtA $*"; }
if [ -z "$(psql_ "-c \"SELECT 1 FROM pg_roles WHERE rolname='shop'\"")" ]; then
  psql_ "-c \"CREATE ROLE shop LOGIN PASSWORD 'shop'\""
fi
if [ -z "$(psql_ "-c \"SELECT 1 FROM pg_database WHERE datname='shop'\"")" ]; then
  psql_ "-c \"CREATE DATABASE shop OWNER shop\""
  PGPASSWORD=shop psql -v ON_ERROR_STOP=1 -q -h localhost -U shop -d shop -f 001_cSharpWebSite/src/App_Data/Shop.sql
fi
