using System;
using System.Linq;

namespace Dalrazo.Api.RF
{
    /// <summary>
    /// Same scan layout as delivery notes, but the line part of an order must also be numeric.
    /// </summary>
    public class Pedido
    {
        /// <summary>
        /// Método que, dada una lectura de pedido tipo QR, la descompone en sus partes que son empresa y número de pedido.
        /// </summary>
        public static (string, int) DescomponerLectura(string p_lecturaPedido, string v_separador)
        {
            // Analizar qr recibido
            var v_partes = p_lecturaPedido.Split(v_separador[0]).Select(p_parte => p_parte?.Trim()).ToArray();
            // Splitting on the separator's first character means "EMP;12" gives ("EMP", 12). A
            // doubled separator gives three parts and is rejected.
            if (v_partes.Length != 2) throw new Exception("Formato de pedido incorrecto; se esperaba un único carácter separador pero no se ha encontrado o se ha encontrado más de uno.");
            // ... empresa
            var v_empresa = v_partes[0];
            // ... número
            if (!int.TryParse(v_partes[1], out int v_numero)) throw new Exception("Formato de pedido incorrecto; no es un número de pedido válido.");

            // resultado
            return (v_empresa, v_numero);
        }

        /// <summary>
        /// Método que, dada una lectura de linea de pedido tipo QR, la descompone en sus partes que son empresa, pedido y número de línea.
        /// </summary>
        public static (string, int, int) DescomponerLecturaLinea(string p_lecturaPedido, string v_separador)
        {
            // Analizar qr recibido
            var v_partes = p_lecturaPedido.Split(v_separador[0]).Select(p_parte => p_parte?.Trim()).ToArray();
            // Whitespace around each part is trimmed before parsing, so " EMP ; 12 ; 3 " gives
            // ("EMP", 12, 3). An int.TryParse failure, including a value outside the int range,
            // throws.
            if (v_partes.Length != 3) throw new Exception("Formato de pedido incorrecto; se esperaban unicamente dos caracteres separadores.");
            // ... empresa
            var v_empresa = v_partes[0];
            // ... número
            if (!int.TryParse(v_partes[1], out int v_numero)) throw new Exception("Formato de pedido incorrecto; no es un número de pedido válido.");
            // ... linea
            if (!int.TryParse(v_partes[2], out int v_linea)) throw new Exception("Formato de pedido incorrecto; no es un número de pedido válido.");

            // resultado
            return (v_empresa, v_numero, v_linea);
        }
    }
}
