/*
 * Builds string-valued parameters through three static factories that fix the direction, each
 * passing its arguments to one of the obsolete constructors inherited from Param<string>. The
 * explicit IParam.Valor exposes the same typed value as object for callers that only know the
 * interface.
 */
using Oracle.ManagedDataAccess.Client;

namespace Dalrazo.Api.Bd
{
    public class ParamRowid : Param<string>, IParam
    {
        public static ParamRowid In( string p_nombre, string p_valor )
        {
            return new ParamRowid( p_nombre, p_valor, DireccionParam.In );
        }

        public static ParamRowid InOut( string p_nombre, string p_valor )
        {
            // The direction is the bitwise OR of In and Out, so both flags are set on the one
            // parameter.
            return new ParamRowid( p_nombre, p_valor, DireccionParam.In | DireccionParam.Out );
        }

        public static ParamRowid Out( string p_nombre )
        {
            // Takes no value, so only the name and the Out direction reach the base constructor.
            return new ParamRowid( p_nombre, DireccionParam.Out );
        }

        [System.Obsolete]
        public ParamRowid( string p_nombre )
            : base( p_nombre )
        {
        }

        [System.Obsolete]
        public ParamRowid( string p_nombre, DireccionParam p_direccion )
            : base( p_nombre, p_direccion )
        {
        }

        [System.Obsolete]
        public ParamRowid( string p_nombre, string p_valor )
            : base( p_nombre, p_valor )
        {
        }

        [System.Obsolete]
        public ParamRowid( string p_nombre, string p_valor, DireccionParam p_direccion )
            : base( p_nombre, p_valor, p_direccion )
        {
        }

        object IParam.Valor
        {
            get
            {
                return this.Valor;
            }
            set
            {
                // The cast lets null through as a null string but throws InvalidCastException for
                // any non-string object.
                this.Valor = (string)value;
            }
        }
    }
}
