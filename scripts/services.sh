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

# Host names of the vendor's services that the code names without a setting: they point at this machine,
# where stubs/VendorServer answers.
VENDOR_HOSTS="updates.vendor.example sync-service.example"

add_hosts() {
    for h in $VENDOR_HOSTS; do
        grep -q "[[:space:]]$h\$" /etc/hosts || echo "127.0.0.1 $h" >> /etc/hosts
    done
}

# The stand-in server on port 80 (HTTP), SMTP on 2525, data in vendordata/.
start_vendorserver() {
    local exe=stubs/VendorServer/bin/Debug/net48/VendorServer.exe
    [ -f "$exe" ] || dotnet build stubs/VendorServer >/dev/null
    (exec 3<>/dev/tcp/127.0.0.1/80) 2>/dev/null && return 0
    mkdir -p vendordata && cp -n stubs/VendorServer/Versions.txt vendordata/
    (nohup mono "$exe" 80 vendordata 2525 >vendordata/server.log 2>&1 &)
    sleep 2
}
