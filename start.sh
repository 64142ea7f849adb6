#!/bin/sh -e
cd "$(dirname "$0")"
apt-get update -q
DEBIAN_FRONTEND=noninteractive apt-get install -yq mono-fastcgi-server4 libmono-system-web-mvc3.0-cil nginx-light postgresql
service postgresql start
su postgres -c "psql -qc \"ALTER USER postgres PASSWORD 'postgres'\""
su postgres -c "createdb northwind" && su postgres -c "psql -q northwind" < schema.sql
dotnet build -o bin
nginx -c "$PWD/nginx.conf"
exec fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000
