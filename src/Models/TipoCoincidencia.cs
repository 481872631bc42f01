/*
 * Match kind that Json.NET reads and writes as the strings PATRON, EXACTA or CONDICION instead of
 * numbers, through StringEnumConverter.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Dalrazo.Api.Models
{
    [JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum TipoCoincidencia
    {
        [EnumMember(Value = "PATRON")]
        Patron = 0,
        [EnumMember(Value = "EXACTA")]
        Exacta,
        [EnumMember(Value = "CONDICION")]
        Condicion
    }
}
