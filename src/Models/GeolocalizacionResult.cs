/*
 * A plain result carrying longitude and latitude as strings, plus error text.
 */
namespace Dalrazo.Api.Models
{
    public class GeolocalizacionResult
    {
        #region "Campos"

        public string Longitud { get; set; }
        public string Latitud { get; set; }
        public string Error { get; set; }
        #endregion
    }
}
