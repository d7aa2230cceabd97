#!/usr/bin/env bash
# Starts, when not already running, what the tests and the example talk to on this machine:
# MariaDB (Debian's mariadb-server, its own data folder, 127.0.0.1) and the SQL Server stand-in
# (stubs/TdsServer), then waits until both answer. Settings (environment):
#   BACKEND_MARIADB_PORT  MariaDB's port          (default 3316)
#   BACKEND_MARIADB_DATA  MariaDB's data folder   (default /tmp/backend-mariadb)
#   BACKEND_TDS_PORT      the stand-in's TDS port (default 1433, SQL Server's own)
# MariaDB gets the login sa / backend and the database backend, the default connection's.
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${BACKEND_MARIADB_PORT:-3316}
data=${BACKEND_MARIADB_DATA:-/tmp/backend-mariadb}
tds=${BACKEND_TDS_PORT:-1433}
sock=$data/mysqld.sock

answers() { (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null; }

if ! answers "$port"; then
	if [ ! -d "$data/mysql" ]; then
		mkdir -p "$data"
		mariadb-install-db --user=root --datadir="$data" --auth-root-authentication-method=socket >"$data/install.log" 2>&1
	fi
	(mariadbd --user=root --datadir="$data" --socket="$sock" --port="$port" --bind-address=127.0.0.1 \
		--lower-case-table-names=1 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
		--skip-log-bin --pid-file="$data/mysqld.pid" >"$data/server.log" 2>&1 &)
	for i in $(seq 60); do answers "$port" && break; sleep 1; done
	answers "$port" || { cat "$data/server.log"; exit 1; }
	mariadb --socket="$sock" -uroot <<SQL
CREATE USER IF NOT EXISTS 'sa'@'%' IDENTIFIED BY 'backend';
CREATE USER IF NOT EXISTS 'sa'@'localhost' IDENTIFIED BY 'backend';
GRANT ALL ON *.* TO 'sa'@'%' WITH GRANT OPTION;
GRANT ALL ON *.* TO 'sa'@'localhost' WITH GRANT OPTION;
CREATE DATABASE IF NOT EXISTS backend;
SQL
fi

if [ -f "$here/TdsServer/TdsServer.csproj" ] && ! answers "$tds"; then
	dotnet build -nologo -v q "$here/TdsServer/TdsServer.csproj" -o "$data/tds" >"$data/tds-build.log" 2>&1 || { cat "$data/tds-build.log"; exit 1; }
	(BACKEND_MARIADB_PORT=$port BACKEND_TDS_PORT=$tds nohup dotnet "$data/tds/TdsServer.dll" >"$data/tds.log" 2>&1 &)
	for i in $(seq 60); do answers "$tds" && break; sleep 1; done
	answers "$tds" || { cat "$data/tds.log"; exit 1; }
fi
