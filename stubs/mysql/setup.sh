#!/bin/bash
# Stand-in for the test server's MySQL host: starts MariaDB (Debian's mariadb-server) on
# 127.0.0.1:3306 when it is not running, creates the database bts63, the users with the names and
# passwords the programs hold, and loads the tables of schema.sql (bts63 is made anew each run).
# Usage: bash stubs/mysql/setup.sh
set -e
DIR=$(cd "$(dirname "$0")" && pwd)
PORT=3306
SOCK=/run/mysqld/mysqld.sock
ping() { mariadb-admin --protocol=tcp -h127.0.0.1 -P$PORT -uping ping >/dev/null 2>&1 || mariadb-admin -S $SOCK ping >/dev/null 2>&1; }
if ! ping; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld 2>/dev/null || true
  if [ ! -d /var/lib/mysql/mysql ]; then
    mariadb-install-db --user=mysql --datadir=/var/lib/mysql >/dev/null
  fi
  (mariadbd --user=mysql --datadir=/var/lib/mysql --bind-address=127.0.0.1 --port=$PORT --socket=$SOCK \
     >/tmp/mariadbd.log 2>&1 &)
  for i in $(seq 1 60); do ping && break; sleep 0.5; done
fi
SQL="mariadb -S $SOCK -uroot"
$SQL <<'SQL'
SET GLOBAL sql_mode = 'NO_ENGINE_SUBSTITUTION';
DROP DATABASE IF EXISTS bts63;
CREATE DATABASE bts63;
-- MySql.Data follows one authentication switch only, so each user holds two passwords: the ones
-- that the programs pass (001 DataMonitor, 009 ModifyDevID, 002 TorteNix: <db-password>; 005
-- NdcTest: <DB_PASSWORD>).
CREATE OR REPLACE USER 'BtsClient'@'%' IDENTIFIED VIA
  mysql_native_password USING PASSWORD('<db-password>') OR
  mysql_native_password USING PASSWORD('<DB_PASSWORD>');
CREATE OR REPLACE USER 'BtsServer'@'%' IDENTIFIED VIA
  mysql_native_password USING PASSWORD('<db-password>') OR
  mysql_native_password USING PASSWORD('<DB_PASSWORD>');
GRANT ALL PRIVILEGES ON *.* TO 'BtsClient'@'%';
GRANT ALL PRIVILEGES ON *.* TO 'BtsServer'@'%';
FLUSH PRIVILEGES;
SQL
$SQL bts63 < "$DIR/schema.sql"
# orcl: the database that stubs/Oracle.ManagedDataAccess hands Oracle SQL on to (an Oracle service
# name names a database here), with the Oracle dictionary views that Common.Oracle reads
$SQL <<'SQL'
DROP DATABASE IF EXISTS orcl;
CREATE DATABASE orcl;
CREATE VIEW orcl.user_tables AS SELECT table_name AS TABLE_NAME FROM information_schema.tables
  WHERE table_schema = DATABASE() AND table_type = 'BASE TABLE';
CREATE VIEW orcl.all_tables AS SELECT table_schema AS OWNER, table_name AS TABLE_NAME FROM information_schema.tables
  WHERE table_type = 'BASE TABLE';
CREATE VIEW orcl.all_users AS SELECT schema_name AS USERNAME FROM information_schema.schemata;
SQL
