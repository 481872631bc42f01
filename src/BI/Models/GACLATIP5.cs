/*
 * Holds five codes taken by position from an array; the properties can only be set in the
 * constructor.
 */
namespace Dalrazo.Api.BI.Models
{
    public class GACLATIP5
    {
        public string p_gaclatip_cod_1 { get; private set; }
        public string p_gaclatip_cod_2 { get; private set; }
        public string p_gaclatip_cod_3 { get; private set; }
        public string p_gaclatip_cod_4 { get; private set; }
        public string p_gaclatip_cod_5 { get; private set; }

        /// <summary>
        /// The array needs at least five elements or an IndexOutOfRangeException is thrown, and any
        /// extra elements are ignored.
        /// </summary>
        public GACLATIP5(string[] p_gaclatip_cod)
        {
            p_gaclatip_cod_1 = p_gaclatip_cod[0];
            p_gaclatip_cod_2 = p_gaclatip_cod[1];
            p_gaclatip_cod_3 = p_gaclatip_cod[2];
            p_gaclatip_cod_4 = p_gaclatip_cod[3];
            p_gaclatip_cod_5 = p_gaclatip_cod[4];
        }

    }
}
