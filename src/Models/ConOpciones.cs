/*
 * Collects the paging, sort, filter and option strings of a request and exposes them as one
 * Opciones, which is built from the property values at the moment it is first read.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Documentacion;

namespace Dalrazo.Api.Models
{
	public class ConOpciones
	{
		private readonly Lazy<Opciones> opciones;


		[DocParametro("N_PAGINA", null)]
		public string Pagina { get; set; }

		[DocParametro("N_ELEMENTOS", null)]
		public string NumeroElementos { get; set; }

		[DocParametro("ORDEN", null)]
		[DocOrden]
		public string Orden { get; set; }

		[DocParametro("FILTRO", null)]
		[DocFiltro]
		public string Filtro { get; set; }

		[DocParametro("OPC", null)]
		[DocOpc]
		public string Opc { get; set; }

		[DocOculto]
		public Opciones Opciones => opciones.Value;



		public ConOpciones()
		{
			// Lazy lets the binder set the properties before Opciones.Obtener runs; changes made
			// after the first read are ignored.
			opciones = new Lazy<Opciones>(() => Opciones.Obtener(Pagina, NumeroElementos, Orden, Filtro, Opc));
		}
	}
}
