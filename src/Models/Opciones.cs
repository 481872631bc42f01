using System;
using System.Linq;
using Newtonsoft.Json;
using Dalrazo.Api.Documentacion;
using System.Collections.Generic;

namespace Dalrazo.Api.Models
{
    /// <summary>
    /// Representa las opciones de una petición.
    /// </summary>
    public partial class Opciones
    {
        /// <summary>
        /// Both dictionaries are keyed by the option name without its '+' or '-' prefix. They are
        /// null when the request sent no option string.
        /// </summary>
        private readonly DiccionarioOpciones activar;
        private readonly DiccionarioOpciones desactivar;

        /// <summary>
        /// Página que se desea obtener.
        /// </summary>
        [JsonProperty("N_PAGINA"), DocParametro("N_PAGINA")]
        public int Pagina { get; set; }

        /// <summary>
        /// Número de elementos que se devuelven por página.
        /// </summary>
        [JsonProperty("N_ELEMENTOS"), DocParametro("N_ELEMENTOS")]
        public int? NumeroElementos { get; set; }

        /// <summary>
        /// Ordenación de los datos.
        /// </summary>
        [JsonProperty("ORDEN"), DocParametro("ORDEN", typeof(string)), DocOrden]
        public Orden[] Orden { get; set; }

        /// <summary>
        /// Especificación de filtros para obtener los datos indicados.
        /// </summary>
        [JsonProperty("FILTRO"), DocParametro("FILTRO", typeof(string)), DocFiltro]
        public DiccionarioFiltros[] Filtros { get; set; }

        /// <summary>
        /// Crea un <see cref="Opciones"/>.
        /// </summary>
        public Opciones()
        {
        }

        /// <summary>
        /// Crea un <see cref="Opciones"/> con los parámetros indicados.
        /// </summary>
        /// <param name="p_pagina">Página que se desea obtener.</param>
        /// <param name="p_numeroElementos">Número de elementos que se debe devolver por página.</param>
        /// <param name="p_orden">Ordenación de los datos solicitados.</param>
        /// <param name="p_filtros">Filtros para seleccionar los datos indicados.</param>
        /// <param name="p_activar">Opciones de la petición que deben activarse.</param>
        /// <param name="p_desactivar">Opciones de la petición que deben desactivarse.</param>
        internal Opciones(int p_pagina, int? p_numeroElementos, Orden[] p_orden, DiccionarioFiltros[] p_filtros,
                          DiccionarioOpciones p_activar, DiccionarioOpciones p_desactivar)
        {
            this.Pagina = p_pagina;
            this.NumeroElementos = p_numeroElementos;
            this.Orden = p_orden;
            this.Filtros = p_filtros;
            this.activar = p_activar;
            this.desactivar = p_desactivar;
        }

        /// <summary>
        /// Obtiene las opciones especificadas en la cabecera de una petición.
        /// </summary>
        /// <param name="p_pagina">Página que se desea obtener (0 por defecto).</param>
        /// <param name="p_numeroElementos">Número de elementos por página (todos por defecto).</param>
        /// <param name="p_ordenacion">Cadena que define la ordenación de los datos.</param>
        /// <param name="p_filtros">Cadena que define los filtros para obtener los datos deseados.</param>
        /// <param name="p_opc">Opciones adicionales disponibles para la petición.</param>
        /// <returns><see cref="Opciones"/> creado con los datos proporcionados.</returns>
        /// <exception cref="Exception">Las opciones especificadas no poseen el formato correcto.</exception>
        public static Opciones Obtener(string p_pagina, string p_numeroElementos, string p_ordenacion, string p_filtros, string p_opc)
        {
            // The parts are parsed in this order, and the first malformed part throws before the
            // others are read.
            int pagina = ObtenerPagina(p_pagina);
            int? numeroElementos = ObtenerNumeroElementos(p_numeroElementos);
            Orden[] ordenaciones = ObtenerOrdenaciones(p_ordenacion);
            DiccionarioFiltros[] filtros = ObtenerFiltros(p_filtros);
            DiccionarioOpciones activar, desactivar;
            ObtenerOpciones(out activar, out desactivar, p_opc);
            return new Opciones(pagina, numeroElementos, ordenaciones, filtros, activar, desactivar);
        }

