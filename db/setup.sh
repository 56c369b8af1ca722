#!/usr/bin/env bash
# Installs PostgreSQL if missing, starts it, gives the postgres role its password, and (re)creates
# the database "welririx" from db/schema.sql (the default that WELRIRIX_DB names).
set -euo pipefail
cd "$(dirname "$0")/.."
if ! command -v pg_ctlcluster >/dev/null 2>&1 || [ ! -d /etc/postgresql/15/main ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
pg_ctlcluster 15 main start 2>/dev/null || pg_ctlcluster 15 main status >/dev/null
psql_admin() { su postgres -c "psql -v ON_ERROR_STOP=1 -q $*"; }
psql_admin "-c \"ALTER USER postgres PASSWORD 'postgres'\""
psql_admin "-c 'DROP DATABASE IF EXISTS welririx'"
psql_admin "-c 'CREATE DATABASE welririx'"
su postgres -c "psql -v ON_ERROR_STOP=1 -q -d welririx" < db/schema.sql
