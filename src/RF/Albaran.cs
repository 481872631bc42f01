using System;
using System.Linq;

namespace Dalrazo.Api.RF
{
    /// <summary>
    /// Parses handheld scans of delivery notes as "company&lt;sep&gt;number" or
    /// "company&lt;sep&gt;number&lt;sep&gt;location"; any malformed scan throws, and nothing is
    /// returned partially.
    /// </summary>
    public class Albaran
    {
        /// <summary>
        /// Método que, dada una lectura de albarán tipo QR, la descompone en sus partes que son empresa y número de albarán.
        /// </summary>
        public static (string, int) DescomponerLectura(string p_lecturaAlbaran, string v_separador)
        {
            // Analizar qr recibido
            var v_partes = p_lecturaAlbaran.Split(v_separador[0]).Select(p_parte => p_parte?.Trim()).ToArray();
            // Only the first character of the separator string is used, so an empty separator
            // throws before splitting. Parts are trimmed but empty ones are kept, so "A;" still
            // yields two parts and then fails the number check.
            if (v_partes.Length != 2) throw new Exception("Formato de albarán incorrecto; se esperaba un único carácter separador pero no se ha encontrado o se ha encontrado más de uno.");
            // ... empresa
            var v_empresa = v_partes[0];
            // ... número
            if (!int.TryParse(v_partes[1], out int v_numero)) throw new Exception("Formato de albarán incorrecto; no es un número de albarán válido.");

            // resultado
            return (v_empresa, v_numero);
        }

        /// <summary>
        /// Método que, dada una lectura de linea de albarán tipo QR, la descompone en sus partes que son empresa, número de albarán y localización de la línea.
        /// </summary>
        public static (string, int, string) DescomponerLecturaLinea(string p_lecturaAlbaran, string v_separador)
        {
            // Analizar qr recibido
            var v_partes = p_lecturaAlbaran.Split(v_separador[0]).Select(p_parte => p_parte?.Trim()).ToArray();
            // Exactly three parts are required; the location part is returned as text after
            // trimming, and it may be empty.
            if (v_partes.Length != 3) throw new Exception("Formato de albarán incorrecto; se esperaban unicamente dos caracteres separadores.");
            // ... empresa
            var v_empresa = v_partes[0];
            // ... número
            if (!int.TryParse(v_partes[1], out int v_numero)) throw new Exception("Formato de albarán incorrecto; no es un número de albarán válido.");
            // ... localización de la línea
            var v_localizacion = v_partes[2];

            // resultado
            return (v_empresa, v_numero, v_localizacion);
        }
    }
}