        /// <summary>
        /// Pagina los datos indicados según la página y el número de elementos de las opciones.
        /// </summary>
        /// <param name="p_datos">Datos que se deben paginar.</param>
        /// <returns>Arreglo con los elementos de la página solicitada.</returns>
        public T[] Paginar<T>(IEnumerable<T> p_datos)
        {
            // Pagina and NumeroElementos are passed as they are, with no range check here.
            return Paginado.Crear<T>(this.Pagina, this.NumeroElementos, p_datos);
        }

        /// <summary>
        /// Pagina los datos indicados y transforma cada elemento con la función indicada.
        /// </summary>
        /// <param name="p_datos">Datos que se deben paginar.</param>
        /// <param name="p_func">Función que transforma cada elemento.</param>
        /// <returns>Arreglo con los elementos transformados de la página solicitada.</returns>
        public U[] Paginar<T, U>(IEnumerable<T> p_datos, Func<T, U> p_func)
        {
            return Paginado.Crear<T, U>(this.Pagina, this.NumeroElementos, p_datos, p_func);
        }

        /// <summary>
        /// Crea una tabla de filtros para el tipo de objeto indicado.
        /// </summary>
        /// <returns>Una nueva <see cref="TablaFiltros{TObjeto}"/>.</returns>
        public static TablaFiltros<TObjeto> Para<TObjeto>()
        {
            return new TablaFiltros<TObjeto>();
        }

        /// <summary>
        /// Obtiene la página solicitada por la petición.
        /// </summary>
        /// <param name="p_pagina">Cadena que define la página que se ha indicado en la petición.</param>
        /// <returns>La página indicada.</returns>
        public static int ObtenerPagina(string p_pagina)
        {
            if (p_pagina != null) {
                int numero;
                if (int.TryParse(p_pagina, out numero)) {
                    return numero;
                } else {
                    throw new Exception("El número de página no es del tipo correcto.");
                }
            } else {
                return 0;
            }
        }

        /// <summary>
        /// Obtiene el número de elementos por página especificado en la petición.
        /// </summary>
        /// <param name="p_numeroElementos">Cadena que define el número de elementos por página indicado en la petición.</param>
        /// <returns>Un <see cref="Nullable{int}"/> con el número de elementos por página indicados.</returns>
        public static int? ObtenerNumeroElementos(string p_numeroElementos)
        {
            if (p_numeroElementos != null) {
                int numero;
                if (int.TryParse(p_numeroElementos, out numero)) {
                    return numero;
                } else {
                    throw new Exception("El número de elementos no es del tipo correcto.");
                }
            } else {
                return null;
            }
        }

        /// <summary>
        /// Obtiene las opciones para activar y desactivar indicadas en la petición.
        /// </summary>
        /// <param name="p_incluir">Opciones adicionales que incluirán los servicios.</param>
        /// <param name="p_excluir">Opciones adicionales que excluirán los servicios.</param>
        /// <param name="p_valorOpc">Cadena que define las opciones que se han indicado en la petición.</param>
        public static void ObtenerOpciones(out DiccionarioOpciones p_incluir, out DiccionarioOpciones p_excluir, string p_valorOpc)
        {
            // A null string gives null dictionaries, so Activable returns false for every name. A
            // non-null string gives dictionaries that may be empty.
            if (p_valorOpc != null) {
                p_incluir = new DiccionarioOpciones();
                p_excluir = new DiccionarioOpciones();

                foreach (var opcion in ObtenerOpciones(p_valorOpc)) {
                    // Every name built above starts with '+' or '-', so removing the first
                    // character leaves the bare option name used as the key. The stored Opcion
                    // keeps the prefix in Nombre.
                    bool incluir = opcion.Nombre.StartsWith("+");
                    string nombre = opcion.Nombre.Substring(1);

                    if (incluir) {
                        p_incluir.Add(nombre, opcion);
                    } else {
                        p_excluir.Add(nombre, opcion);
                    }
                }
            } else {
                p_incluir = p_excluir = null;
            }
        }

