/*
 * Holds filter-field descriptors and two lists of option descriptors, activables and
 * desactivables, alongside typed helpers for declaring filters. Configurar returns a new generic
 * TablaFiltros for the object type, NombreFiltro turns a name plus a predicate into a
 * DefinicionFiltro, and DescriptorFiltro pairs a factory that builds a predicate from a Filtro
 * with an action that adjusts that Filtro's search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalrazo.Api.Documentacion;

namespace Dalrazo.Api.Models
{
	public class TablaFiltros
	{
		private readonly List<DocCampoFiltro> descriptores;

		private readonly List<DocOpcion> activables;

		private readonly List<DocOpcion> desactivables;



		internal TablaFiltros()
		{
			descriptores = new List<DocCampoFiltro>();
			activables = new List<DocOpcion>();
			desactivables = new List<DocOpcion>();
		}


		/// <summary>
		/// The arrays are copied into new lists, so later changes to the caller's arrays are not
		/// seen; a null array throws ArgumentNullException.
		/// </summary>
		internal TablaFiltros(DocCampoFiltro[] p_descriptores, DocOpcion[] p_activables, DocOpcion[] p_desactivables)
		{
			descriptores = new List<DocCampoFiltro>(p_descriptores);
			activables = new List<DocOpcion>(p_activables);
			desactivables = new List<DocOpcion>(p_desactivables);
		}


		/// <summary>
		/// Each getter returns a fresh array, so callers cannot alter the internal lists.
		/// </summary>
		internal DocCampoFiltro[] ObtenerDescriptores()
		{
			return descriptores.ToArray();
		}


		internal DocOpcion[] ObtenerActivables()
		{
			return activables.ToArray();
		}


		internal DocOpcion[] ObtenerDesactivables()
		{
			return desactivables.ToArray();
		}


		public static TablaFiltros<TObjeto> Configurar<TObjeto>()
		{
			return new TablaFiltros<TObjeto>();
		}
	}



	public class DefinicionFiltro<TObjeto>
	{
		public Func<TObjeto, bool> Predicado { get; set; }
	}



	public class NombreFiltro<TObjeto>
	{
		public string Nombre { get; }



		public NombreFiltro(string p_nombre)
		{
			Nombre = p_nombre;
		}


		public DefinicionFiltro<TObjeto> Predicado(Func<TObjeto, bool> p_predicado)
		{
			return new DefinicionFiltro<TObjeto>
			{
				Predicado = p_predicado
			};
		}


		public DefinicionFiltro<TObjeto> Selector<TPropiedad>(Func<TObjeto, TPropiedad> p_selector)
		{
			return new DefinicionFiltro<TObjeto>
			{
				Predicado = p_objeto => true
			};
		}
	}



	public class DescriptorFiltro<TObjeto>
	{
		public Func<Filtro, Func<TObjeto, bool>> CreadorFuncionFiltro { get; }

		public Action<Filtro> NormalizadorBusqueda { get; }



		public DescriptorFiltro(Func<Filtro, Func<TObjeto, bool>> p_creadorFuncionFiltro, Action<Filtro> p_normalizadorBusqueda)
		{
			CreadorFuncionFiltro = p_creadorFuncionFiltro;
			NormalizadorBusqueda = p_normalizadorBusqueda;
		}
	}
}
