#!/usr/bin/env bash
# Construye y sirve src/ con fastcgi-mono-server4 detrás de nginx en 127.0.0.1:${PUERTO:-8080} hasta que se detenga.
set -euo pipefail
raiz=$(cd "$(dirname "$0")" && pwd)
puerto=${PUERTO:-8080}
puerto_fastcgi=${PUERTO_FASTCGI:-9000}
local=$raiz/local
mkdir -p "$local/nginx" "$local/trazas" "$local/accesos"

dotnet build "$raiz/src/Dalrazo.Api.csproj" -nologo -v q

# Base de datos sustituta: se crea la primera vez (las cuentas y filas las pone quien la usa).
bd=${BD:-erp}
"$raiz/stubs/db/crear.sh" --si-falta "$bd"

cat > "$local/nginx/nginx.conf" <<CONF
worker_processes 1;
pid $local/nginx/nginx.pid;
error_log $local/nginx/error.log;
daemon off;
events { worker_connections 64; }
http {
  access_log $local/nginx/access.log;
  client_body_temp_path $local/nginx/body;
  fastcgi_temp_path $local/nginx/fastcgi;
  proxy_temp_path $local/nginx/proxy;
  scgi_temp_path $local/nginx/scgi;
  uwsgi_temp_path $local/nginx/uwsgi;
  server {
    listen 127.0.0.1:$puerto;
    root $raiz/src;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$puerto_fastcgi;
    }
  }
}
CONF

pids=()
sustitutos=
trap 'kill "${pids[@]}" $sustitutos 2>/dev/null || true' EXIT INT TERM
FICHEROS_RAIZ="$local/ficheros" python3 "$raiz/stubs/servidor/servidor.py" &
sustitutos=$!
# rwrun60.exe (impresión 7i) se busca en el PATH.
export PATH="$raiz/stubs/bin:$PATH"
(cd "$raiz/src" && MONO_IOMAP=all exec fastcgi-mono-server4 /applications=/:"$raiz/src" /socket=tcp:127.0.0.1:$puerto_fastcgi /printlog=false >"$local/fastcgi.log" 2>&1) &
pids+=($!)
nginx -c "$local/nginx/nginx.conf" &
pids+=($!)
echo "Sirviendo en http://127.0.0.1:$puerto/"
wait -n "${pids[@]}"
