"""Stand-in for the file API that Ficheros.cs calls in its "api" mode (setting obtener_imagenes_metodo=api), at the
setting url_api_ficheros = http://127.0.0.1:8090/ficheros/api/ (with its trailing "/": Ficheros.cs appends
"Documentos"). It keeps the documents in a folder of this machine, FICHEROS_RAIZ (by default <tmp>/dalrazo_ficheros),
where a path sent by the caller ("C:\\dir\\a.png", "/dir/a.png") becomes <folder>/dir/a.png:
  GET    .../Documentos?path=<path>                  -> Resultado {Ok, Mensaje, Objeto: {Folder, Nombre, FullName, Size,
                                                        Contenido (base64), Existe}}; a missing file has Existe false
  PUT    .../Documentos {contenido, nombre, base64}  -> stores contenido (base64, or text when base64 is false) as nombre
  DELETE .../Documentos {path}                       -> removes the document
Replies are 200 with a Resultado, Ok false and the reason in Mensaje when the request cannot be served."""
import base64
import json
import os
import tempfile
import urllib.parse

RAIZ = os.environ.get('FICHEROS_RAIZ') or os.path.join(tempfile.gettempdir(), 'dalrazo_ficheros')


def resultado(ok, mensaje=None, objeto=None):
    return 200, 'application/json; charset=utf-8', json.dumps({'Ok': ok, 'Mensaje': mensaje, 'Objeto': objeto}).encode()


def fichero(ruta):
    """The file of the folder for a caller's path; None if the path is empty or leaves the folder."""
    ruta = (ruta or '').replace('\\', '/')
    if len(ruta) > 1 and ruta[1] == ':':
        ruta = ruta[2:]
    partes = [p for p in ruta.split('/') if p not in ('', '.')]
    if not partes or '..' in partes:
        return None
    return os.path.join(RAIZ, *partes)


def documentos(metodo, ruta, consulta, cabeceras, cuerpo):
    if ruta != '/ficheros/api/Documentos':
        return 404, 'text/plain', b'No encontrado'
    try:
        datos = json.loads(cuerpo or b'{}') if metodo != 'GET' else {}
    except ValueError as ex:
        return resultado(False, 'JSON no valido: %s' % ex)
    if metodo == 'GET':
        camino = urllib.parse.parse_qs(consulta, keep_blank_values=True).get('path', [''])[0]
        destino = fichero(camino)
        if destino is None:
            return resultado(False, 'Ruta no valida: %r' % camino)
        corte = max(camino.rfind('/'), camino.rfind('\\'))
        objeto = {'Folder': camino[:max(corte, 0)], 'Nombre': camino[corte + 1:], 'FullName': camino,
                  'Size': None, 'Contenido': None, 'Existe': os.path.isfile(destino)}
        if objeto['Existe']:
            with open(destino, 'rb') as f:
                contenido = f.read()
            objeto.update(Size=len(contenido), Contenido=base64.b64encode(contenido).decode())
        return resultado(True, None, objeto)
    if metodo == 'PUT':
        destino = fichero(datos.get('nombre'))
        if destino is None:
            return resultado(False, 'Ruta no valida: %r' % datos.get('nombre'))
        contenido = datos.get('contenido') or ''
        try:
            contenido = base64.b64decode(contenido, validate=True) if datos.get('base64') else contenido.encode()
        except ValueError as ex:
            return resultado(False, 'Contenido no valido: %s' % ex)
        os.makedirs(os.path.dirname(destino), exist_ok=True)
        with open(destino, 'wb') as f:
            f.write(contenido)
        return resultado(True)
    if metodo == 'DELETE':
        destino = fichero(datos.get('path'))
        if destino is None or not os.path.isfile(destino):
            return resultado(False, 'No existe: %r' % datos.get('path'))
        os.remove(destino)
        return resultado(True)
    return 405, 'text/plain', b'Metodo no permitido'


RUTAS = {'/ficheros/': documentos}
