#!/usr/bin/env bash
# Builds the solution and runs every test under Mono; prints "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build SyreZa.sln -nologo -v q
bash stubs/db/start.sh   # the SQL Server stand-in (MariaDB); tests reset its database
bash stubs/servicios/iniciar.sh   # stand-ins of the outside services (SBS exchange rate, RUC, SMTP, printer)
bash stubs/sunat/iniciar.sh   # SUNAT web services stand-in (port 18083)
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)/xunit.console.exe
set +e
MONO_IOMAP=all LANG=es_PE.UTF-8 xvfb-run -a mono "$runner" tests/bin/Debug/BRAVONOR.SyreZa.Tests.dll -noshadow -xml tests/bin/resultados.xml "$@"
rc=$?
set -e
total=$(grep -o 'total="[0-9]*"' tests/bin/resultados.xml | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' tests/bin/resultados.xml | head -1 | tr -dc 0-9)
errors=$(grep -o 'errors="[0-9]*"' tests/bin/resultados.xml | head -1 | tr -dc 0-9)
echo "$((total - failed)) passed, $((failed + errors)) failed"
exit $rc
