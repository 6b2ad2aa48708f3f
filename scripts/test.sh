#!/usr/bin/env bash
# Instal·la el que falti, prepara una base de dades de proves nova, compila i executa les proves.
set -euo pipefail
cd "$(dirname "$0")/.."
COM_PG="runuser -u postgres --"; [ "$(id -u)" = 0 ] || COM_PG="sudo -u postgres"
scripts/setup.sh
$COM_PG psql -qc "drop database if exists gestiodespeses_proves" 
scripts/setup.sh gestiodespeses_proves
dotnet build GestioDespeses.sln
dotnet test GestioDespeses.sln --no-build
