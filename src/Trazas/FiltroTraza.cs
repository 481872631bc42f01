/*
 * Wraps another TraceListener and forwards Write and WriteLine text only when the filter is empty
 * or the whole message matches it. In the filter, % stands for any run of characters and _ for
 * exactly one, and characters are compared case-insensitively in the current culture. Flush is
 * passed straight through. TrazaFichero.Iniciar places this between the formatting listener and
 * the file listener.
 */
using System;
using System.Diagnostics;

namespace Dalrazo.Api.Trazas
{
    /// <summary>
    /// Listener que permite filtrar el texto que finalmente se llega a escribir
    /// </summary>
    internal class FiltroTraza : TraceListener
    {
        private string filtro;
        private TraceListener listener;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="FiltroTraza"/>
        /// </summary>
        /// <param name="filtro">Filtro</param>
        /// <param name="listener">Listener</param>
        public FiltroTraza(string filtro, TraceListener listener)
        {
            this.filtro = filtro;
            this.listener = listener;
        }

        public override void Flush()
        {
            listener.Flush();
        }

        public override void Write(string message)
        {
            // A null or empty filter lets everything through. Otherwise the pattern must cover the
            // whole message, so "error" does not match "an error" but "%error%" does.
            if (string.IsNullOrEmpty(filtro))
                listener.Write(message);
            else if (OracleLike(message, filtro))
                listener.Write(message);
        }

        public override void WriteLine(string message)
        {
            if (string.IsNullOrEmpty(filtro))
                listener.WriteLine(message);
            else if (OracleLike(message, filtro))
                listener.WriteLine(message);
        }

        private static bool Iguales(char a, char b) { return String.Equals(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase); }

        /// <summary>
        /// Walks both strings with pointers and relies on the terminating null char that fixed
        /// exposes after a string's last character. For pattern "%ab" and text "xaab", the % jumps
        /// to the first "a" at index 1. "a" matches but "b" meets "a", so the % is retried from
        /// index 2, where "ab" reaches both ends and the result is true.
        /// </summary>
        private static unsafe bool OracleLike(string texto, string patron)
        {
            if (texto == null)
                texto = "";

            fixed (char* str = texto, pattern = patron)
            {
                char* str2 = str;
                char* ptr = pattern;
                while (*ptr != '\0')
                {
                    if (*ptr == '%')
                    {
                        ptr++;
                        // A trailing % matches whatever text remains, including none.
                        if (*ptr == '\0')
                        {
                            return true;
                        }
                        while (*str2 != 0 && !Iguales(*ptr, *str2))
                        {
                            str2++;
                        }
                        if (*str2 == '\0')
                        {
                            return false;
                        }
                        char* ptr2 = str2;
                        char* ptr3 = ptr;
                        while (*str2 != 0 && *ptr != 0 && *ptr != '%' && (Iguales(*ptr, *str2) || *ptr == '_'))
                        {
                            str2++;
                            ptr++;
                        }
                        if (*str2 == '\0' && *ptr == '\0')
                        {
                            return true;
                        }
                        // The segment stopped before another %, so ptr is moved back onto the %
                        // and the search restarts one character after the last anchor.
                        if (*ptr != '%')
                        {
                            str2 = ptr2 + 1;
                            ptr = ptr3 - 1;
                        }
                    }
                    else
                    {
                        if (*str2 == '\0' || (*ptr != '_' && !Iguales(*ptr, *str2)))
                        {
                            return false;
                        }
                        str2++;
                        ptr++;
                    }
                }
                // Outside a % segment, the text must run out exactly when the pattern does.
                return *str2 == '\0';
            }
        }
    }
}
