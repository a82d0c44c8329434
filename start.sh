#!/bin/bash
# Starts the program on this machine (./start.sh), or the update launcher (./start.sh launcher):
# the German locale, MariaDB, the SFTP target, the PDF printer, the host names of the vendor's services,
# the stand-in server, the Postservice's servers (jalnovik.ini), then the program under Mono
# (inside Xvfb when no display is set). Build first: dotnet build Enterprise.sln
set -e
cd "$(dirname "$0")"
source scripts/services.sh
add_locale
start_mariadb
start_sftp
start_printer
add_hosts
start_vendorserver
set_postservice
export MONO_IOMAP=all
# The program works in the German culture (dates, amounts), whatever the shell has.
export LANG=de_DE.UTF-8
# Typed keys without an X input method: through one, Mono's lookup of a typed umlaut ends the program.
export MONO_WINFORMS_XIM_STYLE=disabled
# Forms at their designed size: the default font is Liberation Sans (scripts/fonts.conf).
export FONTCONFIG_FILE="$PWD/scripts/fonts.conf"
# Without a display an Xvfb server is started that outlives this script, so that the program the
# launcher starts (and the launcher then ends) still has its display. Its keyboard is German (umlauts
# and ß have keys of their own); -noreset keeps that layout when the last client leaves.
if [ -z "$DISPLAY" ]; then
    n=99
    while [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
    Xvfb :$n -screen 0 1280x1024x24 -nolisten tcp -noreset >/dev/null 2>&1 &
    export DISPLAY=:$n
    sleep 1
    setxkbmap de
fi
if [ "$1" = launcher ]; then
    exec mono pro.handwerk.net/bin/Debug/net48/Garsalia.ProLauncherNet.exe
fi
exec mono pro.handwerk.net/bin/Debug/net48/pro.handwerk.net.exe
