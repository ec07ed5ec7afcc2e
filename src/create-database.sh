#!/bin/bash
# Creates the program's database (spl) and the tests' (spl_test) from schema.sql, with the user
# that both connection strings name. Run as root on the machine's MariaDB.
set -euo pipefail
for db in spl spl_test; do
    mysql -e "CREATE DATABASE IF NOT EXISTS $db; CREATE USER IF NOT EXISTS 'spl'@'localhost' IDENTIFIED BY 'spl'; GRANT ALL ON $db.* TO 'spl'@'localhost';"
    mysql "$db" < "$(dirname "$0")/schema.sql"
done
