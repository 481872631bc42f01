"""Stand-in for the geocoding service that Models/Geolocalizacion.cs calls (GeoCodeFarm's v3 XML forward lookup), with the
URL template http://127.0.0.1:8090/geocodificacion/v3/xml/forward/?addr={0}&country={1}. It answers the XML that the
code reads: STATUS/access and RESULTS/result/COORDINATES/latitude|longitude. The coordinates are computed from the
address sent (addr, URL-decoded): with s the sum of its character codes, latitude = 36 + (s % 8000) / 1000 and
longitude = -9 + (s % 12000) / 1000, written with six decimals.
An address that contains LIMITE_CONSULTAS gets the reply at the query limit (access OVER_QUERY_LIMIT, the value
for the setting query_limit_key) and one that contains SIN_RESULTADOS a reply without RESULTS."""
import urllib.parse
from xml.sax.saxutils import escape

LIMITE = 'OVER_QUERY_LIMIT'


def coordenadas(direccion):
    s = sum(ord(c) for c in direccion)
    return '%.6f' % (36 + (s % 8000) / 1000), '%.6f' % (-9 + (s % 12000) / 1000)


def geocodificar(metodo, ruta, consulta, cabeceras, cuerpo):
    if metodo != 'GET' or ruta.rstrip('/') != '/geocodificacion/v3/xml/forward':
        return 404, 'text/plain', b'No encontrado'
    direccion = urllib.parse.parse_qs(consulta, keep_blank_values=True).get('addr', [''])[0]
    if 'LIMITE_CONSULTAS' in direccion:
        estado, resultados = '<access>%s</access><status>FAILED, ACCESS_DENIED</status>' % LIMITE, ''
    elif 'SIN_RESULTADOS' in direccion or not direccion.strip():
        estado, resultados = '<access>KEY_VALID, ACCESS_GRANTED</access><status>FAILED, NO_RESULTS</status>', ''
    else:
        latitud, longitud = coordenadas(direccion)
        estado = '<access>KEY_VALID, ACCESS_GRANTED</access><status>SUCCESS</status>'
        resultados = ('<RESULTS><result><result_number>1</result_number><formatted_address>%s</formatted_address>'
                      '<COORDINATES><latitude>%s</latitude><longitude>%s</longitude></COORDINATES></result></RESULTS>'
                      % (escape(direccion), latitud, longitud))
    xml = ('<?xml version="1.0" encoding="UTF-8"?><geocoding_results><STATUS>%s<address_provided>%s</address_provided>'
           '</STATUS>%s</geocoding_results>' % (estado, escape(direccion), resultados))
    return 200, 'application/xml; charset=utf-8', xml.encode()


RUTAS = {'/geocodificacion/': geocodificar}
