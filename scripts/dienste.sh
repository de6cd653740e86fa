#!/bin/bash
# Installiert, was fehlt, und startet die Dienste und Stand-ins, die Programm und Tests brauchen:
# PostgreSQL, MariaDB (zentrale Prüfdatenbank), CUPS mit cups-pdf als Standarddrucker, Xvfb und
# die Stand-ins für Netzteil (5025), IO-Cube (80) und Netzwerkanalysator (9500) auf 127.0.0.1.
set -e
cd "$(dirname "$0")/.."
export DEBIAN_FRONTEND=noninteractive
if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null || ! command -v pg_ctlcluster >/dev/null \
   || ! command -v mariadbd >/dev/null || ! command -v lpadmin >/dev/null || ! [ -e /usr/lib/cups/backend/cups-pdf ] || ! command -v pdftotext >/dev/null; then
  apt-get update -qq
  apt-get install -y -qq mono-complete xvfb postgresql mariadb-server cups printer-driver-cups-pdf poppler-utils gcc >/dev/null
fi

# Lokale Datenbank-Ausgabe (PostgreSQL): Rolle pruefer/pruefer, darf Datenbanken anlegen.
service postgresql start >/dev/null
su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname='pruefer'\"" | grep -q 1 \
  || su postgres -c "psql -qc \"CREATE USER pruefer WITH PASSWORD 'pruefer' CREATEDB\""
# Npgsql verbindet ohne Datenbanknamen zur Datenbank des Benutzers.
su postgres -c "psql -lqt" | cut -d'|' -f1 | grep -qw pruefer || su postgres -c "createdb -O pruefer pruefer"

# Zentrale Prüfdatenbank (MariaDB): Datenbank mtsdb, Benutzer pruefer/pruefer, Schema aus src/.
service mariadb start >/dev/null
mysql -e "CREATE DATABASE IF NOT EXISTS mtsdb;
  CREATE USER IF NOT EXISTS 'pruefer'@'localhost' IDENTIFIED BY 'pruefer';
  CREATE USER IF NOT EXISTS 'pruefer'@'127.0.0.1' IDENTIFIED BY 'pruefer';
  GRANT ALL PRIVILEGES ON mtsdb.* TO 'pruefer'@'localhost';
  GRANT ALL PRIVILEGES ON mtsdb.* TO 'pruefer'@'127.0.0.1'; FLUSH PRIVILEGES;"
mysql mtsdb < src/valdalio_db.sql

# Drucker für die Unterschrift-Ausgabe: cups-pdf schreibt nach $HOME/PDF/.
service cups start >/dev/null
for i in $(seq 20); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.5; done
lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
lpadmin -d PDF

# Bildschirm
if ! pgrep -x Xvfb >/dev/null; then
  nohup Xvfb :99 -screen 0 1400x900x24 >/tmp/xvfb.log 2>&1 &
  sleep 1
fi

# Stand-ins der Geräte (alte Instanzen werden ersetzt)
for stub in netzteil cube analysator; do
  pkill -f "stubs/$stub.py" || true
  nohup setsid python3 "stubs/$stub.py" >"/tmp/$stub.log" 2>&1 < /dev/null &
done
sleep 1
