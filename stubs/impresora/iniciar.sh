#!/usr/bin/env bash
# Sustituto de la impresora del sistema (para IMPRIMIR de grillas y reportes; la ticketera va aparte, por red):
# inicia CUPS (cupsd) si no está en marcha y agrega una sola vez la cola PDF de cups-pdf (Debian
# `cups` y `printer-driver-cups-pdf`) como impresora predeterminada. Cada trabajo queda como PDF en la
# carpeta `Out` de /etc/cups/cups-pdf.conf (`Out ${HOME}/PDF`: ~/PDF del usuario que imprime, /root/PDF si es root).
set -euo pipefail
COLA=PDF
if ! LC_ALL=C lpstat -r 2>/dev/null | grep -q 'is running'; then
    cupsd
    for _ in $(seq 50); do
        LC_ALL=C lpstat -r 2>/dev/null | grep -q 'is running' && break
        sleep 0.1
    done
fi
if ! lpstat -v "$COLA" >/dev/null 2>&1; then
    lpadmin -p "$COLA" -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -o printer-is-shared=no
    lpadmin -d "$COLA"
fi
