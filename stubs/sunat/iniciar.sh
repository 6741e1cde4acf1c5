#!/usr/bin/env bash
# Inicia, si no está ya en marcha, el sustituto de los servicios web SUNAT (SunatStandIn.exe, con mono) en
# http://127.0.0.1:18083/ (billService, billConsultService, billValidService: el app.config apunta ahí).
# Compila si falta el exe. pid, log y lo recibido (recibidos/, cdr/, estado.txt) en run/ (ignorado por git).
set -euo pipefail
PUERTO=18083
AQUI="$(cd "$(dirname "$0")" && pwd)"
RUN="$AQUI/run"
EXE="$AQUI/bin/Debug/SunatStandIn.exe"
mkdir -p "$RUN"
if [ -f "$RUN/sunat.pid" ] && kill -0 "$(cat "$RUN/sunat.pid")" 2>/dev/null; then exit 0; fi
[ -f "$EXE" ] || dotnet build "$AQUI/SunatStandIn.csproj" -nologo -v q >/dev/null
setsid nohup mono "$EXE" "$PUERTO" "$RUN" >>"$RUN/sunat.log" 2>&1 </dev/null &
echo $! >"$RUN/sunat.pid"
for _ in $(seq 100); do
    if (exec 3<>"/dev/tcp/127.0.0.1/$PUERTO") 2>/dev/null; then exit 0; fi
    sleep 0.1
done
echo "No se pudo iniciar el sustituto SUNAT en el puerto $PUERTO (ver $RUN/sunat.log)" >&2
exit 1
