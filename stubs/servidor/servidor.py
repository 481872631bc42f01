#!/usr/bin/env python3
"""Stand-ins for the HTTP servers that Dalrazo.Api calls, on one port of this machine (127.0.0.1:8090 unless
PUERTO_SUSTITUTOS says otherwise). Each module of this folder that defines RUTAS, a dict from a path prefix to a
function (metodo, ruta, consulta, cabeceras, cuerpo) -> (estado, tipo_contenido, bytes), serves those paths."""
import http.server
import importlib
import os
import pkgutil
import sys
import urllib.parse

sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))
RUTAS = {}
for modulo in pkgutil.iter_modules([os.path.dirname(os.path.abspath(__file__))]):
    if modulo.name != 'servidor':
        RUTAS.update(getattr(importlib.import_module(modulo.name), 'RUTAS', {}))


class Manejador(http.server.BaseHTTPRequestHandler):
    def atender(self):
        url = urllib.parse.urlsplit(self.path)
        longitud = int(self.headers.get('Content-Length') or 0)
        cuerpo = self.rfile.read(longitud) if longitud else b''
        prefijo = max((p for p in RUTAS if url.path.startswith(p)), key=len, default=None)
        if prefijo is None:
            estado, tipo, datos = 404, 'text/plain', b'No encontrado'
        else:
            estado, tipo, datos = RUTAS[prefijo](self.command, url.path, url.query, self.headers, cuerpo)
        self.send_response(estado)
        self.send_header('Content-Type', tipo)
        self.send_header('Content-Length', str(len(datos)))
        self.end_headers()
        self.wfile.write(datos)

    do_GET = do_PUT = do_POST = do_DELETE = atender


if __name__ == '__main__':
    puerto = int(os.environ.get('PUERTO_SUSTITUTOS', '8090'))
    http.server.ThreadingHTTPServer(('127.0.0.1', puerto), Manejador).serve_forever()
