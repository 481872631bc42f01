/*
 * Writes trace output to one file per day under dated folders and prunes old ones. Iniciar takes
 * the path and filter from its arguments or app settings and fills placeholders in the path. It
 * then registers a chain on Trace.Listeners: ListenerConFormato, an optional FiltroTraza, then
 * TrazaFichero. Each write runs CompruebaFichero, which opens the file for appending in a
 * yyyy_MM_dd subfolder of the path's directory; the text is written and the stream is closed
 * again. On the first write of each day, same-named files in dated folders older than maxDiasTraza
 * days are deleted.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Dalrazo.Api.Trazas
{
    /// <summary>
    /// Listener de trazas a fichero
    /// </summary>
    internal class TrazaFichero : TraceListener
    {
        private string ruta;
        private string filtro;
        /// <summary>
        /// Open only during a single call. Write, WriteLine and Flush each close it and set it to
        /// null, so the next call reopens the file.
        /// </summary>
        private StreamWriter fichero;
        /// <summary>
        /// Day of the last CompruebaFichero call. It starts at MinValue, so the first call runs the
        /// cleanup of old folders.
        /// </summary>
        DateTime ultimaEscritura;
        private int maxDiasTraza;

        /// <summary>
        /// Inicializa la traza
        /// </summary>
        /// <param name="p_fichero">Fichero de destino</param>
        /// <param name="p_maxDiasTraza">Días a conservar los ficheros de traza (-1 na carga en la configuración: 30)</param>
        public TrazaFichero(string p_fichero, int p_maxDiasTraza = -1)
            : this(p_fichero, null, p_maxDiasTraza)
        { }

        /// <summary>
        /// A positive p_maxDiasTraza is used as given. Otherwise the max_dias_traza app setting is
        /// used, and 30 when that setting is missing or not an integer (for example "abc" gives
        /// 30).
        /// </summary>
        private TrazaFichero(string p_fichero, string p_filtro, int p_maxDiasTraza = -1)
        {
            fichero = null;
            ruta = p_fichero;
            filtro = p_filtro;
            ultimaEscritura = DateTime.MinValue;
            if (p_maxDiasTraza > 0)
                maxDiasTraza = p_maxDiasTraza;
            else
            {
                string configMaxDiasTraza = ConfigurationManager.AppSettings["max_dias_traza"];
                int iMaxDiasTraza;
                if (!string.IsNullOrEmpty(configMaxDiasTraza))
                {

                    if (!int.TryParse(configMaxDiasTraza, out iMaxDiasTraza))
                        iMaxDiasTraza = 30;
                }
                else
                    iMaxDiasTraza = 30;
                maxDiasTraza = iMaxDiasTraza;
            }
        }

        public override void Flush()
        {
            // CompruebaFichero opens a stream if none is open, so there is always one to flush and
            // close.
            CompruebaFichero();

            fichero.Flush();
            fichero.Close();
            fichero = null;
        }

        public override void Write(string p_mensaje)
        {
            CompruebaFichero();

            // AutoFlush follows the global Trace setting, which Iniciar sets to true.
            fichero.AutoFlush = Trace.AutoFlush;
            // Write also ends the text with a line break, the same as WriteLine.
            fichero.WriteLine(p_mensaje);
            fichero.Close();
            fichero = null;
        }

        public override void WriteLine(string p_mensaje)
        {
            CompruebaFichero();

            fichero.AutoFlush = Trace.AutoFlush;
            fichero.WriteLine(p_mensaje);
            fichero.Close();
            fichero = null;
        }

        private void CompruebaFichero()
        {
            // A stream still open from an earlier day is closed, so the new day's folder is used.
            if (ultimaEscritura != DateTime.Today && fichero != null)
            {
                fichero.Close();
                fichero = null;
            }

            string carpetaRaiz = ObtenerCarpeta();
            var nombreFichero = ObtenerNombreFichero();
            if (fichero == null)
            {
                // Each day gets its own subfolder named yyyy_MM_dd; any invalid path characters in
                // it become #.
                var carpeta = Path.Combine(carpetaRaiz, DateTime.Today.ToString("yyyy_MM_dd"));
                foreach (var chr in Path.GetInvalidPathChars())
                    carpeta = carpeta.Replace(chr, '#');
                Directory.CreateDirectory(carpeta);

                foreach (var chr in Path.GetInvalidFileNameChars())
                    nombreFichero = nombreFichero.Replace(chr, '#');
                var rutaCompleta = Path.Combine(carpeta, nombreFichero);

                // If the file cannot be opened, a file in the same folder is used instead: the
                // base name, then ___ and a new GUID, then the original extension. ObtenerFicheros
                // also searches for this ___ form.
                try
                {
                    fichero = new StreamWriter(rutaCompleta, true);
                }
                catch
                {
                    var nombreFicheroSinExt = Path.GetFileNameWithoutExtension(ruta);
                    var ext = Path.GetExtension(ruta);
                    nombreFicheroSinExt = string.Format("{0}___{1}", nombreFicheroSinExt, Guid.NewGuid());
                    rutaCompleta = Path.Combine(carpeta, nombreFicheroSinExt);
                    rutaCompleta = Path.ChangeExtension(rutaCompleta, ext);
                    fichero = new StreamWriter(rutaCompleta, true);
                }
            }

            // Cleanup runs only after the stream is open, because it logs into that stream.
            if (ultimaEscritura != DateTime.Today)
                EliminarFicherosAntiguos(carpetaRaiz, nombreFichero);
            ultimaEscritura = DateTime.Today;
        }

        private string ObtenerNombreFichero()
        {
            return Path.GetFileName(ruta);
        }

        private string ObtenerCarpeta()
        {
            return Path.GetDirectoryName(ruta);
        }

        public static void Iniciar(string p_fichero, object p_valores, string p_filtro)
        {
            if (string.IsNullOrEmpty(p_fichero))
                p_fichero = ConfigurationManager.AppSettings["traza"];

            if (string.IsNullOrEmpty(p_filtro))
                p_filtro = ConfigurationManager.AppSettings["filtro"];

            if (!string.IsNullOrEmpty(p_fichero))
            {
                // Replaces placeholders in the path: $(Name) for each public property of
                // p_valores, plus {$usuario} and {$maquina} for the current user and machine.
                // p_valores must not be null, since its GetType is called.
                var valores = ((IEnumerable<PropertyInfo>)p_valores.GetType().GetProperties()).Select(p_propiedad => new { Nombre = string.Format("$({0})", p_propiedad.Name), Valor = Convert.ToString(p_propiedad.GetValue(p_valores, null)) })
                                                                                              .Concat(new[] {  new { Nombre = "{$usuario}"  , Valor = Environment.UserName },
                                                                                                               new { Nombre = "{$maquina}"  , Valor = Environment.MachineName }
                                                                                                            })
                                                                                              .ToList();

                foreach (var parValores in valores)
                    p_fichero = p_fichero.Replace(parValores.Nombre, parValores.Valor);
            }

            if (!string.IsNullOrEmpty(p_fichero))
            {
                // The chain is built inside out, so the filter sees text that ListenerConFormato
                // has already prefixed with a timestamp at line starts. A pattern usually needs a
                // leading % to get past that prefix.
                Trace.AutoFlush = true;
                TraceListener listener = new TrazaFichero(p_fichero, p_filtro);
                if (!string.IsNullOrEmpty(p_filtro))
                    listener = new FiltroTraza(p_filtro, listener);

                listener = new ListenerConFormato(listener);
                Trace.Listeners.Add(listener);
            }
        }

        private void EliminarFicherosAntiguos(string p_carpetaRaiz, string p_nombreFichero)
        {
            var rutaRaiz = p_carpetaRaiz;
            // A folder is removable when its date is earlier than today minus maxDiasTraza. With
            // 30 days, a folder dated 30 days ago is kept and one dated 31 days ago is removed.
            var primerDiaValido = DateTime.Today.AddDays(-maxDiasTraza);
            var carpetasEliminables = ObtenerCarpetasAnteriores(rutaRaiz, primerDiaValido);
            var ficheros = ObtenerFicheros(p_nombreFichero, carpetasEliminables);

            // Progress and errors are written into the current day's trace file. A file that
            // cannot be deleted is logged and skipped.
            fichero.WriteLine(string.Format("Borrando trazas con antigüedad superior a {0} días...", maxDiasTraza));
            // The loop variable hides the field, so the stream is reached through this.fichero.
            foreach (var fichero in ficheros)
            {
                this.fichero.WriteLine(string.Format("Borrando {0}...", fichero));
                try
                {
                    File.Delete(fichero);
                }
                catch (Exception ex)
                {
                    this.fichero.WriteLine(string.Format("{0}: [{1}] {2}", fichero, ex.GetType().Name, ex.Message));
                }
            }

            // A folder is deleted only when it is empty after the file deletions, so folders
            // holding other files stay.
            foreach (var carpetaEliminada in carpetasEliminables)
            {
                if (!Directory.GetFiles(carpetaEliminada).Any())
                {
                    fichero.WriteLine(string.Format("Borrando carpeta {0}...", carpetaEliminada));
                    try
                    {
                        Directory.Delete(carpetaEliminada);
                    }
                    catch (Exception ex)
                    {
                        fichero.WriteLine(string.Format("{0}: [{1}] {2}", carpetaEliminada, ex.GetType().Name, ex.Message));
                    }
                }
            }
        }

        private static string[] ObtenerFicheros(string p_nombreFichero, string[] p_carpetas)
        {
            // For traza.log, each folder is searched for traza.log and traza___*.log. Distinct
            // drops duplicates within a folder.
            return p_carpetas.SelectMany(p_ruta => Directory.GetFiles(p_ruta, p_nombreFichero).Concat(Directory.GetFiles(p_ruta, Path.ChangeExtension(String.Format("{0}___*", Path.GetFileNameWithoutExtension(p_nombreFichero)), Path.GetExtension(p_nombreFichero))))
                                                                                               .Distinct())
                             .ToArray();
        }

        private string[] ObtenerCarpetasAnteriores(string p_carpetaRaiz, DateTime p_fecha)
        {
            // Only subfolders whose name is exactly four digits, underscore, two digits,
            // underscore, two digits count. A name with month 13 would make new DateTime throw.
            return Directory.GetDirectories(p_carpetaRaiz)
                            .Select(p_ruta => new { Ruta = p_ruta, Regex = Regex.Match(Path.GetFileName(p_ruta), @"^(?<anio>\d{4})_(?<mes>\d{2})_(?<dia>\d{2})$") })
                            .Where(p_carpeta => p_carpeta.Regex.Success)
                            .Select(p_carpeta => new { p_carpeta.Ruta, Fecha = new DateTime(int.Parse(p_carpeta.Regex.Groups["anio"].Value), int.Parse(p_carpeta.Regex.Groups["mes"].Value), int.Parse(p_carpeta.Regex.Groups["dia"].Value)) })
                            .Where(p_carpeta => p_carpeta.Fecha < p_fecha)
                            .Select(p_carpeta => p_carpeta.Ruta)
                            .ToArray();
        }

        // Obtiene las líneas registradas en las trazas
        public IEnumerable<string> ObtenerLineas()
        {
            var carpetaRaiz = ObtenerCarpeta();
            var nombreFichero = ObtenerNombreFichero();
            // Using tomorrow as the limit selects every dated folder up to and including today.
            // The files are read only when the result is enumerated.
            var carpetasEliminables = ObtenerCarpetasAnteriores(carpetaRaiz, DateTime.Today.AddDays(1));
            var ficheros = ObtenerFicheros(nombreFichero, carpetasEliminables);

            return ficheros.SelectMany(p_fichero => File.ReadAllLines(p_fichero));
        }
    }
}
