/*
 * Immutable pair of dates, a start and an end, set once in the constructor; nothing checks that
 * start precedes end.
 */
using System;

namespace Dalrazo.Api.BI.Models
{
    public class Fechas
    {
        public DateTime p_f_desde { get; private set; }
        public DateTime p_f_hasta { get; private set; }

        public Fechas(DateTime p_f_desde, DateTime p_f_hasta)
        {
            this.p_f_desde = p_f_desde;
            this.p_f_hasta = p_f_hasta;
        }
    }
}
