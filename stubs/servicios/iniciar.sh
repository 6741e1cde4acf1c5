#!/usr/bin/env bash
# Inicia, si no están ya en marcha, los sustitutos locales de los servicios externos (salvo SUNAT).
# Puertos fijos en 127.0.0.1 (app.config, la empresa y la impresora de la semilla apuntan a ellos):
PUERTO_RUC=18081        # RutaConsultaRUC = http://127.0.0.1:18081/ruc/{0}
PUERTO_SBS=18082        # http_proxy=http://127.0.0.1:18082 para las páginas de www.sbs.gob.pe
PUERTO_SMTP=2525        # SMTP sin SSL; cada mensaje queda en run/correos/*.eml
PUERTO_TICKETERA=9100   # ticketera (DireccionRed 127.0.0.1:9100); cada trabajo queda en run/tickets/*.bin
# pids y logs en run/ (ignorado por git).
set -euo pipefail
AQUI="$(cd "$(dirname "$0")" && pwd)"
RUN="$AQUI/run"
mkdir -p "$RUN"

iniciar() { # servicio puerto [carpeta]
    local servicio=$1 puerto=$2
    if [ -f "$RUN/$servicio.pid" ] && kill -0 "$(cat "$RUN/$servicio.pid")" 2>/dev/null; then return 0; fi
    setsid nohup python3 "$AQUI/servicios.py" "$@" >>"$RUN/$servicio.log" 2>&1 </dev/null &
    echo $! >"$RUN/$servicio.pid"
    for _ in $(seq 50); do
        if (exec 3<>"/dev/tcp/127.0.0.1/$puerto") 2>/dev/null; then return 0; fi
        sleep 0.1
    done
    echo "No se pudo iniciar $servicio en el puerto $puerto (ver $RUN/$servicio.log)" >&2
    return 1
}

iniciar ruc "$PUERTO_RUC"
iniciar sbs "$PUERTO_SBS"
iniciar smtp "$PUERTO_SMTP" "$RUN/correos"
iniciar ticketera "$PUERTO_TICKETERA" "$RUN/tickets"
