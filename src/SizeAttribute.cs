using System;

namespace Dalrazo.Api
{
    /// <example>
    /// //1. VARCHAR2 / CHAR
    /// [VARCHAR2] // Equivalente sql: [VARCHAR2(32768)]
    /// [VARCHAR2(5)]
    /// public string mi_param1 { get; set; }
    /// public string mi_param2 { get; set; }
    /// 
    /// //2. ROWID
    /// [ROWID]
    /// public string mi_param1 { get; set; }
    /// 
    /// //3. NUMBER (precisión, escala)
    /// [NUMBER] // Equivalente sql: [NUMBER(38, 0)]
    /// [NUMBER(5)]    // Equivalente sql: [NUMBER(5, 0)]
    /// [NUMBER(5, 3)]
    /// public decimal xxx_param1 { get; set; }
    /// 
    /// //4. DATE / TIMESTAMP
    /// [DATE]
    /// public DateTime mi_param1 { get; set; }
    /// 
    /// //5. PL/SQL BOOLEAN
    /// [BOOLEAN]
    /// public bool mi_param1 { get; set; }
    ///
    /// </example>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public class SizeAttribute : Attribute
    {
        /// <summary>
        /// Zero when the numeric constructor was used; the numeric fields are zero when the length
        /// constructor was used.
        /// </summary>
        public Int32 StringLength { get; private set; }

        public Byte NumericPrecision { get; private set; }
        public Byte NumericScale { get; private set; }

        public SizeAttribute(Int32 stringLength) => this.StringLength = stringLength;
        /// <summary>
        /// Precision and scale are bytes, so values range 0 to 255 and are not checked against
        /// Oracle limits.
        /// </summary>
        public SizeAttribute(Byte numericPrecision, Byte numericScale) => (this.NumericPrecision, this.NumericScale) = (numericPrecision, numericScale);
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public sealed class VARCHAR2Attribute : SizeAttribute
    {
        /// <summary>
        /// With no length given the size defaults to 32768.
        /// </summary>
        public VARCHAR2Attribute() : base(32768) { }
        public VARCHAR2Attribute(Int32 p_longitud) : base(p_longitud) { }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public sealed class ROWIDAttribute : SizeAttribute
    {
        /// <summary>
        /// Fixed length 18, the width of a ROWID string.
        /// </summary>
        public ROWIDAttribute() : base(18) { }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public sealed class NUMBERAttribute : SizeAttribute
    {
        /// <summary>
        /// With no arguments precision is 38 and scale 0; with only a precision, scale is 0, so
        /// [NUMBER(5)] means NUMBER(5, 0).
        /// </summary>
        public NUMBERAttribute() : base(38, 0) { }
        public NUMBERAttribute(Byte p_precision) : base(p_precision, 0) { }
        public NUMBERAttribute(Byte p_precision, Byte p_escala) : base(p_precision, p_escala) { }
    }

    /// <summary>
    /// Carries no size; it only marks the type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public sealed class DATEAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public sealed class BOOLEANAttribute : Attribute { }
}
