#!/bin/bash
# Stand-in for the test server's MySQL host: starts MariaDB (Debian's mariadb-server) on
# 127.0.0.1:3306 when it is not running, creates the database bts63, the users with the names and
# passwords the programs hold, and loads the tables of schema.sql (bts63 is made anew each run).
# Usage: bash stubs/mysql/setup.sh
# DB_PORT, DB_DATA and DB_SOCK start another instance (defaults 3306, /var/lib/mysql and
# /run/mysqld/mysqld.sock), e.g. the old server's database of the 002 TorteNix upgrade:
#   DB_PORT=8010 DB_DATA=/var/lib/mysql-8010 DB_SOCK=/run/mysqld/mysqld-8010.sock bash stubs/mysql/setup.sh
set -e
DIR=$(cd "$(dirname "$0")" && pwd)
PORT=${DB_PORT:-3306}
DATA=${DB_DATA:-/var/lib/mysql}
SOCK=${DB_SOCK:-/run/mysqld/mysqld.sock}
SQL="mariadb -S $SOCK -uroot"
ping() { mariadb-admin --protocol=tcp -h127.0.0.1 -P$PORT -uping ping >/dev/null 2>&1 || mariadb-admin -S $SOCK ping >/dev/null 2>&1; }
# the users log in through PAM (bts-db.pam), which a server started without it lacks: start it anew
if ping && [ -z "$($SQL -Nse "SELECT 1 FROM information_schema.plugins WHERE plugin_name = 'pam'")" ]; then
  mariadb-admin -S $SOCK shutdown
fi
cp "$DIR/bts-db.pam" /etc/pam.d/bts-db
if ! ping; then
  mkdir -p "$(dirname $SOCK)" && chown mysql:mysql "$(dirname $SOCK)" 2>/dev/null || true
  if [ ! -d $DATA/mysql ]; then
    mariadb-install-db --user=mysql --datadir=$DATA --skip-test-db >/dev/null
  fi
  # a self-signed key and certificate: MySql.Data sends the password that PAM checks over TLS only
  if [ ! -e $DATA/bts-cert.pem ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=127.0.0.1 \
      -keyout $DATA/bts-key.pem -out $DATA/bts-cert.pem 2>/dev/null
    chown mysql:mysql $DATA/bts-key.pem $DATA/bts-cert.pem
  fi
  (mariadbd --user=mysql --datadir=$DATA --bind-address=127.0.0.1 --port=$PORT --socket=$SOCK \
     --plugin-load-add=auth_pam --pam-use-cleartext-plugin --ssl-cert=$DATA/bts-cert.pem \
     --ssl-key=$DATA/bts-key.pem >$DATA/mariadbd.log 2>&1 &)
  for i in $(seq 1 60); do ping && break; sleep 0.5; done
fi
$SQL <<'SQL'
SET GLOBAL sql_mode = 'NO_ENGINE_SUBSTITUTION';
DROP DATABASE IF EXISTS bts63;
CREATE DATABASE bts63;
-- The programs pass four placeholder passwords, and MySql.Data follows one authentication switch
-- only: <db-password> logs in at once (also without TLS, as stubs/Oracle.ManagedDataAccess
-- connects), the others through PAM's service bts-db, which gets them in clear over TLS.
-- No anonymous account may stay: it would match a login from 127.0.0.1 before these.
DELETE FROM mysql.global_priv WHERE User = '';
CREATE OR REPLACE USER 'BtsClient'@'%' IDENTIFIED VIA
  mysql_native_password USING PASSWORD('<db-password>') OR pam USING 'bts-db';
CREATE OR REPLACE USER 'BtsServer'@'%' IDENTIFIED VIA
  mysql_native_password USING PASSWORD('<db-password>') OR pam USING 'bts-db';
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
