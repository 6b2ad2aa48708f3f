#!/usr/bin/env bash
# Instal·la el que falti, compila i serveix GestioDespeses a http://127.0.0.1:8080/ amb PostgreSQL,
# el receptor SMTP local i una pantalla Xvfb (:99) on el servidor mostra els seus MessageBox.
# Queda en primer pla fins a Ctrl-C, i llavors atura el que ha engegat.
set -euo pipefail
cd "$(dirname "$0")/.."
EXTRA_PAQUETS="mono-fastcgi-server4 nginx-light xvfb xdotool imagemagick" scripts/setup.sh
dotnet build GestioDespeses/GestioDespeses.csproj
BUSTIA=/tmp/gestiodespeses-correu
mkdir -p "$BUSTIA"/{tmp,new,cur}
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$BUSTIA" &
SMTP=$!
export DISPLAY=:99
Xvfb :99 -screen 0 1280x800x24 >/dev/null 2>&1 &
XVFB=$!
trap 'scripts/servir.sh 8080 atura; kill $SMTP $XVFB 2>/dev/null || true' EXIT
scripts/servir.sh 8080
echo "GestioDespeses: http://127.0.0.1:8080/ (Ctrl-C per aturar)"
wait $XVFB
