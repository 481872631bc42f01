"""Stand-in for the Oracle Reports server (the rwservlet that ControladorImpresion11gDirecta calls): GET
/reports/rwservlet?report=...&userid=user/password@db&... answers application/pdf, a plain one-page PDF, ASCII only,
that shows the report name, the user and database, and every other parameter it was given. A request it cannot
serve answers text/html with the reason in a <pre>, as the real servlet does. pdf() also makes the PDF of the
rwrun60.exe stand-in (stubs/bin)."""
import urllib.parse


def pdf(p_report, p_parametros):
    """One-page PDF (Helvetica, WinAnsi) listing the report and its parameters; the bytes are ASCII only."""
    def literal(p_texto):
        # PDF literal string: non-ASCII characters as octal escapes of their Latin-1 code (WinAnsiEncoding).
        return '(' + ''.join('\\' + c if c in '\\()' else c if ' ' <= c <= '~' else '\\%03o' % (ord(c) & 0xFF)
                             for c in p_texto) + ')'
    lineas = ['Oracle Reports: ' + p_report] + ['%s = %s' % (nombre, valor) for nombre, valor in p_parametros]
    texto = 'BT /F1 10 Tf 50 800 Td 14 TL\n' + ''.join('%s Tj T*\n' % literal(l) for l in lineas) + 'ET'
    objetos = ['<< /Type /Catalog /Pages 2 0 R >>',
               '<< /Type /Pages /Kids [3 0 R] /Count 1 >>',
               '<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>',
               '<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>',
               '<< /Length %d >>\nstream\n%s\nendstream' % (len(texto), texto)]
    salida, posiciones = '%PDF-1.4\n', []
    for numero, objeto in enumerate(objetos, 1):
        posiciones.append(len(salida))
        salida += '%d 0 obj\n%s\nendobj\n' % (numero, objeto)
    xref = len(salida)
    salida += 'xref\n0 %d\n0000000000 65535 f \n' % (len(objetos) + 1) + ''.join('%010d 00000 n \n' % p for p in posiciones)
    salida += 'trailer\n<< /Size %d /Root 1 0 R >>\nstartxref\n%d\n%%%%EOF\n' % (len(objetos) + 1, xref)
    return salida.encode('ascii')


def error(p_razon):
    return 200, 'text/html', ('<html><body><h1>Oracle Reports</h1><pre>%s</pre></body></html>' % p_razon).encode('ascii', 'xmlcharrefreplace')


def rwservlet(metodo, ruta, consulta, cabeceras, cuerpo):
    if ruta != '/reports/rwservlet':
        return 404, 'text/plain', b'No encontrado'
    # The servlet's query is URL-encoded in ISO-8859-1 (ControladorImpresion11gDirecta.CodificarUrl).
    parametros = urllib.parse.parse_qsl(consulta, keep_blank_values=True, encoding='latin-1')
    valores = dict(parametros)
    report = valores.get('report', '')
    if not report.lower().endswith(('.rdf', '.rep')):
        return error('REP-0503: No ha especificado un nombre de informe valido: %s' % report)
    usuario, _, bd = valores.get('userid', '').partition('@')
    if not usuario.partition('/')[2] or not bd:
        return error('REP-0501: No se ha podido conectar con el usuario especificado (userid=usuario/password@bd).')
    lineas = [('userid', usuario.partition('/')[0] + '@' + bd)] + [(n, v) for n, v in parametros if n not in ('report', 'userid')]
    return 200, 'application/pdf', pdf(report, lineas)


RUTAS = {'/reports/': rwservlet}
