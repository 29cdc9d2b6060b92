#!/usr/bin/env bash
# Starts the local PostgreSQL server (installing it where it is missing) and (re)creates the database
# that the tests and the example use, with both schema files.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v pg_ctlcluster >/dev/null; then
    apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql
fi
if ! pg_isready -q; then
    # A server killed with its machine leaves lock files behind, whose PID a new process may hold.
    pgrep -x postgres >/dev/null || rm -f /var/run/postgresql/.s.PGSQL.5432.lock /var/lib/postgresql/15/main/postmaster.pid
    pg_ctlcluster 15 main start
fi
export PGOPTIONS="-c client_min_messages=warning"
as_postgres() { su postgres -c "psql -q -v ON_ERROR_STOP=1 $*"; }
as_postgres "-c \"drop database if exists dbentity\""
as_postgres "-c \"drop role if exists dbentity\""
as_postgres "-c \"create role dbentity login password 'dbentity'\""
as_postgres "-c \"create database dbentity owner dbentity\""
for schema in src/dbBridge/schema.sql src/dbKSP3/schema.sql; do
    psql -q -v ON_ERROR_STOP=1 postgresql://dbentity:dbentity@localhost/dbentity -f "$schema"
done
