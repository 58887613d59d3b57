#!/usr/bin/env bash
# Starts the project's private MariaDB server (the SQL Server replacement, see README) and loads
# BusinessDatabase.sql into the database that a config file's "Business" connection string names.
#   database/db.sh CONFIG [--fresh]   CONFIG: an app.config; --fresh drops and reloads that database
# Server and database come from CONFIG's connection string (Server, Port, Database, User ID, Password).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$here")
config=$1
conn=$(grep -o 'name="Business"[^>]*connectionString="[^"]*"' "$config" | sed 's/.*connectionString="//; s/"$//')
get() { echo "$conn" | tr ';' '\n' | grep -i "^$1=" | head -1 | cut -d= -f2-; }
port=$(get Port); db=$(get Database); user=$(get 'User ID'); password=$(get Password)
data="$root/.data/mariadb"
sock="$root/.data/mariadb.sock"
sql() { mariadb --no-defaults -S "$sock" -u root "$@"; }

if ! mariadb-admin --no-defaults -S "$sock" -u root ping >/dev/null 2>&1; then
  if [ ! -d "$data/mysql" ]; then
    mkdir -p "$data"
    mariadb-install-db --no-defaults --datadir="$data" --user=root --lower-case-table-names=1 >/dev/null
  fi
  mariadbd --no-defaults --datadir="$data" --socket="$sock" --port="$port" --bind-address=127.0.0.1 \
    --user=root --sql-mode=MSSQL --lower-case-table-names=1 --character-set-server=utf8mb4 \
    --collation-server=utf8mb4_general_ci --log-error="$root/.data/mariadb.err" >/dev/null 2>&1 &
  for _ in $(seq 60); do
    mariadb-admin --no-defaults -S "$sock" -u root ping >/dev/null 2>&1 && break
    sleep 0.5
  done
  sql -e "create user if not exists '$user'@'127.0.0.1' identified by '$password'; grant all on *.* to '$user'@'127.0.0.1'"
fi

# The franchisee database: a second database on the same server, loaded from the same file, that
# the seed's franchisee customer names in FOT_RelatedUnit.DBConn (written as '@FranchiseeDB').
fdb="${db}_Franchisee"
fconn=$(echo "$conn" | sed "s/Database=[^;]*/Database=$fdb/")
if [ "${2:-}" = "--fresh" ]; then sql -e "drop database if exists \`$db\`; drop database if exists \`$fdb\`"; fi
if [ -z "$(sql -N -e "show databases like '$fdb'")" ]; then
  sql -e "create database \`$fdb\`"
  sql "$fdb" < "$here/BusinessDatabase.sql"
  sql "$fdb" -e "update FOT_RelatedUnit set DBConn = null where DBConn = '@FranchiseeDB'"
fi
if [ -z "$(sql -N -e "show databases like '$db'")" ]; then
  sql -e "create database \`$db\`"
  sql "$db" < "$here/BusinessDatabase.sql"
  sql "$db" -e "update FOT_RelatedUnit set DBConn = '$fconn' where DBConn = '@FranchiseeDB'"
fi
