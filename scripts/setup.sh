#!/usr/bin/env bash
# Instal·la el que falti (Debian), engega PostgreSQL i crea la base de dades, l'esquema i les dades inicials si no hi són.
# Es pot tornar a executar sense perill. Ús: scripts/setup.sh [base de dades]
set -euo pipefail
cd "$(dirname "$0")/.."
BD="${1:-gestiodespeses}"
SUDO=""; COM_PG="runuser -u postgres --"
[ "$(id -u)" = 0 ] || { SUDO="sudo"; COM_PG="sudo -u postgres"; }

PAQUETS="mono-complete postgresql python3-aiosmtpd ${EXTRA_PAQUETS:-}"
FALTEN=""
for p in $PAQUETS; do
    dpkg -s "$p" >/dev/null 2>&1 || FALTEN="$FALTEN $p"
done
if [ -n "$FALTEN" ]; then
    $SUDO apt-get update -q
    DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y -q --no-install-recommends $FALTEN
fi

VERSIO=$(ls /etc/postgresql | sort -n | tail -1)
$SUDO pg_ctlcluster "$VERSIO" main start 2>/dev/null || true
for i in $(seq 30); do
    $COM_PG psql -qAtc "select 1" >/dev/null 2>&1 && break
    sleep 1
done

PSQL="$COM_PG psql -v ON_ERROR_STOP=1 -qAt"
if [ -z "$($PSQL -c "select 1 from pg_roles where rolname='gestio'")" ]; then
    $PSQL -c "create role gestio login password 'gestio'"
fi
if [ -z "$($PSQL -c "select 1 from pg_database where datname='$BD'")" ]; then
    $PSQL -c "create database $BD owner gestio"
fi
export PGPASSWORD=gestio
PSQLG="psql -v ON_ERROR_STOP=1 -qAt -h 127.0.0.1 -U gestio -d $BD"
if [ -z "$($PSQLG -c "select 1 from pg_tables where tablename='dbsolicitud'")" ]; then
    $PSQLG -f db/schema.sql
    $PSQLG -f db/seed.sql
fi
