#!/bin/bash
# Starts the local servers that stand in for the program's: MariaDB for SQL Server (reached
# through SqlClient.cs) and PostgreSQL for the maker's master server; then loads the two local
# databases and the master stand-in afresh, and builds ptyfix.so for talking to the logger stand-in.
set -e
cd "$(dirname "$0")/.."
service mariadb start
service postgresql start
mysql < src/connectiondb.sql
mysql < src/lconnectiondb.sql
su postgres -c "psql -q -v ON_ERROR_STOP=1" < stubs/master.sql
gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl
