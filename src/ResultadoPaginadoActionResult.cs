using Dalrazo.Api.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Http;

namespace Dalrazo.Api
{
    /// <summary>
    /// Permite la creación de un <see cref="IHttpActionResult"/> a partir de un <see cref="ApiController"/>.
    /// </summary>
    public static class ResultadoPaginadoActionResult
    {
        /// <summary>
        /// Crea el <see cref="IHttpActionResult"/> a partir del paginado actual.
        /// </summary>
        /// <typeparam name="T">Tipo al que realizar el paginado.</typeparam>
        /// <typeparam name="U">Tipo de los elementos devueltos.</typeparam>
        /// <param name="p_controlador">Controlador que ha generado la operación.</param>
        /// <param name="p_pagina">Página de la que se deben de extraer los resultados.</param>
        /// <param name="p_numeroElementos">Número de elementos a mostrar por página, si este valor es nulo, mostrará todos los elementos.</param>
        /// <param name="p_valores">Lista de elementos a paginar.</param>
        /// <param name="p_func">Función a la que se pasará cada uno de los elementos del sub array para conseguir los elementos a devolver en éste.</param>
        /// <returns>El <see cref="IHttpActionResult"/> con los datos de la página.</returns>
        public static IHttpActionResult Crear<T, U>(this ApiController p_controlador, int p_pagina, int? p_numeroElementos, IEnumerable<T> p_valores, Func<T, U> p_func)
        {
            // Paging and mapping happen in Paginado.Crear; the records passed in are only walked
            // there, so a lazy query runs at this point. A null page size follows the rule in the
            // summary above and returns every record as a single page.
            U[] l_lista = Paginado.Crear(p_pagina, p_numeroElementos, p_valores, p_func);

            // The answer is always a success response, even when the page holds no records; the
            // second argument is passed as null.
            return ResultadoActionResult.EsOk(p_controlador, l_lista, null);
        }
    }
}
