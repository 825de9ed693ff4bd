#!/bin/sh
# Stand-in for SQL Server: starts Debian's PostgreSQL 15 and makes the ucustoms database (role
# ucustoms, schema dbo, the SQL Server collation the screens name), applies src/Database/Schema.sql
# and inserts the history link record (App ID "uCustomsFF") pointing at this machine.
# Run as root; it makes the database afresh each time.
set -e
cd "$(dirname "$0")/../.."
[ -x /usr/bin/pg_ctlcluster ] || apt-get install -y postgresql
pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
su postgres -c "psql -q -v ON_ERROR_STOP=1" <<'SQL'
DROP DATABASE IF EXISTS ucustoms WITH (FORCE);
DROP ROLE IF EXISTS ucustoms;
CREATE ROLE ucustoms LOGIN PASSWORD 'ucustoms';
ALTER ROLE ucustoms SET search_path = dbo;
CREATE DATABASE ucustoms OWNER ucustoms;
\c ucustoms
CREATE SCHEMA dbo AUTHORIZATION ucustoms;
CREATE COLLATION dbo.sql_latin1_general_cp1_ci_as (provider = icu, locale = 'und-u-ks-level2', deterministic = false);
SQL
export PGPASSWORD=ucustoms
psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U ucustoms -d ucustoms -f src/Database/Schema.sql
psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U ucustoms -d ucustoms \
    -c "INSERT INTO SQL_Link VALUES ('uCustomsFF', '127.0.0.1', 'ucustoms', 'ucustoms', 'ucustoms')"
