using System;

namespace Dalrazo.Api.Impresion
{
	/// <summary>
	/// Implementación del <see cref="IControladorImpresion"/> en un Oracle Reports 11g: pide el informe al servlet
	/// del servidor de Dalrazo, igual que <see cref="ControladorImpresion11gDirecta"/>.
	/// </summary>
	[Serializable]
	public class ControladorImpresion11g : ControladorImpresion11gDirecta
	{
		public ControladorImpresion11g(string p_servidorDalrazo, int p_puerto, string p_servidorReports, string p_usuario, string p_password, string p_bd)
			: base(p_servidorDalrazo, p_puerto, p_servidorReports, p_usuario, p_password, p_bd)
		{
		}
	}
}
