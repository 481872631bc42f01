#!/usr/bin/env bash
# Crea la base de datos de pruebas, arranca el sitio con ./run.sh (y los sustitutos) y ejecuta las pruebas.
set -euo pipefail
raiz=$(cd "$(dirname "$0")/.." && pwd)
cd "$raiz"
stubs/db/crear.sh erp_pruebas dalrazo_pruebas dalrazo_pruebas
dotnet build tests/Dalrazo.Api.Tests -nologo -v q
mkdir -p local
./run.sh > local/run.log 2>&1 &
sitio=$!
trap 'kill $sitio 2>/dev/null || true; wait $sitio 2>/dev/null || true' EXIT
for i in $(seq 120); do
  curl -s -o /dev/null http://127.0.0.1:${PUERTO:-8080}/swagger/docs/v1 && break
  kill -0 $sitio 2>/dev/null || { cat local/run.log; exit 1; }
  sleep 1
done
SITIO=http://127.0.0.1:${PUERTO:-8080}/ dotnet test tests/Dalrazo.Api.Tests --no-build
