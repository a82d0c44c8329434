#!/bin/bash
# Starts the program on this machine (./start.sh), or the update launcher (./start.sh launcher):
# MariaDB, the host names of the vendor's services, the stand-in server, then the program under Mono
# (inside Xvfb when no display is set). Build first: dotnet build Enterprise.sln
set -e
cd "$(dirname "$0")"
source scripts/services.sh
start_mariadb
start_sftp
add_hosts
start_vendorserver
export MONO_IOMAP=all
# The program works in the German culture (dates, amounts), whatever the shell has.
export LANG=de_DE.UTF-8
# Forms at their designed size: the default font is Liberation Sans (scripts/fonts.conf).
export FONTCONFIG_FILE="$PWD/scripts/fonts.conf"
# Without a display an Xvfb server is started that outlives this script, so that the program the
# launcher starts (and the launcher then ends) still has its display.
if [ -z "$DISPLAY" ]; then
    n=99
    while [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
    Xvfb :$n -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &
    export DISPLAY=:$n
    sleep 1
fi
if [ "$1" = launcher ]; then
    exec mono 021_prohandwerknet/bin/Debug/net48/Garsalia.ProLauncherNet.exe
fi
exec mono 021_prohandwerknet/bin/Debug/net48/pro.handwerk.net.exe
