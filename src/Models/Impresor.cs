/*
 * Turns a filter node tree back into text: each Visitar appends its node's printed form to one
 * shared buffer and passes itself to child nodes, and Texto returns everything appended so far.
 * The buffer is never cleared, so reusing an instance appends to earlier output.
 */
using Dalrazo.Api.Filtros;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Dalrazo.Api.Models
{
    class Impresor : IVisitanteNodoFiltro
    {
        public string Texto => texto.ToString();

        /// <summary>
        /// Only these four operators can be printed; any other Operador makes the lookup in the
        /// comparison visit throw KeyNotFoundException.
        /// </summary>
        private static Dictionary<NodoFiltroOperador, string> operadores = new Dictionary<NodoFiltroOperador, string>
        {
            { NodoFiltroOperador.Menor, "<" },
            { NodoFiltroOperador.Mayor, ">" },
            { NodoFiltroOperador.MenorIgual, "<=" },
            { NodoFiltroOperador.MayorIgual, ">=" },
        };
        StringBuilder texto;

        public Impresor()
        {
            texto = new StringBuilder();
        }
        public void Visitar(NodoFiltroComparacion p_nodo)
        {
            string operador = operadores[p_nodo.Operador];
            // The operator goes right before the text with no space, e.g. MenorIgual and "5" print
            // "<=5".
            texto.AppendFormat("{0}{1}", operador, p_nodo.Texto);
        }

        public void Visitar(NodoFiltroDistinto p_nodo)
        {
            texto.Append("<>");
            // The "<>" prefix comes first, then the inner node prints itself into the same buffer.
            p_nodo.Valor.Aceptar(this);
        }

        /// <summary>
        /// Children are printed with no parentheses; a "," node puts them around a nested "o" so
        /// its grouping is kept once printed.
        /// </summary>
        public void Visitar(NodoFiltroO p_nodo)
        {
            p_nodo.Primero.Aceptar(this);
            texto.Append(" o ");
            p_nodo.Segundo.Aceptar(this);
        }

        public void Visitar(NodoFiltroY p_nodo)
        {
            // A "y" node with an "o" child first, e.g. (a o b) then c, prints "(a o b),c".
            bool agruparPrimero = p_nodo.Primero is NodoFiltroO;
            if (agruparPrimero) texto.Append("(");
            p_nodo.Primero.Aceptar(this);
            if (agruparPrimero) texto.Append(")");
            texto.Append(",");
            bool agruparSegundo = p_nodo.Segundo is NodoFiltroO;
            if (agruparSegundo) texto.Append("(");
            p_nodo.Segundo.Aceptar(this);
            if (agruparSegundo) texto.Append(")");
        }

        public void Visitar(NodoFiltroPatron p_nodo)
        {
            texto.Append(p_nodo.Texto);
        }

        public void Visitar(NodoFiltroLiteral p_nodo)
        {
            texto.Append(p_nodo.Texto);
        }

        /// <summary>
        /// A null node adds nothing.
        /// </summary>
        public void Visitar(NodoFiltroNulo p_nodo)
        {
            
        }

        public void Visitar(NodoFiltroRango p_nodo)
        {
            // A range from 1 to 5 prints "1 -> 5".
            texto.AppendFormat("{0} -> {1}", p_nodo.Desde, p_nodo.Hasta);
        }
    }
}
