#!/usr/bin/env bash
# Installs PostgreSQL from Debian's packages when it is missing, starts the cluster on localhost
# and creates the role and database that src/appsettings.json names (user service, password
# service, database service). Run as root; the test and start commands both call it.
set -euo pipefail

if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi

version=$(ls /usr/lib/postgresql | sort -n | tail -1)
if ! pg_lsclusters -h | awk '{print $1" "$2}' | grep -q "^$version main$"; then
    pg_createcluster "$version" main
fi
pg_ctlcluster "$version" main start 2>/dev/null || pg_ctlcluster "$version" main status >/dev/null

for i in $(seq 1 30); do
    su postgres -c "psql -qtAc 'select 1'" >/dev/null 2>&1 && break
    sleep 1
done

su postgres -c "psql -qtAc \"select 1 from pg_roles where rolname = 'service'\"" | grep -q 1 \
    || su postgres -c "psql -qc \"create role service login createdb password 'service'\""
su postgres -c "psql -qtAc \"select 1 from pg_database where datname = 'service'\"" | grep -q 1 \
    || su postgres -c "createdb -O service service"
