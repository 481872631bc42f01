/*
 * Holds nine codes taken by position from an array; the properties can only be set in the
 * constructor, so an instance never changes after creation.
 */
namespace Dalrazo.Api.BI.Models
{
    public class GGCLATIP9
    {
        public string p_ggclatip_cod_1 { get; private set; }
        public string p_ggclatip_cod_2 { get; private set; }
        public string p_ggclatip_cod_3 { get; private set; }
        public string p_ggclatip_cod_4 { get; private set; }
        public string p_ggclatip_cod_5 { get; private set; }
        public string p_ggclatip_cod_6 { get; private set; }
        public string p_ggclatip_cod_7 { get; private set; }
        public string p_ggclatip_cod_8 { get; private set; }
        public string p_ggclatip_cod_9 { get; private set; }

        /// <summary>
        /// Element i of the array goes to property i+1, so ["a","b",...,"i"] gives p_ggclatip_cod_1
        /// = "a" and p_ggclatip_cod_9 = "i". Fewer than nine elements throws
        /// IndexOutOfRangeException, and extra elements are ignored.
        /// </summary>
        public GGCLATIP9(string[] p_ggclatip_cod)
        {
            p_ggclatip_cod_1 = p_ggclatip_cod[0];
            p_ggclatip_cod_2 = p_ggclatip_cod[1];
            p_ggclatip_cod_3 = p_ggclatip_cod[2];
            p_ggclatip_cod_4 = p_ggclatip_cod[3];
            p_ggclatip_cod_5 = p_ggclatip_cod[4];
            p_ggclatip_cod_6 = p_ggclatip_cod[5];
            p_ggclatip_cod_7 = p_ggclatip_cod[6];
            p_ggclatip_cod_8 = p_ggclatip_cod[7];
            p_ggclatip_cod_9 = p_ggclatip_cod[8];
        }

    }
}
