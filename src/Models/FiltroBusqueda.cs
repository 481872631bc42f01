#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web;
using Dalrazo.Api;
using Dalrazo.Api.Filtros;

#endregion Usings

namespace Dalrazo.Api.Models
{
    /// <summary>
    /// Visita el árbol normalizando las fechas buscadas entradas por usuario al formato necesario.
    /// </summary>
    class NormalizadorBusquedaFecha : Dalrazo.Api.Filtros.IVisitanteNodoFiltro
    {
        /// <summary>
        /// Holds the node built by the most recent Visitar call. Callers read it through Nodo after
        /// Aceptar returns, and each visit overwrites it.
        /// </summary>
        private Filtros.INodoFiltro nodo;

        /// <summary>
        /// Obtiene el nodo normalizado.
        /// </summary>
        public Filtros.INodoFiltro Nodo
        {
            get
            {
                return this.nodo;
            }
        }

        /// <summary>
        /// Reemplaza la fecha en el texto al formato dd/MM/yyyy
        /// </summary>
        /// <param name="v_texto"></param>
        /// <returns></returns>
        private static string ReescribirFecha(string v_texto)
        {
            // DateTime.TryParse uses the current culture, so which inputs count as dates depends
            // on the server's culture settings.
            DateTime fecha;
            // Empty text, or text that does not parse as a date, is returned unchanged. Non-date
            // filters therefore pass through as typed.
            if (!string.IsNullOrEmpty(v_texto) && DateTime.TryParse(v_texto, out fecha))
            {
                // A parsed value is always rewritten day/month/four-digit-year. Any time part the
                // user typed is dropped.
                v_texto = fecha.ToString("dd/MM/yyyy");
            }
            return v_texto;
        }

        /// <summary>
        /// Normaliza los nodos O.
        /// </summary>
        /// <param name="p_nodo"></param>
        public void Visitar(Filtros.NodoFiltroO p_nodo)
        {
            // Each child visit overwrites this.nodo. The first result must be copied out before
            // the second child is visited, or it would be lost.
            p_nodo.Primero.Aceptar(this);
            var primeroNormalizado = this.nodo;

            p_nodo.Segundo.Aceptar(this);
            var segundoNormalizado = this.nodo;
            this.nodo = new Filtros.NodoFiltroO(primeroNormalizado, segundoNormalizado);
        }

        /// <summary>
        /// Normaliza los nodos Y.
        /// </summary>
        /// <param name="p_nodo"></param>
        public void Visitar(Filtros.NodoFiltroY p_nodo)
        {
            // The result is saved between child visits for the same reason as in the O node.
            p_nodo.Primero.Aceptar(this);
            var primeroNormalizado = this.nodo;

            p_nodo.Segundo.Aceptar(this);
            var segundoNormalizado = this.nodo;

            this.nodo = new Filtros.NodoFiltroY(primeroNormalizado, segundoNormalizado);
        }

        /// <summary>
        /// Normaliza las expresiones del tipo &lt; x, &gt; x.
        /// </summary>
        /// <param name="p_nodo"></param>
        public void Visitar(Filtros.NodoFiltroComparacion p_nodo)
        {
            // Only the operand text is rewritten. The operator is carried over as it was.
            var textoReescrito = NormalizadorBusquedaFecha.ReescribirFecha(p_nodo.Texto);
            this.nodo = new Filtros.NodoFiltroComparacion(p_nodo.Operador, textoReescrito);
        }

        public void Visitar(Filtros.NodoFiltroLiteral p_nodo)
        {
            // A literal that parses as a date is replaced by its normalised form. Any other
            // literal is rebuilt with its original text.
            var textoReescrito = NormalizadorBusquedaFecha.ReescribirFecha(p_nodo.Texto);
            this.nodo = new Filtros.NodoFiltroLiteral(textoReescrito);
        }

        /// <summary>
        /// Normaliza los patrones.
        /// </summary>
        /// <param name="p_nodo"></param>
        public void Visitar(Filtros.NodoFiltroPatron p_nodo)
        {
            // Patterns are copied as they are and never parsed as dates.
            this.nodo = new Filtros.NodoFiltroPatron(p_nodo.Texto);
        }

        /// <summary>
        /// Normaliza los nodos distintos.
        /// </summary>
        /// <param name="p_nodo"></param>
        public void Visitar(Filtros.NodoFiltroDistinto p_nodo)
        {
            // The inner value is normalised first, then wrapped again in a new distinct node.
            p_nodo.Valor.Aceptar(this);
            this.nodo = new Filtros.NodoFiltroDistinto(this.nodo);
        }