        /// <summary>
        /// Splits the option string into entries that start with '+', '-' or a space. Any other
        /// character between entries is skipped, so "+a;-b" gives the entries "+a" and "-b".
        /// </summary>
        private static Opcion[] ObtenerOpciones(string p_campos)
        {
            if (string.IsNullOrEmpty(p_campos)) {
                return new Opcion[0];
            }

            var resultado = new List<Opcion>();

            unsafe {
                // The loop relies on the terminating '\0' that .NET stores after every string's
                // characters. A '\0' inside the text therefore ends parsing early.
                fixed (char* p_ptr = p_campos) {
                    var ptr = p_ptr;
                    while (*ptr != 0) {
                        if (*ptr == '+' || *ptr == '-' || *ptr == ' ') {
                            var nombreOp = new System.Text.StringBuilder();

                            // Form decoding turns '+' into a space, so a space is read as '+'.
                            // This keeps "+nombre" working when the client does not percent-encode
                            // it.
                            if (*ptr == ' ') {
                                nombreOp.Append("+");
                            } else {
                                nombreOp.Append(*ptr);
                            }

                            ++ptr;
                            // The name may be empty. If the next character is neither a quote nor
                            // a letter, ObtenerNombre returns "" and does not move the pointer.
                            var nombre = ObtenerNombre(ref ptr);
                            nombreOp.Append(nombre);

                            var parametros = new List<object>();

                            // Arguments are optional. "+x(1,abc)" gives the parameters [1, "abc"],
                            // and "+x" gives no parameters.
                            if (*ptr == '(') {
                                ++ptr;
                                // Values are parsed by their first character: a digit gives a
                                // number, anything else is read as a name.
                                parametros.Add(ObtenerValor(ref ptr));

                                while (*ptr == ',') {
                                    ++ptr;
                                    parametros.Add(ObtenerValor(ref ptr));
                                }

                                if (*ptr != ')') {
                                    throw new Exception(string.Format("Se espera ')' después de la opción {0}", nombre));
                                }

                                ++ptr;
                            }

                            resultado.Add(new Opcion(nombreOp.ToString(), parametros.ToArray()));
                        } else {
                            ++ptr;
                        }
                    }
                }
            }

            return resultado.ToArray();
        }

        /// <summary>
        /// Obtiene los campos para ordenar los datos.
        /// </summary>
        /// <param name="p_ordenacion">Cadena que define la ordenación indicada en la petición.</param>
        /// <returns>Arreglo con las ordenaciones especificadas.</returns>
        public static Orden[] ObtenerOrdenaciones(string p_ordenacion)
        {
            if (string.IsNullOrEmpty(p_ordenacion)) {
                return null;
            }

            var resultado = new List<Orden>();

            unsafe {
                fixed (char* p_ptr = p_ordenacion) {
                    char* ptr = p_ptr;

                    resultado.Add(ObtenerOrdenacion(ref ptr));

                    while (*ptr == ',') {
                        ++ptr;

                        resultado.Add(ObtenerOrdenacion(ref ptr));
                    }
                }
            }

            return resultado.ToArray();
        }

        private static unsafe Orden ObtenerOrdenacion(ref char* p)
        {
            string campo = ObtenerNombre(ref p);
            if (*p != ':') {
                throw new Exception(string.Format("Se espera ':' después del campo de ordenación {0}", campo));
            }

            ++p;

            string tiporden = ObtenerNombre(ref p);
            TipoOrdenacion tipoOrden;
            // The comparison is ordinal and case-sensitive, so "ASC" throws.
            if (string.Equals(tiporden, "asc")) {
                tipoOrden = TipoOrdenacion.Asc;
            } else if (string.Equals(tiporden, "desc")) {
                tipoOrden = TipoOrdenacion.Desc;
            } else {
                throw new Exception(string.Format("Se debe indicar 'asc' o 'desc' en para ordenar por {0}", campo));
            }

            return new Orden(campo, tipoOrden);
        }

