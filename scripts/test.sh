#!/usr/bin/env bash
# Instal·la el que falti, prepara una base de dades de proves nova, compila i executa les proves.
set -euo pipefail
cd "$(dirname "$0")/.."
COM_PG="runuser -u postgres --"; [ "$(id -u)" = 0 ] || COM_PG="sudo -u postgres"
EXTRA_PAQUETS="mono-fastcgi-server4 nginx-light" scripts/setup.sh
scripts/servir.sh 8081 atura
$COM_PG psql -qc "drop database if exists gestiodespeses_proves"
scripts/setup.sh gestiodespeses_proves
# receptor SMTP local: desa el correu a la bústia (Maildir) $BUSTIA
BUSTIA=/tmp/gestiodespeses-correu
mkdir -p "$BUSTIA"/{tmp,new,cur}
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$BUSTIA" &
SMTP=$!
trap 'kill $SMTP 2>/dev/null || true; scripts/servir.sh 8081 atura' EXIT
dotnet build GestioDespeses.sln
# el lloc de les proves, sense pantalla: un camí que mostraria un MessageBox falla de seguida
env -u DISPLAY scripts/servir.sh 8081 gestiodespeses_proves
dotnet test GestioDespeses.sln --no-build
