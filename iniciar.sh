#!/usr/bin/env bash
# Compila, arranca el servidor de prueba de stubs/SqlServer (puerto 1433) con el esquema y los datos de ejemplo,
# y abre FirmasEnConstancias con Mono (bajo Xvfb si no hay pantalla). Al cerrar el programa se detiene el servidor.
set -e
cd "$(dirname "$0")"
PROYECTO=src/FirmasEnConstancias
dotnet build FirmasEnConstancias.slnx -v q -nologo
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll $PROYECTO/sql/FirmasEnConstancias.sql stubs/SqlServer/datos.sql &
SERVIDOR=$!
trap 'kill $SERVIDOR' EXIT
until (echo > /dev/tcp/localhost/1433) 2>/dev/null; do kill -0 $SERVIDOR; sleep 0.2; done
if [ -n "${DISPLAY:-}" ]; then mono $PROYECTO/bin/Debug/net48/FirmasEnConstancias.exe
else xvfb-run -a mono $PROYECTO/bin/Debug/net48/FirmasEnConstancias.exe; fi