        /// <summary>
        /// Obtiene los criterios de búsqueda para seleccionar de los datos.
        /// </summary>
        /// <param name="p_filtros">Cadena que define los filtros indicados en la petición.</param>
        /// <returns>Arreglo con los filtros indicados.</returns>
        public static DiccionarioFiltros[] ObtenerFiltros(string p_filtros)
        {
            if (string.IsNullOrEmpty(p_filtros)) {
                return null;
            }

            var resultado = new List<DiccionarioFiltros>();

            unsafe {
                fixed (char* p_ptr = p_filtros) {
                    char* ptr = p_ptr;

                    if (*ptr == '(') {
                        resultado.Add(ObtenerFiltros(ref ptr));

                        while (*ptr == ',') {
                            ++ptr;

                            resultado.Add(ObtenerFiltros(ref ptr));
                        }
                    } else {
                        string nombre = ObtenerTexto(ref ptr);

                        // The empty key marks a free-text filter that is not tied to a field.
                        // Aplicar looks it up under "" in the filter table like any other name.
                        resultado.Add(new DiccionarioFiltros() { { "", new Filtro(nombre, TipoCoincidencia.Exacta, true) } });
                    }
                }
            }

            return resultado.ToArray();
        }

        /// <summary>
        /// Builds one group "(c1:v1,c2:v2)". Each criterion's field name becomes the dictionary
        /// key.
        /// </summary>
        private static unsafe DiccionarioFiltros ObtenerFiltros(ref char* p)
        {
            if (*p != '(') {
                throw new Exception("Se espera '(' que inicie un nuevo criterio");
            }

            ++p;

            var criterios = new List<KeyValuePair<string, Filtro>>();

            var criterio = ObtenerFiltro(ref p);
            criterios.Add(criterio);

            while (*p == ',') {
                ++p;

                criterio = ObtenerFiltro(ref p);
                criterios.Add(criterio);
            }

            if (*p != ')') {
                throw new Exception("Se espera ')' después del último criterio.");
            }

            ++p;

            // ToDictionary throws ArgumentException when a field repeats inside one group, for
            // example "(a:x,a:y)".
            return new DiccionarioFiltros(criterios.ToDictionary(p_par => p_par.Key, p_par => p_par.Value));
        }

        /// <summary>
        /// Quoted text ends at the next quote. Unquoted text takes every character up to the end of
        /// the whole string, including any ',' or ')'.
        /// </summary>
        private static unsafe string ObtenerTexto(ref char* p)
        {
            var sb = new System.Text.StringBuilder();
            if (*p == '\'') {
                ++p;
                while (*p != 0 && *p != '\'') {
                    sb.Append(*p);
                    ++p;
                }

                if (*p != '\'') {
                    throw new Exception("Se espera \"'\" al final de un texto delimitado");
                }

                ++p;
            } else {
                while (*p != 0) {
                    sb.Append(*p);
                    ++p;
                }
            }

            return sb.ToString();
        }

        private static unsafe KeyValuePair<string, Filtro> ObtenerFiltro(ref char* p)
        {
            var campo = ObtenerNombre(ref p);

            if (*p != ':') {
                throw new Exception(string.Format("Se espera ':' en el criterio {0}", campo));
            }

            ++p;

            string valor;
            TipoCoincidencia tipoCoincidencia = TipoCoincidencia.Exacta;
            bool mayusculas = true;

            // The form "campo:('valor',patron,no_sensible)" adds modifiers after the value.
            // Unknown words are ignored, and when modifiers conflict the last one wins.
            if (*p == '(') {
                ++p;
                valor = ObtenerTexto(ref p);

                while (*p == ',') {
                    ++p;
                    string opciones = ObtenerNombre(ref p);
                    if (string.Equals(opciones, "exacta")) {
                        tipoCoincidencia = TipoCoincidencia.Exacta;
                    } else if (string.Equals(opciones, "patron")) {
                        tipoCoincidencia = TipoCoincidencia.Patron;
                    } else if (string.Equals(opciones, "condicion")) {
                        tipoCoincidencia = TipoCoincidencia.Condicion;
                    } else if (string.Equals(opciones, "sensible")) {
                        mayusculas = true;
                    } else if (string.Equals(opciones, "no_sensible")) {
                        mayusculas = false;
                    }
                }

                if (*p != ')') {
                    throw new Exception(string.Format("Se espera ')' en el criterio {0}", campo));
                }

                ++p;
            } else {
                valor = ObtenerTexto(ref p);
            }

            // The name passed to the constructor is null because the field name is carried by the
            // dictionary key.
            return new KeyValuePair<string, Filtro>(campo, new Filtro(null, TipoCoincidencia.Exacta, true) {
                Busqueda = valor,
                Coincidencia = tipoCoincidencia,
                SensibleMayusculas = mayusculas
            });
        }

