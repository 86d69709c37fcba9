#!/usr/bin/env bash
# Installs the Debian packages the library module needs: Mono (runtime, C# compiler for the
# pages compiled at run time, System.Web, SQLite binding), the fastcgi server, nginx, SQLite
# and libgdiplus (System.Drawing).
set -e
pkgs="mono-runtime mono-mcs mono-fastcgi-server4 libmono-system-web4.0-cil libmono-system-web-extensions4.0-cil
 libmono-sqlite4.0-cil libsqlite3-0 sqlite3 libgdiplus nginx-light"
missing=""
for p in $pkgs; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends $missing
fi
