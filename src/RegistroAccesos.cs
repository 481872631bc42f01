using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Newtonsoft.Json;
using Dalrazo.Api.Trazas;

namespace Dalrazo.Api
{
    /// <summary>
    /// Lista de listeners para el registro de accesos
    /// </summary>
    public class RegistroAccesosListeners : CollectionBase
    {
        /// <summary>
        /// Registrar casts every item to TraceListener when writing.
        /// </summary>
        public void Add(TraceListener p_listener)
        {
            List.Add(p_listener);
        }
    }

    /// <summary>
    /// Un registro de acceso
    /// </summary>
    public class Registro
    {
       /// <summary>
       /// Resultado del acceso
       /// </summary>
        public ResultadoAcceso Resultado { get; set; }

        /// <summary>
        /// Fecha del acceso
        /// </summary>
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Ip del cliente
        /// </summary>
        public string Ip { get; set; }

        /// <summary>
        /// Mensaje
        /// </summary>
        public string Mensaje { get; set; }

        /// <summary>
        /// Agente del cliente
        /// </summary>
        public string Agente { get; set; }

        /// <summary>
        /// Tiempo de ejecución del acceso
        /// </summary>
        public decimal TiempoTranscurrido { get; set; }

        /// <summary>
        /// Parameterless constructor used when ObtenerRegistro deserialises a logged line.
        /// </summary>
        public Registro()
        {
        }

        public Registro(ResultadoAcceso p_resultado, DateTime p_fecha, string p_ip, string p_mensaje, string p_agente, decimal p_tiempoTranscurrido)
        {
            Resultado = p_resultado;
            Fecha = p_fecha;
            Ip = p_ip;
            Mensaje = p_mensaje;
            Agente = p_agente;
            TiempoTranscurrido = p_tiempoTranscurrido;
        }
    }

    /// <summary>
    /// Métodos de utilidad para el control de accesos
    /// </summary>
    public static class RegistroAccesos
    {
        public static readonly RegistroAccesosListeners Listeners = new RegistroAccesosListeners();

        /// <summary>
        /// Registra un acceso
        /// </summary>
        /// <param name="p_resultado">Resultado del acceso</param>
        /// <param name="p_fecha">Fecha del acceso</param>
        /// <param name="p_ip">Ip del cliente</param>
        /// <param name="p_mensaje">Mensaje</param>
        /// <param name="p_agenteUsuario">Agente</param>
        /// <param name="p_tiempoTranscurrido">Tiempo de ejecución</param>
        public static void Registrar(ResultadoAcceso p_resultado, DateTime p_fecha, string p_ip, string p_mensaje, string p_agenteUsuario, decimal p_tiempoTranscurrido)
        {
            // Serialised once and written as a single line to every listener, so each record is
            // one line that HistoricoRegistros can parse back.
            string v_json = JsonConvert.SerializeObject(new Registro(p_resultado, p_fecha, p_ip, p_mensaje, p_agenteUsuario, p_tiempoTranscurrido));

            foreach (TraceListener v_listener in Listeners)
            {
                v_listener.WriteLine(v_json);
            }
        }

        /// <summary>
        /// Obtiene el histórico de registros
        /// </summary>
        /// <returns>Histórico de registros</returns>
        public static Registro[] HistoricoRegistros()
        {
            // Only the first TrazaFichero listener is read. Null, not an empty array, means no
            // file listener is registered.
            var v_receptorFichero = Listeners.OfType<TrazaFichero>().FirstOrDefault();
            if (v_receptorFichero == null)
            {
                return null;
            }

            return v_receptorFichero
                .ObtenerLineas()
                .Select(ObtenerRegistro)
                .Where(p_linea => p_linea != null)
                .ToArray();
        }

        private static Registro ObtenerRegistro(string p_linea)
        {
            try
            {
                // Lines that are not valid record JSON become null and are dropped by the Where
                // above, so one malformed line never aborts reading the history.
                return JsonConvert.DeserializeObject<Registro>(p_linea);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