        private static unsafe object ObtenerValor(ref char* p)
        {
            if (Char.IsDigit(*p)) {
                return ObtenerNumero(ref p);
            } else {
                return ObtenerNombre(ref p);
            }
        }

        /// <summary>
        /// Only digits are read, so "1.5" gives 1 and stops at '.'. A value that overflows int
        /// falls back to decimal; for example "3000000000" is returned as a decimal.
        /// </summary>
        private static unsafe object ObtenerNumero(ref char* p)
        {
            var sb = new System.Text.StringBuilder();

            while (Char.IsDigit(*p)) {
                sb.Append(*p);
                ++p;
            }

            string cadena = sb.ToString();
            int p_entero;

            if (int.TryParse(cadena, out p_entero)) {
                return p_entero;
            } else {
                decimal p_decimal;

                if (decimal.TryParse(cadena, out p_decimal)) {
                    return p_decimal;
                } else {
                    double p_doble;

                    // A digit run that overflows both int and decimal is tried as a double. Only
                    // if that also fails is the raw text returned.
                    if (double.TryParse(cadena, out p_doble)) {
                        return p_doble;
                    } else {
                        return cadena;
                    }
                }
            }
        }

        /// <summary>
        /// A quoted name may contain any character up to the closing quote. An unquoted name must
        /// start with a letter and may go on with letters, digits, '_', '\\', '.' or '-'.
        /// </summary>
        private static unsafe string ObtenerNombre(ref char* p)
        {
            var sb = new System.Text.StringBuilder();

            if (*p == '\'') {
                ++p;
                while (*p != 0 && *p != '\'') {
                    sb.Append(*p);
                    ++p;
                }

                // This check is reached either at the closing quote or at the string's terminator.
                // Only the terminator case throws.
                if (*p != '\'') {
                    throw new Exception(string.Format("Se espera ''' que finalice el nombre delimitado '{0}'", sb.ToString()));
                }

                ++p;
            } else if (Char.IsLetter(*p)) {
                sb.Append(*p);
                ++p;
                while (Char.IsLetterOrDigit(*p) || *p == '_' || *p == '\\' || *p == '.' || *p == '-') {
                    sb.Append(*p);
                    ++p;
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Incluye un filtro adicional a las opciones indicadas.
        /// </summary>
        /// <param name="p_nombreFiltro">Nombre del filtro que se vaya a incluir.</param>
        /// <param name="p_filtro">Parámetros del filtro que se vaya a incluir.</param>
        /// <remarks>
        /// El filtro indicado se incluirá junto con los indicados en la petición, de tal
        /// forma que sólo se devolverán los datos que cumplan con los criterios de ambos
        /// (se aplica un OR).
        /// </remarks>
        public void IncluirFiltro(string p_nombreFiltro, Filtro p_filtro)
        {
            // There are three cases. With no filters, a single group is created. With an empty
            // array, a group is appended. With existing groups, the filter is merged into every
            // group.
            if (this.Filtros != null) {
                if (this.Filtros.Any()) {
                    foreach (var diccionario in this.Filtros) {
                        // When a group already has this name, both searches are joined with a
                        // comma and turned into a condition. For example, "A" and "B" give "A,B".
                        // When the group lacks the name, only the new search is used, also as a
                        // condition.
                        var busqueda = p_filtro.Busqueda;
                        Filtro actual;
                        if (diccionario.TryGetValue(p_nombreFiltro, out actual)) {
                            busqueda = string.Format("{0},{1}", actual.Busqueda, p_filtro.Busqueda);
                        }

                        Filtro nuevo = Filtro.Condicion(busqueda, true);
                        // The groups are changed in place, so every holder of the same
                        // DiccionarioFiltros sees the added filter.
                        diccionario[p_nombreFiltro] = nuevo;
                    }
                } else {
                    this.Filtros = this.Filtros.Concat(new[] { new DiccionarioFiltros() { { p_nombreFiltro, p_filtro } } }).ToArray();
                }
            } else {
                this.Filtros = new[] { new DiccionarioFiltros() { { p_nombreFiltro, p_filtro } } };
            }
        }

        /// <summary>
        /// Aplica los criterios seleccionados al filtro indicado.
        /// </summary>
        /// <param name="p_config">Configuraciones de filtros con los filtros disponibles.</param>
        public void Aplicar<T>(TablaFiltros<T> p_config)
        {
            // The null check on p_config comes first, so a null table throws even when the request
            // has no filters.
            if (p_config == null) {
                throw new ArgumentNullException("p_config");
            }

            if (this.Filtros == null) {
                return;
            }

            var filtros = p_config.Filtros;

            foreach (var diccionario in this.Filtros) {
                foreach (var filtro in diccionario) {
                    string nombreFiltro = filtro.Key;
                    Filtro infoFiltro = filtro.Value;

                    // Every requested filter name, including "" for free text, is looked up in the
                    // table's Filtros by its indexer.
                    filtros[nombreFiltro].NormalizadorBusqueda(infoFiltro);
                }
            }
        }

        /// <summary>
        /// Indica si la opción que se ha pasado se puede activar o no.
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <returns>
        /// Es <b>true</b> si la opción está listada como activable y
        /// <b>false</b> si no es activable.
        /// </returns>
        public bool Activable(string p_nombre)
        {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre)) {
                return false;
            } else {
                return true;
            }
        }

        /// <summary>
        /// Indica si la opción que se ha pasado se puede desactivar o no.
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <returns>
        /// Es <b>true</b> si la opción está listada como desactivable y
        /// <b>false</b> si no es desactivable.
        /// </returns>
        public bool Desactivable(string p_nombre)
        {
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre)) {
                return false;
            } else {
                return true;
            }
        }

