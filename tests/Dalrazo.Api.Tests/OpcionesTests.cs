/*
 * Checks the query options parser against an in-memory list of five customers. Opciones.Obtener
 * turns page, page size, order, filter and function strings into an options object. The static
 * TablaFiltros maps filter and order field names to property selectors. Consultar chains
 * filtering, sorting and paging over the list. The remaining tests cover malformed option strings,
 * which are expected to throw a plain Exception, and the +name(args) and -name switches read
 * through Activable and Desactivable.
 */
using System;
using System.Linq;
using Dalrazo.Api.Models;
using Xunit;

namespace Dalrazo.Api.Tests
{
    public class OpcionesTests
    {
        /// <summary>
        /// Codigo is long? and only one row sets it, so the filter on it has to work on a nullable
        /// field.
        /// </summary>
        private class Cliente
        {
            public string Nombre;
            public string Ciudad;
            public int Ventas;
            public long? Codigo;
        }

        /// <summary>
        /// Row order matters: with no order option, results come back in this order, and the paging
        /// tests count positions in it.
        /// </summary>
        private static readonly Cliente[] Clientes =
        {
            new Cliente { Nombre = "Ana", Ciudad = "Madrid", Ventas = 10 },
            new Cliente { Nombre = "Luis", Ciudad = "Sevilla", Ventas = 30, Codigo = 7 },
            new Cliente { Nombre = "Eva", Ciudad = "Madrid", Ventas = 20 },
            new Cliente { Nombre = "Juan", Ciudad = "Bilbao", Ventas = 5 },
            new Cliente { Nombre = "Rosa", Ciudad = "Madrid", Ventas = 40 },
        };

        /// <summary>
        /// Each named Filtrar makes a field usable in filter and order strings. The typed overloads
        /// let values such as '&gt;15' or '7' be compared as numbers. The last overload also
        /// receives the field name and is the fallback for plain text or unknown fields; it matches
        /// name and city joined by a space.
        /// </summary>
        private static readonly TablaFiltros<Cliente> Tabla = Opciones.Para<Cliente>()
            .Filtrar("Nombre", p => p.Nombre)
            .Filtrar("Ciudad", p => p.Ciudad)
            .Filtrar<int>("Ventas", p => p.Ventas)
            .Filtrar<long>("Codigo", p => p.Codigo)
            .Filtrar((p_nombre, p) => p.Nombre + " " + p.Ciudad);

        private static string[] Consultar(string p_pagina, string p_elementos, string p_orden, string p_filtro)
        {
            var v_opciones = Opciones.Obtener(p_pagina, p_elementos, p_orden, p_filtro, null);
            // Filtering runs first as a Where predicate. The order function then sorts the
            // filtered rows, and Paginar cuts the page and projects each row to its name.
            return v_opciones.Paginar(Tabla.Aplicar(v_opciones.Orden)(Clientes.Where(Tabla.Aplicar(v_opciones.Filtros))), p => p.Nombre);
        }

        [Fact]
        public void FiltraOrdenaYPaginaSegunLasOpciones()
        {
            // Sorting the three Madrid rows by sales descending gives 40, 20, 10, and page 1 of
            // size 2 keeps the first two. The lowercase field name still matches.
            Assert.Equal(new[] { "Rosa", "Eva" }, Consultar("1", "2", "Ventas:desc", "(ciudad:'Madrid')"));
            // ('>15',condicion) keeps the Madrid rows with sales above 15, which are 20 and 40.
            // Both share the city, so the second key, name, decides their order.
            Assert.Equal(new[] { "Eva", "Rosa" }, Consultar(null, null, "Ciudad:asc,Nombre:asc", "(Ciudad:'Madrid',Ventas:('>15',condicion))"));
            // The quoted text reaches the nullable long field and matches the single row with code
            // 7.
            Assert.Equal(new[] { "Luis" }, Consultar(null, null, null, "(Codigo:'7')"));
        }

