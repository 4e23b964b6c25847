#!/bin/sh
# Installs what the program and its tests need and this machine lacks:
# Mono with WinForms and System.Data, libgdiplus, Xvfb and PostgreSQL (Debian's packages).
set -e
PKGS="mono-devel libmono-system-windows-forms4.0-cil libmono-system-data4.0-cil libgdiplus xvfb postgresql"
if ! dpkg -s $PKGS >/dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $PKGS >/dev/null
fi