        /// <summary>
        /// Activa la función indicada dependiendo de si la opción es activable o no.
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que se debe activar.</param>
        /// <returns>
        /// La función indicada si está activada y <b>null</b> en caso contrario.
        /// </returns>
        public Func<TResultado> Activable<TResultado>(string p_nombre, Func<TResultado> p_func)
        {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre)) {
                return null;
            } else {
                return p_func;
            }
        }

        /// <summary>
        /// Desactiva la función indicada dependiendo de si la opción es desactivable o no.
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que se debe activar.</param>
        /// <returns>
        /// La función indicada si está desactivada y <b>null</b> en caso contrario.
        /// </returns>
        public Func<TResultado> Desactivable<TResultado>(string p_nombre, Func<TResultado> p_func)
        {
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre)) {
                return null;
            } else {
                return p_func;
            }
        }

        /// <summary>
        /// Activa la función indicada dependiendo de si la opción es activable o no.
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que se debe activar.</param>
        /// <returns>
        /// La función indicada si está activada y <b>null</b> en caso contrario.
        /// </returns>
        public Func<TArg0, TResultado> Activable<TArg0, TResultado>(string p_nombre, Func<TArg0, TResultado> p_func)
        {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre)) {
                return null;
            } else {
                return p_func;
            }
        }

        /// <summary>
        /// Desactiva la función indicada dependiendo de si la opción es desactivable o no.
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que se debe activar.</param>
        /// <returns>
        /// La función indicada si está desactivada y <b>null</b> en caso contrario.
        /// </returns>
        public Func<TArg0, TResultado> Desactivable<TArg0, TResultado>(string p_nombre, Func<TArg0, TResultado> p_func)
        {
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre)) {
                return null;
            } else {
                return p_func;
            }
        }

        /// <summary>
        /// Activa la función indicada dependiendo de si la opción es activable o no.
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que se debe activar.</param>
        /// <param name="p_predeterminado0">Valor del primer parámetro.</param>
        /// <returns>
        /// La función indicada si está activada y <b>null</b> en caso contrario.
        /// </returns>
        public Func<TResultado> Activable<TArg0, TResultado>(string p_nombre, Func<TArg0, TResultado> p_func, TArg0 p_predeterminado0)
        {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre)) {
                return null;
            }

            // The declared type of a null default is recorded so that each slot has a type even
            // without a value.
            var predeterminados = new[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
            };

            Opcion opcion;
            object[] v_parametros;
            // Desactivar is searched first. If a name appears with both prefixes, the arguments
            // given with '-' are used.
            if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out opcion)) ||
                (this.activar != null && this.activar.TryGetValue(p_nombre, out opcion))) {
                // Request arguments fill the slots in order. Missing slots take their defaults,
                // and extra arguments are dropped by Take. For example, with two defaults (d0, d1)
                // and "+x(5)", the result is [5, d1].
                v_parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                                                .Concat(predeterminados.Skip(opcion.Parametros.Length))
                                                .Take(predeterminados.Length)
                                                .Zip(predeterminados, (p_parametro, p_predeterminado) => {
                                                    return p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor;
                                                })
                                                .ToArray();
            } else {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The cast happens when the closure runs, so a request value of another type fails at
            // the call, not here.
            return () => p_func((TArg0)v_parametros[0]);
        }

        /// <summary>
        /// Desactiva la función indicada dependiendo de si la opción es desactivable o no.
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que se debe activar.</param>
        /// <param name="p_predeterminado0">Valor del primer parámetro.</param>
        /// <returns>
        /// La función indicada si está desactivada y <b>null</b> en caso contrario.
        /// </returns>
        public Func<TResultado> Desactivable<TArg0, TResultado>(string p_nombre, Func<TArg0, TResultado> p_func, TArg0 p_predeterminado0)
        {
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre)) {
                return null;
            }

            var predeterminados = new[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
            };

            Opcion opcion;
            object[] v_parametros;
            // Activar is searched first, so the arguments given with '+' win when the name appears
            // in both dictionaries.
            if ((this.activar != null && this.activar.TryGetValue(p_nombre, out opcion)) ||
                (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out opcion))) {
                v_parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                                                .Concat(predeterminados.Skip(opcion.Parametros.Length))
                                                .Take(predeterminados.Length)
                                                .Zip(predeterminados, (p_parametro, p_predeterminado) => {
                                                    return p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor;
                                                })
                                                .ToArray();
            } else {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            return () => p_func((TArg0)v_parametros[0]);
        }

        /// <summary>
        /// Activa la función indicada dependiendo de si la opción es activable o no.
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que se debe activar.</param>
        /// <returns>
        /// La función indicada si está activada y <b>null</b> en caso contrario.
        /// </returns>
        public Func<TArg0, TArg1, TResultado> Activable<TArg0, TArg1, TResultado>(string p_nombre, Func<TArg0, TArg1, TResultado> p_func)
        {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre)) {
                return null;
            } else {
                return p_func;
            }
        }

        /// <summary>
        /// Desactiva la función indicada dependiendo de si la opción es desactivable o no.
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que se debe activar.</param>
        /// <returns>
        /// La función indicada si está desactivada y <b>null</b> en caso contrario.
        /// </returns>
        public Func<TArg0, TArg1, TResultado> Desactivable<TArg0, TArg1, TResultado>(string p_nombre, Func<TArg0, TArg1, TResultado> p_func)
        {
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre)) {
                return null;
            } else {
                return p_func;
            }
        }

        /// <summary>
        /// Activa la función indicada dependiendo de si la opción es activable o no.
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que se debe activar.</param>
        /// <param name="p_predeterminado0">Valor del primer parámetro.</param>
        /// <returns>
        /// La función indicada si está activada y <b>null</b> en caso contrario.
        /// </returns>
        public Func<TArg1, TResultado> Activable<TArg0, TArg1, TResultado>(string p_nombre, Func<TArg0, TArg1, TResultado> p_func, TArg0 p_predeterminado0)
        {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre)) {
                return null;
            }

            var predeterminados = new[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
            };

            Opcion opcion;
            object[] v_parametros;
            if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out opcion)) ||
                (this.activar != null && this.activar.TryGetValue(p_nombre, out opcion))) {
                v_parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                                                .Concat(predeterminados.Skip(opcion.Parametros.Length))
                                                .Take(predeterminados.Length)
                                                .Zip(predeterminados, (p_parametro, p_predeterminado) => {
                                                    return p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor;
                                                })
                                                .ToArray();
            } else {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            return (p_arg1) => p_func((TArg0)v_parametros[0], p_arg1);
        }

        /// <summary>
        /// Desactiva la función indicada dependiendo de si la opción es desactivable o no.
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que se debe activar.</param>
        /// <param name="p_predeterminado0">Valor del primer parámetro.</param>
        /// <returns>
        /// La función indicada si está desactivada y <b>null</b> en caso contrario.
        /// </returns>
        public Func<TArg1, TResultado> Desactivable<TArg0, TArg1, TResultado>(string p_nombre, Func<TArg0, TArg1, TResultado> p_func, TArg0 p_predeterminado0)
        {
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre)) {
                return null;
            }

            var predeterminados = new[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
            };

            Opcion opcion;
            object[] v_parametros;
            if ((this.activar != null && this.activar.TryGetValue(p_nombre, out opcion)) ||
                (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out opcion))) {
                v_parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                                                .Concat(predeterminados.Skip(opcion.Parametros.Length))
                                                .Take(predeterminados.Length)
                                                .Zip(predeterminados, (p_parametro, p_predeterminado) => {
                                                    return p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor;
                                                })
                                                .ToArray();
            } else {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            return (p_arg1) => p_func((TArg0)v_parametros[0], p_arg1);
        }

        /// <summary>
        /// Activa la función indicada dependiendo de si la opción es activable o no.
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que se debe activar.</param>
        /// <param name="p_predeterminado0">Valor del primer parámetro.</param>
        /// <param name="p_predeterminado1">Valor del segundo parámetro.</param>
        /// <returns>
        /// La función indicada si está activada y <b>null</b> en caso contrario.
        /// </returns>
        public Func<TResultado> Activable<TArg0, TArg1, TResultado>(string p_nombre, Func<TArg0, TArg1, TResultado> p_func,
            TArg0 p_predeterminado0, TArg1 p_predeterminado1)
        {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre)) {
                return null;
            }

            var predeterminados = new[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
            };

            Opcion opcion;
            object[] v_parametros;
            if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out opcion)) ||
                (this.activar != null && this.activar.TryGetValue(p_nombre, out opcion))) {
                v_parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                                                .Concat(predeterminados.Skip(opcion.Parametros.Length))
                                                .Take(predeterminados.Length)
                                                .Zip(predeterminados, (p_parametro, p_predeterminado) => {
                                                    return p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor;
                                                })
                                                .ToArray();
            } else {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The slots are read by position. v_parametros always has the length of
            // predeterminados, so the indices 0 and 1 exist.
            return () => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1]);
        }

        /// <summary>
        /// Desactiva la función indicada dependiendo de si la opción es desactivable o no.
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que se debe activar.</param>
        /// <param name="p_predeterminado0">Valor del primer parámetro.</param>
        /// <param name="p_predeterminado1">Valor del segundo parámetro.</param>
        /// <returns>
        /// La función indicada si está desactivada y <b>null</b> en caso contrario.
        /// </returns>
        public Func<TResultado> Desactivable<TArg0, TArg1, TResultado>(string p_nombre, Func<TArg0, TArg1, TResultado> p_func,
            TArg0 p_predeterminado0, TArg1 p_predeterminado1)
        {
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre)) {
                return null;
            }

            var predeterminados = new[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
            };

            Opcion opcion;
            object[] v_parametros;
            if ((this.activar != null && this.activar.TryGetValue(p_nombre, out opcion)) ||
                (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out opcion))) {
                v_parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                                                .Concat(predeterminados.Skip(opcion.Parametros.Length))
                                                .Take(predeterminados.Length)
                                                .Zip(predeterminados, (p_parametro, p_predeterminado) => {
                                                    return p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor;
                                                })
                                                .ToArray();
            } else {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            return () => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1]);
        }

        /// <summary>
        /// Activa la función indicada dependiendo de si la opción es activable o no.
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que se debe activar.</param>
        /// <returns>
        /// La función indicada si está activada y <b>null</b> en caso contrario.
        /// </returns>
        public Func<TArg0, TArg1, TArg2, TResultado> Activable<TArg0, TArg1, TArg2, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TResultado> p_func)
        {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre)) {
                return null;
            } else {
                return p_func;
            }
        }

        /// <summary>
        /// Desactiva la función indicada dependiendo de si la opción es desactivable o no.
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que se debe activar.</param>
        /// <returns>
        /// La función indicada si está desactivada y <b>null</b> en caso contrario.
        /// </returns>
        public Func<TArg0, TArg1, TArg2, TResultado> Desactivable<TArg0, TArg1, TArg2, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TResultado> p_func)
        {
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre)) {
                return null;
            } else {
                return p_func;
            }
        }
    }
}