        /// <summary>
        /// Normaliza los nodos Rango.
        /// </summary>
        /// <param name="p_nodo"></param>
        public void Visitar(Filtros.NodoFiltroRango p_nodo)
        {
            // Each bound is rewritten on its own. A bound that does not parse stays as typed, even
            // if the other bound was converted.
            var desdeReescrito = NormalizadorBusquedaFecha.ReescribirFecha(p_nodo.Desde);
            var hastaReescrito = NormalizadorBusquedaFecha.ReescribirFecha(p_nodo.Hasta);
            this.nodo = new Filtros.NodoFiltroRango(desdeReescrito, hastaReescrito);
        }

        public void Visitar(Filtros.NodoFiltroNulo p_nodo)
        {
            // The null node holds no text, so the same instance is reused instead of building a
            // new one.
            this.nodo = p_nodo;
        }
    }
}

namespace Dalrazo.Api.Models
{
    /// <summary>
    /// Builds a readable description of a filter tree. Text accumulates across visits, so reusing
    /// one instance appends to the previous description.
    /// </summary>
    class ImpresorDescripcion : IVisitanteNodoFiltro
    {

        /// <summary>
        /// Guarda una lista de operadores que se traducen a su texto correspondiente.
        /// </summary>
        private static readonly Dictionary<NodoFiltroOperador, string> operadores = new Dictionary<NodoFiltroOperador, string>
            {
                {
                    NodoFiltroOperador.Menor, "<"
                },
                {
                    NodoFiltroOperador.Mayor, ">"
                },
                {
                    NodoFiltroOperador.MenorIgual, "<="
                },
                {
                    NodoFiltroOperador.MayorIgual, ">="
                }
            };
        /// <summary>
        /// Guardará el texto de salida.
        /// </summary>
        private readonly StringBuilder texto;

        /// <summary>
        /// Devuelve el texto.
        /// </summary>
        public string Texto
        {
            get
            {
                return texto.ToString();
            }
        }

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public ImpresorDescripcion()
        {
            texto = new StringBuilder();
        }

        /// <summary>
        /// Visita nodos de comparación.
        /// </summary>
        /// <param name="p_nodo"></param>
        public void Visitar(NodoFiltroComparacion p_nodo)
        {
            // The dictionary indexer throws KeyNotFoundException for any operator missing from the
            // table above.
            var operador = operadores[p_nodo.Operador];
            texto.AppendFormat("{0}{1}", operador, p_nodo.Texto);
        }

        /// <summary>
        /// Visita nodos de distintos.
        /// </summary>
        /// <param name="p_nodo"></param>
        public void Visitar(NodoFiltroDistinto p_nodo)
        {
            texto.Append("<>");
            p_nodo.Valor.Aceptar(this);
        }

        /// <summary>
        /// Visita nodos O.
        /// </summary>
        /// <param name="p_nodo"></param>
        public void Visitar(NodoFiltroO p_nodo)
        {
            p_nodo.Primero.Aceptar(this);
            // O and Y nodes both print a comma separator, so the description does not show which
            // of the two it was.
            texto.Append(",");
            p_nodo.Segundo.Aceptar(this);
        }

        /// <summary>
        /// Visita nodos Y.
        /// </summary>
        /// <param name="p_nodo"></param>
        public void Visitar(NodoFiltroY p_nodo)
        {
            p_nodo.Primero.Aceptar(this);
            texto.Append(",");
            p_nodo.Segundo.Aceptar(this);
        }

        /// <summary>
        /// Visita nodos Patron.
        /// </summary>
        /// <param name="p_nodo"></param>
        public void Visitar(NodoFiltroPatron p_nodo)
        {
            texto.Append(p_nodo.Texto);
        }

        /// <summary>
        /// Visita nodos Literal.
        /// </summary>
        /// <param name="p_nodo"></param>
        public void Visitar(NodoFiltroLiteral p_nodo)
        {
            texto.Append(p_nodo.Texto);
        }

        /// <summary>
        /// A null node adds nothing to the description.
        /// </summary>
        public void Visitar(Filtros.NodoFiltroNulo p_nodo)
        {
        }

        /// <summary>
        /// Visita nodos Rango.
        /// </summary>
        /// <param name="p_nodo"></param>
        public void Visitar(NodoFiltroRango p_nodo)
        {
            // A range prints as its two bounds joined by an arrow, for example "1 -> 5".
            texto.AppendFormat("{0} -> {1}", p_nodo.Desde, p_nodo.Hasta);
        }
    }
}
