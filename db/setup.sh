#!/bin/bash
# Starts MariaDB on 127.0.0.1:3306 (if not already up), creates database/user rpms and loads db/schema.sql.
set -e
cd "$(dirname "$0")"
SQL_MODE="STRICT_TRANS_TABLES,ERROR_FOR_DIVISION_BY_ZERO,NO_ENGINE_SUBSTITUTION"

if ! mysqladmin -uroot status >/dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql --datadir=/var/lib/mysql >/dev/null
    mysqld_safe --user=mysql --bind-address=127.0.0.1 --port=3306 >/dev/null 2>&1 &
    for i in $(seq 1 60); do
        mysqladmin -uroot status >/dev/null 2>&1 && break
        sleep 1
    done
    mysqladmin -uroot status >/dev/null || { echo "MariaDB did not start" >&2; exit 1; }
fi

mariadb -uroot <<SQL
SET GLOBAL sql_mode = '$SQL_MODE';
SET GLOBAL max_allowed_packet = 67108864;
DROP DATABASE IF EXISTS rpms;
CREATE DATABASE rpms CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'rpms'@'localhost' IDENTIFIED BY 'rpms';
CREATE USER IF NOT EXISTS 'rpms'@'127.0.0.1' IDENTIFIED BY 'rpms';
GRANT ALL PRIVILEGES ON rpms.* TO 'rpms'@'localhost';
GRANT ALL PRIVILEGES ON rpms.* TO 'rpms'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
mariadb -uroot rpms < schema.sql
echo "rpms database ready"
