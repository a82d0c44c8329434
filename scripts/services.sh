#!/bin/bash
# Local services the program and the tests use on this machine: MariaDB on 127.0.0.1 (with the empty
# database handwerk for the program's first start), the German locale, the stand-in printer.
# Sourced by .ci/run and by start.sh; each step is skipped when it has nothing to do.

start_mariadb() {
    command -v mysqld_safe >/dev/null || return 0
    if ! mysqladmin ping >/dev/null 2>&1; then
        mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
        (mysqld_safe --lower-case-table-names=1 --bind-address=127.0.0.1 >/dev/null 2>&1 &)
        for _ in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
    fi
    mysql -uroot -e "CREATE USER IF NOT EXISTS 'enterprise'@'127.0.0.1' IDENTIFIED BY 'enterprise';
        GRANT ALL ON *.* TO 'enterprise'@'127.0.0.1'; FLUSH PRIVILEGES;
        CREATE DATABASE IF NOT EXISTS handwerk;"
}

# Host names of the vendor's services that the code names without a setting: they point at this machine,
# where stubs/VendorServer answers.
VENDOR_HOSTS="updates.vendor.example sync-service.example handwerk.vendor.example schoabs.vendor.example"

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
    mkdir -p vendordata && cp -n stubs/VendorServer/Versions.txt vendordata/ && cp -rn stubs/VendorServer/postservice stubs/VendorServer/kataloge vendordata/
    (nohup mono "$exe" 80 vendordata 2525 >vendordata/server.log 2>&1 &)
    sleep 2
}

# The SFTP target of the Postservice (012): OpenSSH on 127.0.0.1:2222 with the account mailupload and the
# password the code sends, chrooted to $SFTP_ROOT (uploads land in $SFTP_ROOT/in_ri/briefpost).
# jalnovik.ini's [Server] SftpHost/SftpPort point the program (set_postservice) and the tests here.
SFTP_ROOT=/srv/sftp-upload

start_sftp() {
    [ -x /usr/sbin/sshd ] || return 0
    (exec 3<>/dev/tcp/127.0.0.1/2222) 2>/dev/null && return 0
    id mailupload >/dev/null 2>&1 || useradd -M -d / -s /usr/sbin/nologin mailupload
    echo 'mailupload:<PASSWORD>' | chpasswd
    mkdir -p "$SFTP_ROOT/in_ri/briefpost" /run/sshd
    chown mailupload "$SFTP_ROOT/in_ri/briefpost"
    [ -f "$SFTP_ROOT.key" ] || ssh-keygen -q -t ed25519 -N '' -f "$SFTP_ROOT.key"
    /usr/sbin/sshd -f /dev/null -o Port=2222 -o ListenAddress=127.0.0.1 -o HostKey="$SFTP_ROOT.key" \
        -o PasswordAuthentication=yes -o UsePAM=no -o AllowUsers=mailupload -o ChrootDirectory="$SFTP_ROOT" \
        -o "Subsystem=sftp internal-sftp" -o ForceCommand=internal-sftp -o PidFile=/run/sshd-sftp.pid
}

# The Postservice's servers (012): [Server] in jalnovik.ini beside the program
# (Settings.DexPostSettingsFile) points it at the stand-in server and the SFTP target, as the tests do;
# the file's other sections stay.
set_postservice() {
    local ini=pro.handwerk.net/bin/Debug/net48/jalnovik.ini
    [ -f "$ini" ] && sed -i '/^\[Server\]/,/^\[/{/^\[Server\]/d;/^\[/!d}' "$ini"
    printf '[Server]\nUriRest=http://127.0.0.1/postservice/api/\nUriFlyer=http://127.0.0.1/postservice/flyer/\nSftpHost=127.0.0.1\nSftpPort=2222\n' >> "$ini"
}

# The German locale the program runs in (LANG=de_DE.UTF-8): Debian generates it only when asked (package
# locales); without it X input ends the program on the first typed umlaut.
add_locale() {
    command -v locale-gen >/dev/null || return 0
    locale -a | grep -qx de_DE.utf8 && return 0
    sed -i 's/^# *de_DE.UTF-8 UTF-8/de_DE.UTF-8 UTF-8/' /etc/locale.gen
    grep -q '^de_DE.UTF-8 UTF-8' /etc/locale.gen || echo 'de_DE.UTF-8 UTF-8' >> /etc/locale.gen
    locale-gen >/dev/null
}

# The stand-in printer: CUPS with the PDF printer "PDF" (cups-pdf) as the default printer. Each job lands
# as a PDF in ~/PDF/ of the user who prints (root: /root/PDF/).
start_printer() {
    command -v cupsd >/dev/null && [ -e /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd ] || return 0
    if ! LC_ALL=C lpstat -r 2>/dev/null | grep -qx "scheduler is running"; then
        cupsd
        for _ in $(seq 30); do LC_ALL=C lpstat -r 2>/dev/null | grep -qx "scheduler is running" && break; sleep 1; done
    fi
    lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
    lpstat -d 2>/dev/null | grep -q ': PDF$' || lpadmin -d PDF
}
