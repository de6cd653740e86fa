#!/bin/bash
# Startet die Dienste, die Stand-ins und das Programm (Konfiguration in $HOME/Pruef_config_switch).
set -e
cd "$(dirname "$0")/.."
bash scripts/dienste.sh
export LANG=de_DE.UTF-8 MONO_IOMAP=all DISPLAY=${DISPLAY:-:99}
export MVCAM_BILD="$PWD/stubs/kamera.png"
dotnet build src/Switch_Pruefsoftware.csproj
mono src/bin/Debug/net48/Switch_Pruefsoftware.exe