        [Fact]
        public void LosGruposSeUnenConOYLosCamposConY()
        {
            // Groups in separate parentheses are alternatives: names starting with a,
            // case-insensitive, or city Bilbao. This gives the first and fourth rows in source
            // order.
            Assert.Equal(new[] { "Ana", "Juan" }, Consultar(null, null, null, "(Nombre:('a%',patron,no_sensible)),(Ciudad:'Bilbao')"));
            Assert.Equal(new[] { "Ana", "Eva", "Rosa" }, Consultar(null, null, null, "(Ciudad:('madrid',exacta,no_sensible))"));
            // The same exact match made case-sensitive finds nothing, because every city is stored
            // capitalised.
            Assert.Empty(Consultar(null, null, null, "(Ciudad:('madrid',exacta,sensible))"));
            // Un texto sin grupos, o un campo desconocido, usa el filtro predeterminado.
            Assert.Equal(new[] { "Luis" }, Consultar(null, null, null, "Luis Sevilla"));
            // The unknown field's value goes to the fallback filter, which matches name plus city.
            Assert.Equal(new[] { "Eva" }, Consultar(null, null, null, "(Desconocido:'Eva Madrid')"));
        }

        [Fact]
        public void LasPaginasEmpiezanEnUnoYLasNegativasCuentanDesdeElFinal()
        {
            // Page 0 is treated as page 1.
            Assert.Equal(Consultar("1", "2", null, null), Consultar("0", "2", null, null));
            // Negative pages are cut from the end. With five rows and size 2, -1 is rows 4–5, -2
            // is rows 2–3 and -3 is row 1 alone.
            Assert.Equal(new[] { "Juan", "Rosa" }, Consultar("-1", "2", null, null));
            Assert.Equal(new[] { "Ana" }, Consultar("-3", "2", null, null));
            // A page size of 0 disables paging, so page 3 still returns all five rows.
            Assert.Equal(5, Consultar("3", "0", null, null).Length);
        }

        [Fact]
        public void LasOpcionesMalEscritasSeRechazan()
        {
            // Each call carries one malformed option: a non-numeric page or size, an uppercase or
            // missing sort direction, an unclosed or colon-less filter group, or an unclosed
            // function argument list.
            Assert.Throws<Exception>(() => Opciones.Obtener("uno", null, null, null, null));
            Assert.Throws<Exception>(() => Opciones.Obtener(null, "x", null, null, null));
            Assert.Throws<Exception>(() => Opciones.Obtener(null, null, "Nombre:ASC", null, null));
            Assert.Throws<Exception>(() => Opciones.Obtener(null, null, "Nombre", null, null));
            Assert.Throws<Exception>(() => Opciones.Obtener(null, null, null, "(Nombre:'x'", null));
            Assert.Throws<Exception>(() => Opciones.Obtener(null, null, null, "(Nombre 'x')", null));
            Assert.Throws<Exception>(() => Opciones.Obtener(null, null, null, null, "+destino(pdf"));
        }

        [Fact]
        public void LasOpcionesActivanODesactivanFuncionesConSusParametros()
        {
            Func<string, int, string> v_func = (p_destino, p_copias) => p_destino + p_copias;
            // A leading + switches a function on with arguments; a leading - switches it off.
            var v_opciones = Opciones.Obtener(null, null, null, null, "+destino(impresora,2) -traza");
            // Activable returns a thunk that calls the function with the request's arguments, here
            // impresora and 2, instead of the defaults.
            Assert.Equal("impresora2", v_opciones.Activable("destino", v_func, "pdf", 1)());
            // A function that is not switched on gives null rather than a thunk, and Desactivable
            // likewise gives null for a function that is switched off.
            Assert.Null(v_opciones.Activable("otra", v_func, "pdf", 1));
            Assert.Null(v_opciones.Desactivable<int, string>("traza", p => ""));
            // Desactivable on a function that is not switched off runs it with the defaults.
            Assert.Equal("pdf1", Opciones.Obtener(null, null, null, null, " otra").Desactivable("destino", v_func, "pdf", 1)());
            // Un número de la petición llega a un parámetro long o Nullable.
            v_opciones = Opciones.Obtener(null, null, null, null, "+copias(3)");
            // The request argument 3 is converted to long and to int? to fit each lambda's
            // parameter type.
            Assert.Equal(3L, v_opciones.Activable("copias", (long p) => p, 1L)());
            Assert.Equal("3", v_opciones.Activable("copias", (int? p) => p.ToString(), null)());
        }
    }
}
