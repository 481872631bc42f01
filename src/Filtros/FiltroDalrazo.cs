namespace Dalrazo.Api.Filtros
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;
	using System.Text;

	/// <summary>
	/// Permite compilar y evaluar un filtro Dalrazo
	/// </summary>
	[DebuggerDisplay("{ToString()}")]
	public class FiltroDalrazo
	{
		/// <summary>
		/// Compiled once in the constructor. Every Cumple call builds a fresh evaluator over this
		/// tree.
		/// </summary>
		private INodoFiltro nodo;

		/// <summary>
		/// Crea un filtro Dalrazo a partir de su condición
		/// </summary>
		/// <param name="p_condicion"> La condición del filtro </param>
		public FiltroDalrazo(string p_condicion)
		{
			// Syntax errors throw here, so an instance never holds a partly compiled filter.
			var compilador = new Compilador();
			nodo = compilador.Compilar(p_condicion);
		}

		/// <summary>
		/// Devuelve el nodo raíz del filtro compilado
		/// </summary>
		public INodoFiltro Nodo
		{
			get { return nodo; }
		}

		/// <summary>
		/// Imprimer el filtro (puede servir para diagnóstico)
		/// </summary>
		/// <returns> Una cadena con la representación de las condiciones </returns>
		public override string ToString()
		{
			var impresor = new Impresor();
			nodo.Aceptar(impresor);
			return impresor.Texto;
		}

		/// <summary>
		/// Evalua un valor de tipo <typeparamref name="T"/> utilizando un comparador proporcionado
		/// y un convertidor desde texto a tipo <typeparamref name="T"/>
		/// </summary>
		/// <typeparam name="T"> El tipo de valor a evaluar </typeparam>
		/// <param name="p_valor"> El valor a evaluar </param>
		/// <param name="p_comparador"> Un comparador para el valor </param>
		/// <param name="p_convertidor"> Un convertidor desde texto a tipo <typeparamref name="T"/> </param>
		/// <returns> Devuelve true si se cumle el filtro, false caso contrario </returns>
		public bool Cumple<T>(T p_valor, IComparer<T> p_comparador, Func<string, T> p_convertidor)
		{
			// The predicate is rebuilt on each call. Conversions of the filter's texts also run on
			// each evaluation.
			var evaluador = new Evaluador<T>(p_comparador, p_convertidor);
			nodo.Aceptar(evaluador);
			return evaluador.Func(p_valor);
		}

		/// <summary>
		/// Evalua un valor textual compararndo utilizando un comparador de cadenas ignorando mayúsculas/minúsculas
		/// </summary>
		/// <param name="p_valor"> valor a evaluar </param>
		/// <returns> Devuelve true si se cumle el filtro, false caso contrario </returns>
		public bool Cumple(string p_valor)
		{
			// The comparison depends on the current thread culture and ignores case, so "ABC"
			// equals "abc".
			var evaluador = new Evaluador<string>(StringComparer.CurrentCultureIgnoreCase, p_texto => p_texto);
			nodo.Aceptar(evaluador);
			return evaluador.Func(p_valor);
		}

		/// <summary>
		/// Evalua un valor textual compararndo utilizando un comparador de cadenas proporcionado
		/// </summary>
		/// <param name="p_valor"> El valor a evaluar </param>
		/// <param name="p_comparador"> Un comparador textual </param>
		/// <returns> Devuelve true si se cumle el filtro, false caso contrario </returns>
		public bool Cumple(string p_valor, IComparer<string> p_comparador)
		{
			var evaluador = new Evaluador<string>(p_comparador, p_texto => p_texto);
			nodo.Aceptar(evaluador);
			return evaluador.Func(p_valor);
		}

		/// <summary>
		/// Evalua un valor de tipo <typeparamref name="T"/> utilizando un comparador proporcionado
		/// y un convertidor desde texto a tipo <typeparamref name="T"/>
		/// </summary>
		/// <typeparam name="T"> El tipo de valor a evaluar </typeparam>
		/// <param name="p_valor"> El valor a evaluar </param>
		/// <param name="p_comparador"> Un comparador para el valor </param>
		/// <param name="p_convertidor"> Un convertidor desde texto a tipo <typeparamref name="T"/> </param>
		/// <returns> Devuelve true si se cumle el filtro, false caso contrario </returns>
		public static bool Cumple<T>(T p_valor, string p_condicion, IComparer<T> p_comparador, Func<string, T> p_convertidor)
		{
			// Compiles the condition on every call. For repeated evaluation, keep a FiltroDalrazo
			// instance.
			var filtro = new FiltroDalrazo(p_condicion);
			return filtro.Cumple(p_valor, p_comparador, p_convertidor);
		}

		/// <summary>
		/// Evalua un valor textual compararndo utilizando un comparador de cadenas ignorando mayúsculas/minúsculas
		/// </summary>
		/// <param name="p_valor"> valor a evaluar </param>
		/// <returns> Devuelve true si se cumle el filtro, false caso contrario </returns>
		public static bool Cumple(string p_valor, string p_condicion)
		{
			var filtro = new FiltroDalrazo(p_condicion);
			return filtro.Cumple(p_valor);
		}

		/// <summary>
		/// Evalua un valor textual compararndo utilizando un comparador de cadenas proporcionado
		/// </summary>
		/// <param name="p_valor"> El valor a evaluar </param>
		/// <param name="p_comparador"> Un comparador textual </param>
		/// <returns> Devuelve true si se cumle el filtro, false caso contrario </returns>
		public static bool Cumple(string p_valor, string p_condicion, IComparer<string> p_comparador)
		{
			var filtro = new FiltroDalrazo(p_condicion);
			return filtro.Cumple(p_valor, p_comparador);
		}

		#region Compiler

		/// <summary>
		/// Recursive descent parser over comma-separated items. Each item is a comparison
		/// ("&gt;5"), a literal, a range ("a..b") or a pattern with '%' or '_', optionally negated
		/// by '&lt;&gt;' or '--'. Plain items are joined with O, negated ones with Y, and both
		/// groups with Y. Example: "a,b,&lt;&gt;c" gives (a o b) y &lt;&gt;c.
		/// </summary>
		private class Compilador
		{
			private static readonly Dictionary<string, NodoFiltroOperador> operadores =
				new Dictionary<string, NodoFiltroOperador> {
					{ "<", NodoFiltroOperador.Menor },
					{ ">", NodoFiltroOperador.Mayor },
					{ "<=", NodoFiltroOperador.MenorIgual },
					{ ">=", NodoFiltroOperador.MayorIgual }
				};

			/// <summary>
			/// Current token and its text. This is per-instance parse state, so one Compilador
			/// serves one parse at a time.
			/// </summary>
			private Simbolo actual;
			private string lexema;

			/// <summary>
			/// Null or empty input yields the always-true node. Whitespace-only input is not
			/// treated as empty: it reaches CompilarRango with Fin and throws.
			/// </summary>
			public unsafe INodoFiltro Compilar(string p_filtro)
			{
				//
				//	Si la expresión es null devolvemos un nodo nulo que siempre es verdadero
				//
				if(string.IsNullOrEmpty(p_filtro)) return NodoFiltroNulo.Predeterminado;
				//
				fixed(char* p = p_filtro) {
					// The pinned string's terminating '\0' is the end sentinel the scanner relies
					// on.
					var v_char = p;
					Siguiente(ref v_char);
					//
					var v_nodo = CompilarDistinto(ref v_char);
					INodoFiltro v_positivos = v_nodo is NodoFiltroDistinto ? null : v_nodo;
					INodoFiltro v_negativos = v_nodo is NodoFiltroDistinto ? v_nodo : null;
					while(actual == Simbolo.Coma) {
						Siguiente(ref v_char);
						var v_nodoSubordinado = CompilarDistinto(ref v_char);
						if(v_nodoSubordinado is NodoFiltroDistinto) {
							v_negativos = v_negativos == null ? v_nodoSubordinado : new NodoFiltroY(v_negativos, v_nodoSubordinado);
						} else {
							v_positivos = v_positivos == null ? v_nodoSubordinado : new NodoFiltroO(v_positivos, v_nodoSubordinado);
						}
						// Recomputed after each item so v_nodo always combines both groups,
						// whichever of them exists.
						v_nodo = v_positivos == null ? v_negativos : v_negativos == null ? v_positivos : new NodoFiltroY(v_positivos, v_negativos);
					}
					// Catches leftover tokens, for example the second '..' in "1..5..9".
					if(actual != Simbolo.Fin)
						throw new Exception(String.Format("Texto o carácter inesperado: '{0}'", lexema));
					//
					return v_nodo;
				}
			}

			/// <summary>
			/// Negation applies to a single item. A repeated '&lt;&gt;' reaches CompilarRango as
			/// Distinto and throws.
			/// </summary>
			private unsafe INodoFiltro CompilarDistinto(ref char* p)
			{
				if(actual == Simbolo.Distinto) {
					Siguiente(ref p);
					return new NodoFiltroDistinto(CompilarRango(ref p));
				} else {
					return CompilarRango(ref p);
				}
			}

			/// <summary>
			/// A pattern cannot start a range: "a%..z" returns here and then fails on '..'. The
			/// upper bound must also be a plain literal.
			/// </summary>
			private unsafe INodoFiltro CompilarRango(ref char* p)
			{
				switch(actual) {
					case Simbolo.Operador:
						return CompilarCondicion(ref p);
					case Simbolo.Literal:
						var v_literal1 = lexema;
						Siguiente(ref p);
						if(actual != Simbolo.Rango) {
							return new NodoFiltroLiteral(v_literal1);
						} else {
							Siguiente(ref p);
							if(actual != Simbolo.Literal)
								throw new Exception("Se esperaba un literal");
							var v_literal2 = lexema;
							Siguiente(ref p);
							return new NodoFiltroRango(v_literal1, v_literal2);
						}
					case Simbolo.Patron:
						var v_patron = lexema;
						Siguiente(ref p);
						return new NodoFiltroPatron(v_patron);
					default:
						// Reached for a leading or doubled comma, a leading '..', or a negation
						// with nothing after it.
						throw new InvalidOperationException();
				}
			}

			/// <summary>
			/// The operand must be a literal; a pattern such as "&gt;a%" is rejected.
			/// </summary>
			private unsafe INodoFiltro CompilarCondicion(ref char* p)
			{
				if(actual != Simbolo.Operador)
					throw new InvalidOperationException("Se esperaba un operador");
				var v_operador = lexema;
				Siguiente(ref p);
				if(actual != Simbolo.Literal)
					throw new Exception(String.Format("Se esperaba un literal después de '{0}'", v_operador));
				var v_texto = lexema;
				Siguiente(ref p);
				// The dictionary holds exactly the four operator lexemes Siguiente produces, so
				// the lookup cannot miss.
				return new NodoFiltroComparacion(operadores[v_operador], v_texto);
			}

			/// <summary>
			/// Reads one token and leaves p just past it. Every character up to ' ', control
			/// characters included, counts as whitespace.
			/// </summary>
			private unsafe void Siguiente(ref char* p)
			{
				//
				//	Saltear espacios en blanco
				//
				while(*p != 0 && *p <= ' ') {
					p++;
				}
				//
				lexema = "";
				switch(*p) {
					case '\0':
						actual = Simbolo.Fin;
						break;
					case ',':
						actual = Simbolo.Coma;
						lexema += *p;
						p++;
						break;
					case '.':
						// Reading p[1] stays in bounds because at worst it is the terminator.
						if(p[1] == '.') {
							actual = Simbolo.Rango;
							lexema += "..";
							p += 2;
						} else {
							ObtenerLiteral(ref p);
						}
						break;
					// '<' followed by '>' is negation, not a comparison. A lone '<' is the Menor
					// operator.
					case '<':
						lexema += *p;
						p++;
						switch(*p) {
							case '=':
								actual = Simbolo.Operador;
								lexema += *p;
								p++;
								break;
							case '>':
								actual = Simbolo.Distinto;
								lexema += *p;
								p++;
								break;
							default:
								actual = Simbolo.Operador;
								break;
						}
						break;
					case '>':
						actual = Simbolo.Operador;
						lexema += *p;
						p++;
						if(*p == '=') {
							lexema += *p;
							p++;
						}
						break;
					// A single '-' starts a literal, so "-5" is a value, while "--" negates.
					case '-':
						if(p[1] == '-') {
							actual = Simbolo.Distinto;
							lexema += "--";
							p += 2;
						} else {
							ObtenerLiteral(ref p);
						}
						break;
					case '\'':
					case '"':
						ObtenerLiteralDelimitado(ref p);
						break;
					default:
						ObtenerLiteral(ref p);
						break;
				}
			}

			/// <summary>
			/// A doubled delimiter stands for one delimiter: 'it''s' gives it's. Quoting does not
			/// escape wildcards, so '_' or '%' still make a pattern. A missing closing delimiter
			/// throws.
			/// </summary>
			private unsafe void ObtenerLiteralDelimitado(ref char* p)
			{
				actual = Simbolo.Literal;
				lexema = "";
				var v_delimitador = *p;
				p++;
				// The loop continues on ordinary characters and on a doubled delimiter. A single
				// delimiter ends it.
				while(*p != 0 && *p != v_delimitador || (*p == v_delimitador && p[1] == v_delimitador)) {
					if(*p == v_delimitador) {
						p++;
					} else {
						if(*p == '_' || *p == '%') {
							actual = Simbolo.Patron;
						}
					}
					lexema += *p;
					p++;
				}
				if(*p == 0)
					throw new Exception(String.Format("Se esperaba delimitador '{0}'", v_delimitador));
				p++;
			}

			/// <summary>
			/// Unquoted text runs to a comma, '..' or the end. Inner and trailing spaces are kept:
			/// "a b ,c" yields "a b ".
			/// </summary>
			private unsafe void ObtenerLiteral(ref char* p)
			{
				actual = Simbolo.Literal;
				lexema = "";
				while(*p != 0 && *p != ',') {
					if(*p == '.' && p[1] == '.') {
						break;
					}
					if(*p == '_' || *p == '%') {
						actual = Simbolo.Patron;
					}
					lexema += *p;
					p++;
				}
			}

			private enum Simbolo
			{
				Fin,
				Literal,
				Patron,
				Coma,
				Rango,
				Operador,
				Distinto
			}
		}

		#endregion

		#region Impresor

		/// <summary>
		/// Renders the tree for diagnostics only. Ranges print as "a -&gt; b" and quotes are
		/// dropped, so compiling the output does not give back the same tree.
		/// </summary>
		private class Impresor : IVisitanteNodoFiltro
		{
			static Dictionary<NodoFiltroOperador, string> operadores = new Dictionary<NodoFiltroOperador, string>() {
				{ NodoFiltroOperador.Menor, "<" },
				{ NodoFiltroOperador.Mayor, ">" },
				{ NodoFiltroOperador.MenorIgual, "<=" },
				{ NodoFiltroOperador.MayorIgual, ">=" }
			};

			private StringBuilder texto;

			public string Texto
			{
				get { return texto.ToString(); }
			}

			public Impresor()
			{
				texto = new StringBuilder();
			}

			public void Visitar(NodoFiltroComparacion p_nodo)
			{
				string operador = operadores[p_nodo.Operador];
				texto.AppendFormat("{0}{1}", operador, p_nodo.Texto);
			}

			public void Visitar(NodoFiltroDistinto p_nodo)
			{
				texto.Append("<>");
				p_nodo.Valor.Aceptar(this);
			}

			public void Visitar(NodoFiltroO p_nodo)
			{
				p_nodo.Primero.Aceptar(this);
				texto.Append(" o ");
				p_nodo.Segundo.Aceptar(this);
			}

			public void Visitar(NodoFiltroY p_nodo)
			{
				// An O child under Y is parenthesized to keep its grouping. O under O needs none.
				bool agruparPrimero = p_nodo.Primero is NodoFiltroO;
				if (agruparPrimero) texto.Append("(");
				p_nodo.Primero.Aceptar(this);
				if (agruparPrimero) texto.Append(")");
				texto.Append(" y ");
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

			public void Visitar(NodoFiltroNulo p_nodo)
			{
			}

			public void Visitar(NodoFiltroRango p_nodo)
			{
				texto.AppendFormat("{0} -> {1}", p_nodo.Desde, p_nodo.Hasta);
			}
		}

		#endregion

		#region Evaluador

		/// <summary>
		/// Builds a predicate bottom-up: each Visitar replaces Func. It starts as always-true, so
		/// NodoFiltroNulo needs no code.
		/// </summary>
		private class Evaluador<T> : IVisitanteNodoFiltro
		{
			private readonly Func<string, T> convertidor;
			private readonly IComparer<T> comparador;

			public Predicate<T> Func { get; private set; }

			public Evaluador(IComparer<T> p_comparador, Func<string, T> p_convertidor)
			{
				comparador = p_comparador;
				convertidor = p_convertidor;
				Func = p_valor => true;
			}

			public void Visitar(NodoFiltroComparacion p_nodo)
			{
				var v_comparador = comparador;
				var v_convertidor = convertidor;
				var v_valor2 = p_nodo.Texto;
				switch(p_nodo.Operador) {
					case NodoFiltroOperador.Menor:
						Func = p_valor1 => {
							// The convertidor runs on every evaluation, so conversion failures
							// surface from Cumple, not from compilation.
							int v_comparacion = v_comparador.Compare(p_valor1, v_convertidor(v_valor2));
							// A comparer result of Int32.MaxValue is remapped so that it fails
							// every one of the four operators.
							v_comparacion = v_comparacion == Int32.MaxValue ? 1 : v_comparacion;
							return v_comparacion < 0;
						};
						break;
					case NodoFiltroOperador.MenorIgual:
						Func = p_valor1 => {
							int v_comparacion = v_comparador.Compare(p_valor1, v_convertidor(v_valor2));
							v_comparacion = v_comparacion == Int32.MaxValue ? 1 : v_comparacion;
							return v_comparacion <= 0;
						};
						break;
					case NodoFiltroOperador.Mayor:
						Func = p_valor1 => {
							int v_comparacion = v_comparador.Compare(p_valor1, v_convertidor(v_valor2));
							v_comparacion = v_comparacion == Int32.MaxValue ? -1 : v_comparacion;
							return v_comparacion > 0;
						};
						break;
					case NodoFiltroOperador.MayorIgual:
						Func = p_valor1 => {
							int v_comparacion = v_comparador.Compare(p_valor1, v_convertidor(v_valor2));
							v_comparacion = v_comparacion == Int32.MaxValue ? -1 : v_comparacion;
							return v_comparacion >= 0;
						};
						break;
					default:
						throw new InvalidOperationException("Operador incorrecto");
				}
			}

			public void Visitar(NodoFiltroDistinto p_nodo)
			{
				// The child is visited first; its predicate is then wrapped and negated.
				p_nodo.Valor.Aceptar(this);
				var v_func = Func;
				Func = (T p_valor) => !v_func(p_valor);
			}

			public void Visitar(NodoFiltroPatron p_nodo)
			{
				var v_patron = p_nodo.Texto;
				// Patterns always compare as text via Convert.ToString, ignoring comparador and
				// convertidor.
				Func = (T p_valor) => OracleLike(Convert.ToString(p_valor), v_patron);
			}

			public void Visitar(NodoFiltroO p_nodo)
			{
				p_nodo.Primero.Aceptar(this);
				// Captured before the second child is visited, because that visit overwrites Func.
				var v_func1 = Func;
				p_nodo.Segundo.Aceptar(this);
				var v_func2 = Func;
				Func = (T p_valor) => v_func1(p_valor) || v_func2(p_valor);
			}

			public void Visitar(NodoFiltroY p_nodo)
			{
				p_nodo.Primero.Aceptar(this);
				var v_func1 = Func;
				p_nodo.Segundo.Aceptar(this);
				var v_func2 = Func;
				Func = (T p_valor) => v_func1(p_valor) && v_func2(p_valor);
			}

			public void Visitar(NodoFiltroLiteral p_nodo)
			{
				var v_comparador = comparador;
				var v_convertidor = convertidor;
				var v_literal = p_nodo.Texto;
				// Equality is decided by the comparer, so a case-insensitive comparer makes "abc"
				// match "ABC".
				Func = p_valor => v_comparador.Compare(p_valor, v_convertidor(v_literal)) == 0;
			}

			public void Visitar(NodoFiltroNulo p_nodo)
			{
			}

			public void Visitar(NodoFiltroRango p_nodo)
			{
				var v_comparador = comparador;
				var v_convertidor = convertidor;
				var v_desde = p_nodo.Desde;
				var v_hasta = p_nodo.Hasta;
				// Both bounds are inclusive: "3..7" over ints accepts 3, 5 and 7. With desde above
				// hasta, nothing matches.
				Func = p_valor => v_comparador.Compare(p_valor, v_convertidor(v_desde)) >= 0 && v_comparador.Compare(p_valor, v_convertidor(v_hasta)) <= 0;
			}

			/// <summary>
			/// Compares single characters as strings under the current culture, ignoring case.
			/// </summary>
			private static bool Iguales(char p_caracter1, char p_caracter2)
			{
				return
					string.Equals(
						Convert.ToString(p_caracter1),
						Convert.ToString(p_caracter2),
						StringComparison.CurrentCultureIgnoreCase
					);
			}

			/// <summary>
			/// '%' matches any run, including an empty one, and '_' matches exactly one character.
			/// The whole text must be consumed, and null text counts as empty. Example: "a%c"
			/// matches "ac" and "abc" but not "abcd".
			/// </summary>
			private static unsafe bool OracleLike(string p_texto, string p_patron)
			{
				if(p_texto == null) p_texto = "";
				fixed(char* v_texto = p_texto, v_patron = p_patron) {
					var v_charTexto = v_texto;
					var v_charPatron = v_patron;
					while(*v_charPatron != 0) {
						if(*v_charPatron == '%') {
							v_charPatron++;
							// A trailing '%' accepts the rest of the text.
							if(*v_charPatron == 0) return true;
							//
							while(*v_charTexto != 0 && !Iguales(*v_charPatron, *v_charTexto)) {
								v_charTexto++;
							}
							if(*v_charTexto == 0) return false;
							var v_comienzoTexto = v_charTexto;
							var v_comienzoPatron = v_charPatron;
							while(*v_charTexto != 0 && (*v_charPatron != 0 && *v_charPatron != '%') && (Iguales(*v_charPatron, *v_charTexto) || *v_charPatron == '_')) {
								v_charTexto++;
								v_charPatron++;
							}
							if(*v_charTexto == 0 && *v_charPatron == 0) return true;
							// The segment after '%' did not reach the next '%'. The pattern is
							// rewound to that '%' and the search retries one text character later.
							if(*v_charPatron != '%') {
								v_charTexto = v_comienzoTexto + 1;
								v_charPatron = v_comienzoPatron - 1;
							}
							continue;
						}
						if(*v_charTexto == 0) return false;
						if(*v_charPatron != '_' && !Iguales(*v_charPatron, *v_charTexto)) return false;
						v_charTexto++;
						v_charPatron++;
					}
					// Without a trailing '%', leftover text means no match.
					return *v_charTexto == '\0';
				}
			}
		}

		#endregion
	}
}
