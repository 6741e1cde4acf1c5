#!/usr/bin/env bash
# Inicia SyreZa: compila si hace falta, levanta la base (MariaDB, sustituto de SQL Server) y los servicios
# sustitutos, y ejecuta el programa con la cultura es-PE (frmInicio no acepta otra; Mono trae sus datos).
set -euo pipefail
cd "$(dirname "$0")"
raiz=$(pwd)
bin=$raiz/BRAVONOR.SyreZa.Winforms/bin/Debug
exe=$bin/BRAVONOR.SyreZa.Winforms.exe
if [ ! -f "$exe" ] || [ -n "$(find . -path ./stubs/db/data -prune -o -path '*/obj' -prune -o -path '*/bin' -prune -o -newer "$exe" \( -name '*.cs' -o -name '*.csproj' -o -name '*.resx' -o -name app.config \) -print -quit)" ]; then
  dotnet build BRAVONOR.SyreZa.Winforms/ -nologo -v q
  touch "$exe"
fi
bash stubs/db/start.sh
bash stubs/servicios/iniciar.sh
bash stubs/sunat/iniciar.sh
bash stubs/impresora/iniciar.sh
# Assembly.LoadFile necesita la ruta absoluta de la carpeta del proveedor (providerName "ruta;dll;namespace;clase").
sed -i "s|providerName=\"[^;\"]*;|providerName=\"$bin;|" "$exe.config"
unset LC_ALL
export LANG=es_PE.UTF-8 MONO_IOMAP=all http_proxy=http://127.0.0.1:18082 no_proxy=127.0.0.1,localhost
exec mono "$exe" "$@"
