/*
 * Defines which named filters, on/off options and sort keys a list of `TObjeto` records supports,
 * and turns a request's filter dictionaries and orderings into one predicate and one sort
 * function. The builder methods (the `Filtrar` overloads, `Activable` and `Desactivable`) never
 * change the current instance. Each returns a new `TablaFiltros` whose arrays are the current ones
 * with one item appended. The static `conversores` and `normalizadores` tables and the `Crear*`
 * helpers turn a text search into a typed comparison or a LINQ ordering. The public `Aplicar`
 * overloads then look up those stored delegates by name and compose them: AND inside one filter
 * dictionary, OR across dictionaries, and chained stable sorts for the orderings.
 */
namespace Dalrazo.Api.Models
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    using Dalrazo.Api.Documentacion;
    using Dalrazo.Api.Filtros;

    public class TablaFiltros<TObjeto> : TablaFiltros
    {
        /// <summary>
        /// Named filter descriptors, kept in the order they were added. The same name can appear
        /// more than once here, but reading `Filtros` then fails.
        /// </summary>
        private readonly IEnumerable<KeyValuePair<string, DescriptorFiltro<TObjeto>>> filtros;
        /// <summary>
        /// Fallback used by `Aplicar` for filter names that have no descriptor. It receives the
        /// filter name and a record, and returns the value to compare against the search. It is
        /// null until the `Filtrar(Func&lt;string, TObjeto, object&gt;)` overload sets it.
        /// </summary>
        private readonly Func<string, TObjeto, object> funcionFiltroPredeterminado;
        /// <summary>
        /// Sort generators keyed by filter name. Given an `Orden`, each returns a function that
        /// sorts a sequence ascending or descending by the property the filter reads.
        /// </summary>
        private readonly IEnumerable<KeyValuePair<string, Func<Orden, Func<IEnumerable<TObjeto>, IEnumerable<TObjeto>>>>> selectoresOrdenacion;

        /// <summary>
        /// Starting point of a builder chain: no filters, no fallback and no sort keys, with the
        /// base class built by its parameterless constructor.
        /// </summary>
        internal TablaFiltros()
        {
            filtros = Enumerable.Empty<KeyValuePair<string, DescriptorFiltro<TObjeto>>>();
            funcionFiltroPredeterminado = null;
            selectoresOrdenacion = Enumerable.Empty<KeyValuePair<string, Func<Orden, Func<IEnumerable<TObjeto>, IEnumerable<TObjeto>>>>>();
        }

        /// <summary>
        /// Stores the arrays it receives by reference. Every builder method passes arrays freshly
        /// made with `ToArray()`, so instances never share a mutable array.
        /// </summary>
        internal TablaFiltros(DocCampoFiltro[] p_descriptores, DocOpcion[] p_activables, DocOpcion[] p_desactivables, KeyValuePair<string, DescriptorFiltro<TObjeto>>[] p_filtros, Func<string, TObjeto, object> p_funcionFiltroPredeterminado, KeyValuePair<string, Func<Orden, Func<IEnumerable<TObjeto>, IEnumerable<TObjeto>>>>[] p_selectoresOrdenacion) :
            base(p_descriptores, p_activables, p_desactivables)
        {
            filtros = p_filtros;
            funcionFiltroPredeterminado = p_funcionFiltroPredeterminado;
            selectoresOrdenacion = p_selectoresOrdenacion;
        }

        public IDictionary<string, DescriptorFiltro<TObjeto>> Filtros
        {
            get
            {
                // Builds a new dictionary on every read, with keys matched by `OrdinalIgnoreCase`.
                // Two filters whose names differ only in case, for example "Nombre" and "nombre",
                // make `ToDictionary` throw `ArgumentException` here.
                return filtros.ToDictionary(
                    p_par => p_par.Key,
                    p_par => p_par.Value,
                    StringComparer.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Agrega un nuevo filtro que permite filtrar los objetos de tipo <typeparamref name="TObjeto"/> a partir de la búsqueda indicada.
        /// </summary>
        /// <param name="p_descripcion">Breve descripción de para qué sirve el filtro indicado.</param>
        /// <param name="p_selector">Función que toma una línea de filtro y diga si basado en un objeto saca adelante o no la línea de filtro.</param>
        /// <returns></returns>
        public TablaFiltros<TObjeto> Filtrar(Func<string, Func<TObjeto, Boolean>> p_selector, string p_descripcion = null)
        {
            // Wraps the caller's function so that it receives the raw search text. The match mode
            // and the case-sensitivity flag are ignored on this path.
            var v_funcionFiltro = CrearDescriptorFiltro(p_selector);

            // `DefaultIfEmpty` on an empty sequence yields a one-element sequence, so this is the
            // single new pair stored under the empty name. `Aplicar` only uses it when the
            // request's filter dictionary has an entry with that same empty key.
            var v_descriptorPredeterminado = Enumerable.Empty<KeyValuePair<string, DescriptorFiltro<TObjeto>>>()
                .DefaultIfEmpty(new KeyValuePair<string, DescriptorFiltro<TObjeto>>("", v_funcionFiltro));

            // No documentation entry and no sort selector are added on this path. The descriptors,
            // options and sort selectors carry over unchanged into the new instance.
            return new TablaFiltros<TObjeto>(
                ObtenerDescriptores(),
                ObtenerActivables(),
                ObtenerDesactivables(),
                p_filtros: filtros.Concat(v_descriptorPredeterminado).ToArray(),
                p_funcionFiltroPredeterminado: funcionFiltroPredeterminado,
                p_selectoresOrdenacion: selectoresOrdenacion.ToArray());
        }

        /// <summary>
        /// Returns a new array: the current field descriptors plus one entry for this filter. The
        /// base state is left untouched.
        /// </summary>
        private DocCampoFiltro[] DocumentarFiltro(string p_nombre, string p_descripcion)
        {
            var v_documentacion = new DocCampoFiltro(p_nombre, p_descripcion);

            return ObtenerDescriptores()
                .Concat(Enumerable.Empty<DocCampoFiltro>().DefaultIfEmpty(v_documentacion))
                .ToArray();
        }

        /// <summary>
        /// Agrega un nuevo filtro que permite filtrar los objetos de tipo <typeparamref name="TObjeto"/> por el nombre indicado.
        /// 
        /// Este version acepta una función convencional que indica cómo leer el valor a comparar.
        /// </summary>
        /// <param name="p_nombre">Nombre del filtro; debe ser visualmente representativo para que el usuario sepa qué filtra.</param>
        /// /// <param name="p_descripcion">Breve descripción de para qué sirve el filtro indicado.</param>
        /// <param name="p_selector">Función que toma un registro y produce un texto que será comparado.</param>
        /// <returns></returns>
        public TablaFiltros<TObjeto> Filtrar(string p_nombre, Func<TObjeto, string> p_selector, string p_descripcion = null)
        {
            // Text-valued filters register three things under `p_nombre`: documentation, a
            // predicate factory that compares text, and a sort generator.
            var v_descripcion = DocumentarFiltro(p_nombre, p_descripcion);
            var v_funcionFiltro = CrearDescriptorFiltro(p_selector);
            var v_filtros = filtros.Concat(Enumerable.Empty<KeyValuePair<string, DescriptorFiltro<TObjeto>>>()
                .DefaultIfEmpty(new KeyValuePair<string, DescriptorFiltro<TObjeto>>(p_nombre, v_funcionFiltro))).ToArray();

            // Sorting uses the string the selector returns, through LINQ's default comparer for
            // `string`.
            var v_funcionOrdenacion = CrearFuncionOrdenacion(p_selector);
            var v_selectoresOrdenacion = selectoresOrdenacion
                .Concat(Enumerable.Empty<KeyValuePair<string, Func<Orden, Func<IEnumerable<TObjeto>, IEnumerable<TObjeto>>>>>()
                .DefaultIfEmpty(new KeyValuePair<string, Func<Orden, Func<IEnumerable<TObjeto>, IEnumerable<TObjeto>>>>(p_nombre, v_funcionOrdenacion)))
                .ToArray();

            return new TablaFiltros<TObjeto>(p_descriptores: v_descripcion, p_activables: ObtenerActivables(), p_desactivables: ObtenerDesactivables(),
                p_filtros: v_filtros, p_funcionFiltroPredeterminado: funcionFiltroPredeterminado, p_selectoresOrdenacion: v_selectoresOrdenacion);
        }

        /// <summary>
        /// Agrega un nuevo filtro que permite filtrar los objetos de tipo <typeparamref name="TObjeto"/> por el nombre indicado.
        /// 
        /// Este versión acepta una función convencional que indica cómo leer el valor a comparar; dicho valor es de tipo <typeparamref name="TPropiedad"/>.
        /// </summary>
        /// <typeparam name="TPropiedad">Tipo de propiedad a ser comparado.</typeparam>
        /// <param name="p_nombre">Nombre del filtro; debe ser visualmente representativo para que el usuario sepa qué filtra.</param>
        /// /// <param name="p_descripcion">Breve descripción de para qué sirve el filtro indicado.</param>
        /// <param name="p_selector">Función que toma un registro y produce un texto que será comparado.</param>
        /// <returns></returns>
        public TablaFiltros<TObjeto> Filtrar<TPropiedad>(string p_nombre, Func<TObjeto, TPropiedad> p_selector, string p_descripcion = null)
        {
            // Used when the property is not a string. Matching converts the search text to
            // `TPropiedad` through `conversores`, or `Convert.ChangeType` when the type is not
            // listed there. For a string selector, C# overload resolution prefers the non-generic
            // overload above.
            var v_descripcion = DocumentarFiltro(p_nombre, p_descripcion);
            var v_funcionFiltro = CrearDescriptorFiltro<TPropiedad>(p_selector);
            var v_filtros = filtros.Concat(Enumerable.Empty<KeyValuePair<string, DescriptorFiltro<TObjeto>>>()
                .DefaultIfEmpty(new KeyValuePair<string, DescriptorFiltro<TObjeto>>(p_nombre, v_funcionFiltro))).ToArray();

            var v_funcionOrdenacion = CrearFuncionOrdenacion<TPropiedad>(p_selector);
            var v_selectoresOrdenacion = selectoresOrdenacion
                .Concat(Enumerable.Empty<KeyValuePair<string, Func<Orden, Func<IEnumerable<TObjeto>, IEnumerable<TObjeto>>>>>()
                .DefaultIfEmpty(new KeyValuePair<string, Func<Orden, Func<IEnumerable<TObjeto>, IEnumerable<TObjeto>>>>(p_nombre, v_funcionOrdenacion)))
                .ToArray();

            // The positional arguments are the descriptors, filters and sort selectors built just
            // above. The options and the fallback carry over as they are.
            return new TablaFiltros<TObjeto>(v_descripcion, p_activables: ObtenerActivables(), p_desactivables: ObtenerDesactivables(), v_filtros,
                p_funcionFiltroPredeterminado: funcionFiltroPredeterminado, v_selectoresOrdenacion);
        }

        /// <summary>
        /// Agrega un nuevo filtro que permite filtrar los objetos de tipo <typeparamref name="TObjeto"/> por el nombre indicado.
        /// 
        /// Este versión acepta una función convencional que indica cómo leer el valor a comparar; dicho valor es de tipo <typeparamref name="TPropiedad"/>.
        /// Esta propiedad es Nullable.
        /// </summary>
        /// <typeparam name="TPropiedad">Tipo de propiedad a ser comparado.</typeparam>
        /// <param name="p_nombre">Nombre del filtro; debe ser visualmente representativo para que el usuario sepa qué filtra.</param>
        /// /// <param name="p_descripcion">Breve descripción de para qué sirve el filtro indicado.</param>
        /// <param name="p_selector">Función que toma un registro y produce un texto que será comparado.</param>
        /// <returns></returns>
        public TablaFiltros<TObjeto> Filtrar<TPropiedad>(string p_nombre, Func<TObjeto, TPropiedad?> p_selector, string p_descripcion = null)
            where TPropiedad : struct, IComparable<TPropiedad>
        {
            // Nullable value properties go through `CrearFuncionFiltro`. That variant also matches
            // an empty search to records with no value, and rewrites date searches through
            // `normalizadores`.
            var v_descripcion = DocumentarFiltro(p_nombre, p_descripcion);
            var v_funcionFiltro = CrearFuncionFiltro(p_selector);
            var v_filtros = filtros.Concat(Enumerable.Empty<KeyValuePair<string, DescriptorFiltro<TObjeto>>>()
                .DefaultIfEmpty(new KeyValuePair<string, DescriptorFiltro<TObjeto>>(p_nombre, v_funcionFiltro))).ToArray();

            // Sorting is by the nullable value itself, using LINQ's default comparer for
            // `TPropiedad?`.
            var v_funcionOrdenacion = CrearFuncionOrdenacion(p_selector);
            var v_selectoresOrdenacion = selectoresOrdenacion
                .Concat(Enumerable.Empty<KeyValuePair<string, Func<Orden, Func<IEnumerable<TObjeto>, IEnumerable<TObjeto>>>>>()
                .DefaultIfEmpty(new KeyValuePair<string, Func<Orden, Func<IEnumerable<TObjeto>, IEnumerable<TObjeto>>>>(p_nombre, v_funcionOrdenacion)))
                .ToArray();


            return new TablaFiltros<TObjeto>(v_descripcion, p_activables: ObtenerActivables(), p_desactivables: ObtenerDesactivables(), v_filtros,
                p_funcionFiltroPredeterminado: funcionFiltroPredeterminado, v_selectoresOrdenacion);
        }

        /// <summary>
        /// Agrega un nuevo filtro que permite filtrar los objetos de tipo <typeparamref name="TObjeto" /> a partir de la búsqueda del usuario.
        /// </summary>
        /// <param name="p_selector">Función que toma un registro y produce un objeto.</param>
        /// <returns>
        /// Una copia de esta tabla pero incluyendo el nuevo filtro especificado.
        /// </returns>
        public TablaFiltros<TObjeto> Filtrar(Func<string, TObjeto, object> p_selector, string p_descripcion = null)
        {
            // Named filters and sort selectors are copied unchanged. Only the fallback is
            // replaced, so a later call of this overload overrides an earlier one.
            var v_filtros = filtros.ToArray();
            var v_selectoresOrdenacion = selectoresOrdenacion.ToArray();

            return new TablaFiltros<TObjeto>(ObtenerDescriptores(), ObtenerActivables(), ObtenerDesactivables(), v_filtros,
                p_funcionFiltroPredeterminado: p_selector, v_selectoresOrdenacion);
        }

        /// <summary>
        /// Define un campo clickeable que el usuario puede prender o apagar para aplicar un determinado filtro.
        /// </summary>
        /// <param name="p_nombre">Nombre del campo, que se debe mostrar al usuario.</param>
        /// <param name="p_descripcion">Descripción del campo, que se debe mostrar al usuario.</param>
        /// <returns></returns>
        public TablaFiltros<TObjeto> Activable(string p_nombre, string p_descripcion)
        {
            // Appends one documented option that the user can switch on. Filters, fallback and
            // sort selectors are copied unchanged into the new instance.
            var v_opcion = new DocOpcion(p_nombre, p_descripcion);

            DocOpcion[] v_opciones = ObtenerActivables().Concat(Enumerable.Empty<DocOpcion>().DefaultIfEmpty(v_opcion)).ToArray();

            return new TablaFiltros<TObjeto>(ObtenerDescriptores(), v_opciones, ObtenerDesactivables(),
                p_filtros: filtros.ToArray(), funcionFiltroPredeterminado, p_selectoresOrdenacion: selectoresOrdenacion.ToArray());
        }

        /// <summary>
        /// Define un campo clickeable que el usuario puede prender o apagar para aplicar un determinado filtro.
        /// </summary>
        /// <param name="p_nombre">Nombre del campo, que se debe mostrar al usuario.</param>
        /// <param name="p_descripcion">Descripción del campo, que se debe mostrar al usuario.</param>
        /// <returns></returns>
        public TablaFiltros<TObjeto> Desactivable(string p_nombre, string p_descripcion)
        {
            // Same as `Activable`, but the option goes into the list of options the user can
            // switch off.
            var v_opcion = new DocOpcion(p_nombre, p_descripcion);

            DocOpcion[] v_opciones = ObtenerDesactivables().Concat(Enumerable.Empty<DocOpcion>().DefaultIfEmpty(v_opcion)).ToArray();

            return new TablaFiltros<TObjeto>(ObtenerDescriptores(), ObtenerActivables(), v_opciones,
                p_filtros: filtros.ToArray(), funcionFiltroPredeterminado, p_selectoresOrdenacion: selectoresOrdenacion.ToArray());
        }

        /// <summary>
        /// Resolves a single ordering. A null `Orden` gives the identity function, and an unknown
        /// name gives null, which the public overload drops.
        /// </summary>
        private Func<IEnumerable<TObjeto>, IEnumerable<TObjeto>> Aplicar(Orden p_ordenaciones,
            IDictionary<string, Func<Orden, Func<IEnumerable<TObjeto>, IEnumerable<TObjeto>>>> p_selectoresOrdenacion)
        {
            if (p_ordenaciones == null)
            {
                return (p_enumerable) => p_enumerable;
            }

            // Name lookup is exact and case-sensitive, because the dictionary built in the public
            // overload uses the default string comparer.
            if (p_selectoresOrdenacion.TryGetValue(p_ordenaciones.Nombre, out Func<Orden, Func<IEnumerable<TObjeto>, IEnumerable<TObjeto>>> v_generador) == false)
            {
                return null;
            }

            // A `Tipo` other than `Asc` or `Desc` makes the generator throw
            // `InvalidOperationException` at this point.
            return v_generador.Invoke(p_ordenaciones);
        }

        public Func<IEnumerable<TObjeto>, IEnumerable<TObjeto>> Aplicar(Orden[] p_ordenaciones)
        {
            if (p_ordenaciones == null)
            {
                return (p_enumerable) => p_enumerable;
            }

            // Rebuilt on every call. Duplicate sort names make `ToDictionary` throw
            // `ArgumentException`.
            var v_selectoresOrdenacion = selectoresOrdenacion.ToDictionary(p_par => p_par.Key, p_par => p_par.Value);

            // Aggregate builds `x => f1(f2(x))`, so the last ordering in the array runs first and
            // the first one runs last. Because `OrderBy` is stable, the first `Orden` becomes the
            // primary key. Example: [Nombre Asc, Edad Desc] sorts by Edad descending, then by
            // Nombre ascending, leaving ties in Nombre ordered by Edad. An empty array, or one
            // whose names are all unknown, gives the identity function.
            return p_ordenaciones
                .Select(p_orden => Aplicar(p_orden, v_selectoresOrdenacion))
                .Where(p_func => p_func != null)
                .DefaultIfEmpty((p_enumerable) => p_enumerable)
                .Aggregate((a, b) => (p_enumerable) => a.Invoke(b(p_enumerable)));
        }

        /// <summary>
        /// Combines one request dictionary (filter name to `Filtro`) into a single predicate that
        /// requires every applicable filter to pass. A null dictionary passes every record.
        /// </summary>
        private Func<TObjeto, bool> Aplicar(IDictionary<string, Filtro> p_filtros)
        {
            if (p_filtros == null)
            {
                return (p_objeto) => true;
            }

            // Request keys with no registered descriptor of the same name, compared
            // case-insensitively. They are only written to the trace unless a fallback function
            // exists.
            var v_filtrosDesconocidos = p_filtros.Where(p_filtro => filtros.Any(p_funcionFiltro => String.Equals(p_funcionFiltro.Key, p_filtro.Key, StringComparison.OrdinalIgnoreCase)) == false).ToArray();

            if (v_filtrosDesconocidos.Any())
            {
                // `Any()` has already ensured the list is not empty, so `Aggregate` without a seed
                // cannot throw here. Keys "a" and "b" print as "'a', 'b'".
                Trace.WriteLine("Se han indicado filtros que no han sido definidos: " + v_filtrosDesconocidos.Select(p_filtro => "'" + p_filtro.Key + "'").Aggregate((a, b) => a + ", " + b));
            }

            // Effective filter list: the registered descriptors, plus the unknown keys when a
            // fallback exists.
            var v_efectivo = filtros.AsEnumerable();

            if (funcionFiltroPredeterminado != null)
            {
                // Each unknown key gets its own descriptor, whose selector calls the fallback with
                // that key. The value is matched as `object` through the generic descriptor
                // factory. `ToArray` materializes the list once.
                v_efectivo = v_efectivo.Concat(v_filtrosDesconocidos.Select(p_filtro => new KeyValuePair<string, DescriptorFiltro<TObjeto>>(p_filtro.Key, CrearDescriptorFiltro<object>(p_objeto => funcionFiltroPredeterminado(p_filtro.Key, p_objeto)))))
                    .ToArray();
            }

            // Registered filters the request does not mention are skipped with a trace line. The
            // lookup here uses the request dictionary's own comparer, not the case-insensitive
            // match used for the unknown-key check.
            return v_efectivo
                .Select(p_par =>
                {
                    if (p_filtros.TryGetValue(p_par.Key, out Filtro v_filtro) == false)
                    {
                        Trace.WriteLine("No se ha indicado busqueda para '" + p_par.Key + "'");
                        return null;
                    }

                    // Builds the per-record predicate for this search once, so any parsing of the
                    // search text happens here rather than once per record.
                    return p_par.Value.CreadorFuncionFiltro(v_filtro);
                }).Where(p_func => p_func != null)
                .DefaultIfEmpty(p_objeto => true)
                .Aggregate((a, b) => p_objeto => a(p_objeto) && b(p_objeto));
        }

        /// <summary>
        /// Each dictionary is an AND group, and the groups are combined with OR. Example: [{a}, {b,
        /// c}] gives `a || (b &amp;&amp; c)`. A null or empty array passes every record.
        /// </summary>
        public Func<TObjeto, bool> Aplicar(IDictionary<String, Filtro>[] p_filtros)
        {
            if (p_filtros == null)
            {
                return (p_objeto) => true;
            }

            return p_filtros.Select(p_y => Aplicar(p_y))
                .DefaultIfEmpty(p_objeto => true)
                .Aggregate((a, b) => p_registro => a(p_registro) || b(p_registro));
        }

        /// <summary>
        /// Sort generator for text properties. The `Orden` chooses the direction when the generator
        /// is invoked, not when the sequence is enumerated.
        /// </summary>
        private static Func<Orden, Func<IEnumerable<TObjeto>, IEnumerable<TObjeto>>> CrearFuncionOrdenacion(Func<TObjeto, String> p_selector)
        {
            return p_orden =>
            {
                switch (p_orden.Tipo)
                {
                    case TipoOrdenacion.Asc:
                        return p_enumerable => p_enumerable.OrderBy(p_selector);

                    case TipoOrdenacion.Desc:
                        return p_enumerable => p_enumerable.OrderByDescending(p_selector);

                    default:
                        // Reached for any `TipoOrdenacion` other than `Asc` and `Desc`, when
                        // `Aplicar` resolves the ordering.
                        throw new InvalidOperationException();
                }
            };
        }

        /// <summary>
        /// Same generator for any property type, sorted with LINQ's default comparer for
        /// `TPropiedad`.
        /// </summary>
        private static Func<Orden, Func<IEnumerable<TObjeto>, IEnumerable<TObjeto>>> CrearFuncionOrdenacion<TPropiedad>(Func<TObjeto, TPropiedad> p_selector)
        {
            return (Orden p_orden) =>
            {
                switch (p_orden.Tipo)
                {
                    case TipoOrdenacion.Asc:
                        return p_enumerable => p_enumerable.OrderBy(p_selector);

                    case TipoOrdenacion.Desc:
                        return p_enumerable => p_enumerable.OrderByDescending(p_selector);

                    default:
                        throw new InvalidOperationException();
                }
            };
        }

        /// <summary>
        /// Same generator for nullable value properties, sorted with LINQ's default comparer for
        /// `TPropiedad?`.
        /// </summary>
        private static Func<Orden, Func<IEnumerable<TObjeto>, IEnumerable<TObjeto>>> CrearFuncionOrdenacion<TPropiedad>(Func<TObjeto, TPropiedad?> p_selector)
            where TPropiedad : struct, IComparable<TPropiedad>
        {
            return (Orden p_orden) =>
            {
                switch (p_orden.Tipo)
                {
                    case TipoOrdenacion.Asc:
                        return p_enumerable => p_enumerable.OrderBy(p_selector);

                    case TipoOrdenacion.Desc:
                        return p_enumerable => p_enumerable.OrderByDescending(p_selector);

                    default:
                        throw new InvalidOperationException();
                }
            };
        }

        /// <summary>
        /// Parses the search with `FiltroDalrazo`, rewrites the date parts of the parsed tree with
        /// `NormalizadorBusquedaFecha`, and prints the rewritten tree back to text with
        /// `ImpresorDescripcion`. The visitors run in that order, and the printer reads the
        /// normalizer's output node rather than the original tree.
        /// </summary>
        private static string NormalizarFechas(string p_busqueda)
        {
            var v_arbol = new FiltroDalrazo(p_busqueda);

            var v_normalizador = new NormalizadorBusquedaFecha();
            v_arbol.Nodo.Aceptar(v_normalizador);

            var v_impresor = new ImpresorDescripcion();
            v_normalizador.Nodo.Aceptar(v_impresor);

            return v_impresor.Texto;
        }

        /// <summary>
        /// The nullable converters share one shape: null or empty text gives null, and any other
        /// text is parsed, throwing on bad input. Parsing uses the current culture.
        /// </summary>
        private static object ConvertirALogicoNullable(string p_busqueda)
        {
            if (String.IsNullOrEmpty(p_busqueda) == true)
            {
                return null;
            }

            return bool.Parse(p_busqueda);
        }

        private static object ConvertirAEnteroNullable(string p_busqueda)
        {
            if (String.IsNullOrEmpty(p_busqueda) == true)
            {
                return null;
            }

            return int.Parse(p_busqueda);
        }

        private static object ConvertirAFloatNullable(string p_busqueda)
        {
            if (String.IsNullOrEmpty(p_busqueda) == true)
            {
                return null;
            }

            return float.Parse(p_busqueda);
        }

        private static object ConvertirADobleNullable(string p_busqueda)
        {
            if (String.IsNullOrEmpty(p_busqueda) == true)
            {
                return null;
            }

            return double.Parse(p_busqueda);
        }

        private static object ConvertirADecimalNullable(string p_busqueda)
        {
            if (String.IsNullOrEmpty(p_busqueda) == true)
            {
                return null;
            }

            return decimal.Parse(p_busqueda);
        }

        private static object ConvertirAFechaNullable(string p_busqueda)
        {
            if (String.IsNullOrEmpty(p_busqueda) == true)
            {
                return null;
            }

            return DateTime.Parse(p_busqueda);
        }

        /// <summary>
        /// Text-to-value converters per property type. Non-nullable entries throw `FormatException`
        /// on empty or malformed text. Nullable entries return null for empty text. Types not
        /// listed fall back to `Convert.ChangeType` in the descriptor factories.
        /// </summary>
        private readonly static IDictionary<Type, Func<String, object>> conversores = new Dictionary<Type, Func<string, object>>()
        {
            { typeof(Boolean), p_busqueda => Boolean.Parse(p_busqueda) },
            { typeof(Boolean?), p_busqueda => ConvertirALogicoNullable(p_busqueda) },
            { typeof(int), p_busqueda => int.Parse(p_busqueda) },
            { typeof(int?), ConvertirAEnteroNullable },
            { typeof(float), p_busqueda => float.Parse(p_busqueda) },
            { typeof(float?), ConvertirAFloatNullable },
            { typeof(double), p_busqueda => double.Parse(p_busqueda) },
            { typeof(double?), ConvertirADobleNullable },
            { typeof(decimal), p_busqueda => decimal.Parse(p_busqueda) },
            { typeof(decimal?), ConvertirADecimalNullable },
            { typeof(DateTime), p_busqueda => DateTime.Parse(p_busqueda) },
            { typeof(DateTime?), ConvertirAFechaNullable },
        };

        /// <summary>
        /// Search rewriters, used only by `CrearFuncionFiltro`. It looks up the underlying
        /// `TPropiedad`, so the `DateTime` entry is what nullable date filters hit.
        /// </summary>
        private readonly static IDictionary<Type, Func<String, String>> normalizadores = new Dictionary<Type, Func<String, String>>()
        {
            { typeof(DateTime), NormalizarFechas },
            { typeof(DateTime?), NormalizarFechas }
        };

        /// <summary>
        /// Descriptor for text properties. The first delegate turns a `Filtro` into a per-record
        /// predicate; the second is a no-op here.
        /// </summary>
        private static DescriptorFiltro<TObjeto> CrearDescriptorFiltro(Func<TObjeto, String> p_selector)
        {
            return new DescriptorFiltro<TObjeto>(
                (Filtro p_filtro) =>
                {
                    Predicate<String> v_predicado;

                    // Exact matching compares the whole text with the current culture, ignoring
                    // case unless SensibleMayusculas is set. Any other mode goes through the
                    // FiltroDalrazo pattern.
                    if (p_filtro.Coincidencia == TipoCoincidencia.Exacta)
                    {
                        var v_busqueda = p_filtro.Busqueda;
                        // The search text and the comparer are captured once per `Filtro`, so each
                        // record only pays for one `Equals` call.
                        var v_comparador = p_filtro.SensibleMayusculas ? StringComparer.CurrentCulture : StringComparer.CurrentCultureIgnoreCase;

                        v_predicado = (p_valor) => v_comparador.Equals(p_valor, v_busqueda);
                    }
                    else
                    {
                        // The pattern is parsed once per `Filtro` and reused for every record. The
                        // comparer is chosen on each call from the same case-sensitivity flag.
                        var v_filtro = new FiltroDalrazo(p_filtro.Busqueda);
                        v_predicado = p_valor => v_filtro.Cumple(p_valor, p_filtro.SensibleMayusculas ? StringComparer.CurrentCulture : StringComparer.CurrentCultureIgnoreCase);
                    }

                    // Applies the selector to the record, then tests the resulting text.
                    return objeto => v_predicado(p_selector(objeto));
                }, (Filtro p_filtro) => {});
        }

        /// <summary>
        /// Descriptor for typed properties. Exact mode converts the search to `TPropiedad` once.
        /// Pattern mode delegates the comparison to `FiltroDalrazo.Cumple` with a typed comparer
        /// and converter.
        /// </summary>
        private static DescriptorFiltro<TObjeto> CrearDescriptorFiltro<TPropiedad>(Func<TObjeto, TPropiedad> p_selector)
        {
            return new DescriptorFiltro<TObjeto>(
                (Filtro p_filtro) => {
                    Predicate<TPropiedad> v_predicado = null;

                    if (p_filtro.Coincidencia == TipoCoincidencia.Exacta)
                    {
                        object v_busqueda = null;

                        // Example: for `int`, "42" becomes a boxed 42 through `int.Parse`. For an
                        // unlisted type, `Convert.ChangeType` is used instead.
                        if (conversores.TryGetValue(typeof(TPropiedad), out Func<string, object> v_conversor) == false)
                        {
                            v_conversor = p_busqueda => Convert.ChangeType(p_busqueda, typeof(TPropiedad));
                        }

                        try
                        {
                            v_busqueda = v_conversor(p_filtro.Busqueda);
                        }
                        catch (FormatException)
                        {
                            // A search that cannot be parsed, such as "abc" for an `int` filter,
                            // yields a predicate that matches no record. Other exceptions, such as
                            // `OverflowException` for "99999999999" as `int`, are not caught and
                            // leave this method.
                            v_predicado = p_valor => false;
                        }

                        if (v_predicado == null)
                        {
                            // String searches use the culture comparer and honour
                            // `SensibleMayusculas`. All other types compare by `Object.Equals` on
                            // the boxed values.
                            if (v_busqueda is String)
                            {
                                var v_comparador = p_filtro.SensibleMayusculas ? StringComparer.CurrentCulture : StringComparer.CurrentCultureIgnoreCase;

                                v_predicado = (p_valor) => v_comparador.Equals(p_valor, v_busqueda);
                            }
                            else
                            {
                                v_predicado = p_valor => Object.Equals(p_valor, v_busqueda);
                            }
                        }
                    }
                    else
                    {
                        // Pattern mode. The pattern is parsed once, but the conversion below runs
                        // for every record.
                        var v_filtro = new FiltroDalrazo(p_filtro.Busqueda);
                        v_predicado = p_valor =>
                        {
                            // Looked up inside the per-record lambda, so this repeats for each
                            // record tested.
                            if (conversores.TryGetValue(typeof(TPropiedad), out Func<string, object> v_conversor) == false)
                            {
                                v_conversor = p_busqueda => Convert.ChangeType(p_busqueda, typeof(TPropiedad));
                            }

                            // The property value goes through its text form and back into
                            // `TPropiedad`. Example: `int` 12 becomes "12", then 12. This round
                            // trip relies on `Convert.ToString` and the parser using the same
                            // culture.
                            TPropiedad v_valor = (TPropiedad)v_conversor(Convert.ToString(p_valor));

                            IComparer<TPropiedad> v_comparador;

                            if (typeof(TPropiedad) == typeof(String))
                            {
                                // `StringComparer` implements `IComparer<string>`, so this cast
                                // holds because `TPropiedad` is `string` on this branch.
                                v_comparador = (IComparer<TPropiedad>)(p_filtro.SensibleMayusculas ? StringComparer.CurrentCulture : StringComparer.CurrentCultureIgnoreCase);
                            }
                            else
                            {
                                v_comparador = Comparer<TPropiedad>.Default;
                            }

                            // `Cumple` receives the value, the comparer and a converter, which
                            // turns the pattern's own search terms into `TPropiedad`.
                            return v_filtro.Cumple<TPropiedad>(v_valor, p_comparador: v_comparador, p_convertidor: busqueda => (TPropiedad)v_conversor(busqueda));
                        };
                    }

                    return objeto => v_predicado(p_selector(objeto));
                }, (Filtro p_filtro) => {});
        }

        /// <summary>
        /// Orders nullable values so that a missing value sorts before any present one.
        /// `Predeterminado` uses the default comparer of `T`.
        /// </summary>
        private class ComparadorNullable<T> : IComparer<Nullable<T>>
            where T : struct, IComparable<T>
        {
            private readonly IComparer<T> comparador;

            public ComparadorNullable(IComparer<T> p_comparador)
            {
                comparador = p_comparador;
            }

            public static readonly ComparadorNullable<T> Predeterminado = new ComparadorNullable<T>(Comparer<T>.Default);

            /// <summary>
            /// Example: `Compare(null, null)` is 0, `Compare(null, 5)` is -1, `Compare(5, null)` is
            /// 1, and `Compare(3, 5)` is negative.
            /// </summary>
            public int Compare(Nullable<T> x, Nullable<T> y)
            {
                if (x.HasValue == false && y.HasValue == false)
                {
                    return 0;
                }

                // If exactly one side is missing, the missing side counts as the smaller one.
                if (x.HasValue == false || y.HasValue == false)
                {
                    return x.HasValue ? 1 : -1;
                }

                // Both sides have values, so the result is `T`'s own `CompareTo`.
                return x.Value.CompareTo(y.Value);
            }
        }

        /// <summary>
        /// Toma un objeto y una función de filtro y produce una función de filtro que maneja valores <field>NULL</field>.
        /// </summary>
        /// <typeparam name="TPropiedad">Tipo del valor representado por <paramref name="p_selector" />.</typeparam>
        /// <param name="p_selector">Función que toma el registro y produce el valor representado.</param>
        /// <returns></returns>
        private static DescriptorFiltro<TObjeto> CrearFuncionFiltro<TPropiedad>(Func<TObjeto, TPropiedad?> p_selector)
            where TPropiedad : struct, IComparable<TPropiedad>
        {
            // Resolved once per descriptor, when the filter is registered. Types without an entry
            // keep the search text as it is.
            if (normalizadores.TryGetValue(typeof(TPropiedad), out Func<string, string> v_normalizador) == false)
            {
                v_normalizador = p_busqueda => p_busqueda;
            }

            return new DescriptorFiltro<TObjeto>(
                (Filtro p_filtro) => {
                    Predicate<TPropiedad?> v_predicado = null;

                    if (p_filtro.Coincidencia == TipoCoincidencia.Exacta)
                    {
                        object v_busqueda = null;

                        // The fallback converter maps empty text to null, like the nullable
                        // entries in `conversores`.
                        if (conversores.TryGetValue(typeof(Nullable<TPropiedad>), out Func<string, object> v_conversor) == false)
                        {
                            v_conversor = p_busqueda => String.IsNullOrEmpty(p_busqueda) ? null : Convert.ChangeType(p_busqueda, typeof(TPropiedad));
                        }

                        // An empty exact search selects the records whose property has no value.
                        if (String.IsNullOrEmpty(p_filtro.Busqueda) == true)
                        {
                            v_predicado = p_valor => p_valor.HasValue == false;
                        }
                        else
                        {
                            try
                            {
                                v_busqueda = v_conversor(p_filtro.Busqueda);
                            }
                            catch (FormatException)
                            {
                                // A search that cannot be parsed matches nothing. Example: "x" for
                                // an `int?` filter.
                                v_predicado = p_valor => false;
                            }

                            if (v_predicado == null)
                            {
                                // Boxing a `Nullable` with a value boxes the underlying value, and
                                // boxing one without a value gives null. So a search of "7"
                                // matches records holding 7, and never matches records holding
                                // null.
                                v_predicado = p_valor => Object.Equals(p_valor, v_busqueda);
                            }
                        }
                    }
                    else
                    {
                        // Pattern mode. The pattern is parsed once, and each record's value is
                        // round-tripped through text as in the non-nullable factory.
                        var v_filtro = new FiltroDalrazo(p_filtro.Busqueda);

                        v_predicado = p_valor =>
                        {
                            if (conversores.TryGetValue(typeof(Nullable<TPropiedad>), out Func<string, object> v_conversor) == false)
                            {
                                v_conversor = p_busqueda => String.IsNullOrEmpty(p_busqueda) ? null : Convert.ChangeType(p_busqueda, typeof(TPropiedad));
                            }

                            // A null property value becomes empty text through `Convert.ToString`,
                            // and the nullable converter turns that back into null.
                            Nullable<TPropiedad> v_valor = (Nullable<TPropiedad>)v_conversor(Convert.ToString(p_valor));

                            // Null values are ordered by `ComparadorNullable`, so a missing value
                            // compares below any present one inside `Cumple`.
                            return v_filtro.Cumple<TPropiedad?>(v_valor, p_comparador: ComparadorNullable<TPropiedad>.Predeterminado,
                                busqueda => (Nullable<TPropiedad>)v_conversor(busqueda));
                        };
                    }

                    return objeto => v_predicado(p_selector(objeto));
                }, 
                p_filtro =>
                {
                    // Second descriptor delegate: it rewrites `Busqueda` in place with the
                    // normalizer chosen above. For date types that is `NormalizarFechas`;
                    // otherwise the text stays unchanged.
                    p_filtro.Busqueda = v_normalizador(p_filtro.Busqueda);
                });
        }

        /// <summary>
        /// Passes only the raw search text to the caller's function. The resulting predicate is
        /// used as it is, with no conversion or normalization.
        /// </summary>
        private static DescriptorFiltro<TObjeto> CrearDescriptorFiltro(Func<String, Func<TObjeto, Boolean>> p_selector)
        {
            return new DescriptorFiltro<TObjeto>((Filtro p_filtro) => p_selector(p_filtro.Busqueda), (Filtro p_filtro) => { });
        }
    }
}
