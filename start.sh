#!/bin/bash
# Запуск программы: сборка, замена ЭБУ (stubs/ecu_standin.py) на порту COM1 в папке программы
# и сама программа под Mono с библиотекой libttyshim.so, которая даёт Mono открыть псевдотерминал.
set -e
cd "$(dirname "$0")"
dotnet build src/OBD_PCScanner/OBD_PCScanner.csproj
cd src/OBD_PCScanner/bin/Debug/net48
python3 ../../../../../stubs/ecu_standin.py COM1 &
ECU=$!
trap 'kill $ECU' EXIT
LD_PRELOAD="$PWD/libttyshim.so" mono OBD_PCScanner.exe
