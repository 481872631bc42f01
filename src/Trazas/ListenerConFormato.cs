using System;
using System.Diagnostics;

namespace Dalrazo.Api.Trazas
{
    /// <summary>
    /// Listener para el formato en la salida de texto
    /// </summary>
    internal class ListenerConFormato : TraceListener
    {
        /// <summary>
        /// salto is true when the next output begins a new line and so needs a timestamp prefix.
        /// </summary>
        private TraceListener listener;
        private bool salto;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ListenerConFormato"/>
        /// </summary>
        /// <param name="p_listener">Listener de salida</param>
        public ListenerConFormato(TraceListener p_listener)
        {
            listener = p_listener;
            salto = true;
        }

        public override void Write(string p_mensaje)
        {
            Escribir(p_mensaje);
        }

        public override void WriteLine(string p_mensaje)
        {
            EscribirYSaltar(p_mensaje);
        }

        private void Escribir(string p_mensaje)
        {
            // Every line break becomes a break followed by "<now> - ", so continued lines keep the
            // timestamp. The marker text is a temporary placeholder and must not itself appear in
            // messages.
            p_mensaje = p_mensaje.Replace(Environment.NewLine, String.Format("... .- .-.. - ---{0} - ", DateTime.Now.ToString()))
                                 .Replace("\n", String.Format("... .- .-.. - ---{0} - ", DateTime.Now.ToString()))
                                 .Replace("\f", String.Format("... .- .-.. - ---{0} - ", DateTime.Now.ToString()))
                                 .Replace("... .- .-.. - ---", Environment.NewLine);

            // At the start of a line the text goes out with the timestamp prefix; otherwise it is
            // written as is.
            if (salto)
                listener.Write(String.Format("{0} - {1}", DateTime.Now, p_mensaje));
            else
                listener.Write(p_mensaje);
            salto = p_mensaje.EndsWith(Environment.NewLine);
        }

        private void EscribirYSaltar(string p_mensaje)
        {
            p_mensaje = p_mensaje.Replace(Environment.NewLine, String.Format("... .- .-.. - ---{0} - ", DateTime.Now.ToString()))
                                 .Replace("\n", String.Format("... .- .-.. - ---{0} - ", DateTime.Now.ToString()))
                                 .Replace("\f", String.Format("... .- .-.. - ---{0} - ", DateTime.Now.ToString()))
                                 .Replace("... .- .-.. - ---", Environment.NewLine);

            // WriteLine output gets the timestamp prefix only when at the start of a line; a
            // WriteLine that follows an unterminated Write continues that line.
            if (salto)
                listener.WriteLine(String.Format("{0} - {1}", DateTime.Now, p_mensaje));
            else
                listener.WriteLine(p_mensaje);

            salto = true;
        }
    }
}
