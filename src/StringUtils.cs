using System;


namespace Dalrazo.Api
{
    /// <summary>
    /// Clase de utilidades para cadenas de caracteres
    /// </summary>
    public static class StringUtils
    {
        /// <summary>
        /// Comparar si dos caracteres son iguales
        /// </summary>
        /// <param name="p_caracter1">Primer carácter a comparar</param>
        /// <param name="p_caracter2">Segundo carácter a comparar</param>
        /// <returns><c>true</c> si son iguales, <c>false</c> en otro caso</returns>
        private static bool Iguales(char p_caracter1, char p_caracter2)
        {
            // Compares one-character strings with current-culture case folding, so 'a' equals 'A'.
            return string.Equals(Convert.ToString(p_caracter1), Convert.ToString(p_caracter2), StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Realiza una comparación similar al operador LIKE
        /// </summary>
        /// <param name="p_texto">Cadena de texto que queremos compara</param>
        /// <param name="p_patron">Patrón de comparación. Caracteres comodín de una sola letra están representados por ? y de varios por *</param>
        /// <returns><c>true</c> si la cadena cumple el patrón</returns>
        public static bool Like(this string p_texto, string p_patron)
        {
            // A null text is matched as the empty string, so a null text against '*' is true.
            if (p_texto is null)
                p_texto = "";

            unsafe
            {
                // Pinned strings end in '\0', which every loop uses as its terminator.
                fixed (char* s = p_texto, p = p_patron)
                {
                    // Walk the two strings char by char, checking for matches,
                    // jumping ahead when we find wildcards
                    var sp = s;
                    var pp = p;

                    while (*pp != '\0')
                    {
                        if (*pp == '*')
                        {
                            // Skip the wildcard
                            pp++;

                            // A pattern ending in a wildcard matches the rest of the string
                            if (*pp == '\0')
                                return true;

                            // Jump forward until we match the next pattern character
                            while (*sp != '\0' && !Iguales(*pp, *sp))
                                sp++;

                            // We ran out of string, not a match
                            if (*sp == '\0')
                                return false;

                            // z and qp remember where this attempt started, so a failed attempt
                            // can restart one character later.
                            var z = sp;
                            var qp = pp;

                            // While we have matches, advance our source and pattern pointers
                            // until we get to the end of the string or hit a wildcard
                            while (*sp != '\0' && *pp != '\0' && *pp != '*' && (Iguales(*pp, *sp) || *pp == '?'))
                            {
                                sp++;
                                pp++;
                            }

                            // If we've matched clear to the end of both, we've got a match
                            if (*sp == '\0' && *pp == '\0')
                                return true;

                            // If we didn't stop on a wildcard, back up to the previous one
                            // and retry one character further along the string
                            if (*pp != '*')
                            {
                                sp = z + 1;
                                // pp goes back onto the '*' itself, so the next outer iteration
                                // reruns the wildcard scan from sp. Example: 'abcbd' against '*bd'
                                // first tries at index 1 and fails at 'c'. It then retries from
                                // index 2 and matches at index 3.
                                pp = qp - 1;
                            }
                        }
                        else
                        {
                            // '?' matches exactly one character and fails at the end of the text.
                            if (*sp == '\0' || (*pp != '?' && !Iguales(*pp, *sp)))
                                return false;

                            sp++;
                            pp++;
                        }
                    }

                    // The pattern is used up; the match holds only if the text is too.
                    return *sp == '\0';
                }
            }
        }
    }
}
