using System;
using System.Collections.Generic;
using System.Linq;

namespace Dalrazo.Api.Models
{
    /// <summary>
    /// Clase para la paginación de datos.
    /// </summary>
    /// <!-- published public -->
    public static class Paginado
    {
        /// <summary>
        /// Paginado de datos.
        /// </summary>
        /// <typeparam name="T">Tipo de datos para el array de salida</typeparam>
        /// <param name="p_pagina">Número de página</param>
        /// <param name="p_numeroElementos">Número de elementos por página</param>
        /// <param name="p_datos">Enumerador con todos los datos a paginar</param>
        /// <returns></returns>
        public static T[] Crear<T>(int p_pagina, int? p_numeroElementos, IEnumerable<T> p_datos)
        {
            return Paginado.Crear(p_pagina, p_numeroElementos, p_datos, p_dato => p_dato);
        }

        /// <summary>
        /// Paginado y mapeado de datos.
        /// </summary>
        /// <typeparam name="T">Tipo de datos de entrada.</typeparam>
        /// <typeparam name="U">Tipo de datos de salida.</typeparam>
        /// <param name="p_pagina">Número de página. Si es negativo, las páginas se cuentan desde el final.</param>
        /// <param name="p_numeroElementos">Número de elementos por página. Si es nulo o 0, no se paginará.</param>
        /// <param name="p_datos">Enumerador con todos los datos a paginar</param>
        /// <param name="p_func">Función para mapear los datos.</param>
        /// <returns>Lista de elementos paginada y mapeada.</returns>
        public static U[] Crear<T, U>(int p_pagina, int? p_numeroElementos, IEnumerable<T> p_datos, Func<T, U> p_func)
        {
            IEnumerable<T> datos;
            // When the page size is null or 0, every element is returned and the page number is
            // ignored.
            if (!p_numeroElementos.HasValue || p_numeroElementos.Value == 0)
            {
                datos = p_datos;
            }
            else
            {
                var numeroElementos = p_numeroElementos.Value;

                if (p_pagina >= 0)
                {
                    // Pages start at 1. Page 3 with 10 per page skips 20 and takes 10. Page 0
                    // gives a negative Skip, which LINQ treats as 0, so it returns the same as
                    // page 1.
                    datos = p_datos.Skip((p_pagina - 1) * numeroElementos).Take(numeroElementos);
                }
                else
                {
                    // Negative pages count back from the end. With 25 items and 10 per page, page
                    // -1 returns items 16 to 25, and page -3 returns items 1 to 5. The final
                    // Reverse puts items back in their original order. Reverse buffers the whole
                    // sequence.
                    datos = p_datos.Reverse().Skip((-p_pagina - 1) * numeroElementos).Take(numeroElementos).Reverse();
                }
            }

            // The mapping runs only on the elements of the selected page.
            return datos.Select(p_dato => p_func(p_dato)).ToArray();
        }
    }
}
