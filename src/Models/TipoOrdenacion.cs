/*
 * Sort order that Json.NET serializes as the strings ASC or DESC instead of 0 or 1.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Dalrazo.Api.Models
{
    [JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum TipoOrdenacion
    {
        [EnumMember(Value = "ASC")]
        Asc = 0,
        [EnumMember(Value = "DESC")]
        Desc
    }
}
