#!/bin/bash
# Installiert und startet alles Nötige, baut die Lösung und führt alle Tests aus.
set -e
cd "$(dirname "$0")/.."
# Der Cube-Stand-in liest die Eingänge der Tests aus einer Kopie, die die Tests ändern dürfen.
export CUBE_EINGAENGE=/tmp/cube_eingaenge_test.txt
cp stubs/cube_eingaenge.txt "$CUBE_EINGAENGE"
bash scripts/dienste.sh
export LANG=de_DE.UTF-8 MONO_IOMAP=all DISPLAY=${DISPLAY:-:99} DOTNET_CLI_UI_LANGUAGE=en
export MVCAM_BILD="$PWD/stubs/kamera.png"
dotnet build Switch_Pruefsoftware.slnx
# Eigenes, leeres Home: der Konfigurationsordner <home>/Pruef_config_switch der Tests.
HOME="$(mktemp -d)" dotnet test tests/Switch_Pruefsoftware.Tests --no-build
