#!/bin/bash
# Local services the program and the tests use on this machine: MariaDB on 127.0.0.1.
# Sourced by .ci/run and by start.sh; each step is skipped when it has nothing to do.

start_mariadb() {
    command -v mysqld_safe >/dev/null || return 0
    if ! mysqladmin ping >/dev/null 2>&1; then
        mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
        (mysqld_safe --lower-case-table-names=1 --bind-address=127.0.0.1 >/dev/null 2>&1 &)
        for _ in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
    fi
    mysql -uroot -e "CREATE USER IF NOT EXISTS 'enterprise'@'127.0.0.1' IDENTIFIED BY 'enterprise';
        GRANT ALL ON *.* TO 'enterprise'@'127.0.0.1'; FLUSH PRIVILEGES;"
}
