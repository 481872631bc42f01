/*
 * Builds partially applied delegates and hands them out or withholds them by name, returning
 * either null or a delegate. Activable overloads hand out a delegate only when the name is in
 * activar. Desactivable overloads hand one out unless the name is in desactivar. When leading
 * arguments are bound, each slot takes the value from the named Opcion's Parametros if there is
 * one, otherwise the caller's default. A stored value is passed through Convertir when its type
 * differs from the default's. Bound values are fixed when the delegate is built, so later edits to
 * activar, desactivar or a Parametros array do not reach a delegate already returned.
 */
using System;
using System.Linq;

namespace Dalrazo.Api.Models
{
    public partial class Opciones
    {
        /// <summary>
        /// Binds the first six arguments of a nine-argument function and leaves the last three to
        /// the caller. It works as an opt-out: the result is null only when p_nombre is in
        /// desactivar.
        /// </summary>
        public Func<TArg6,TArg7,TArg8,TResultado> Desactivable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TResultado>( string p_nombre , Func<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TResultado> p_func , TArg0 p_predeterminado0 , TArg1 p_predeterminado1 , TArg2 p_predeterminado2 , TArg3 p_predeterminado3 , TArg4 p_predeterminado4 , TArg5 p_predeterminado5 )
        {
            // A null desactivar means nothing is disabled, so the delegate is built.
            if ( ( desactivar != null ) && desactivar.ContainsKey( p_nombre ) )
            {
                return null ;
            }
            // Each default is recorded with its runtime type, falling back to the declared type
            // only for null. For example, TArg0 = object with default "x" gets Tipo string, so a
            // stored value 3 in that slot would go to Convertir with string as the target, not
            // object.
            ValorTipado <object,Type> [ ] v_informados = new ValorTipado <object , System.Type > [ ]
            {
                new ValorTipado<object, Type>( (object)p_predeterminado0 , p_predeterminado0?.GetType() ?? typeof(TArg0) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado1 , p_predeterminado1?.GetType() ?? typeof(TArg1) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado2 , p_predeterminado2?.GetType() ?? typeof(TArg2) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado3 , p_predeterminado3?.GetType() ?? typeof(TArg3) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado4 , p_predeterminado4?.GetType() ?? typeof(TArg4) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado5 , p_predeterminado5?.GetType() ?? typeof(TArg5) ) ,
            } ;

            // Filled by one of the branches below, it holds exactly one entry per bound slot, in
            // slot order.
            object [ ] v_parametros ;
            Opcion v_opcion ;
            // The lookups short-circuit: activar is tried first, and desactivar is tried only if
            // that lookup fails. The out value of whichever lookup succeeds supplies the stored
            // parameters.
            if ( ( ( activar != null ) && activar.TryGetValue( p_nombre , out v_opcion ) ) || ( ( desactivar != null ) && desactivar.TryGetValue( p_nombre , out v_opcion ) ) )
            {
                // Worked example with three slots: defaults (5:int, "a":string, true:bool) and
                // Parametros ["7"]. The stored "7" is wrapped as string, the defaults from index 1
                // on are appended, three entries are kept, and these are zipped pairwise with the
                // defaults. Only slot 0 differs in type, giving [Convertir("7", int), "a", true].
                // Extra stored values are dropped by Take. An empty Parametros yields the defaults
                // unchanged, because each appended default matches itself in type.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>( p_parametro , p_parametro?.GetType() ?? typeof(object) ) )
                    .Concat( v_informados.Skip(v_opcion.Parametros.Length) )
                    .Take(v_informados.Length)
                    .Zip( v_informados , ( p_parametro , p_predeterminado ) => ( p_parametro.Tipo != p_predeterminado.Tipo ) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor )
                    .ToArray();
            }
            else
            {
                // There is no stored option under this name, so the defaults are bound exactly as
                // given, with no conversion.
                v_parametros = v_informados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The casts run on each call of the returned delegate, not here. A slot holding null
            // cast to a non-nullable value type, or a value that is not of its TArg type, throws
            // at call time.
            return new Func<TArg6,TArg7,TArg8,TResultado>((p_arg6,p_arg7,p_arg8)=>p_func((TArg0)v_parametros[0] , (TArg1)v_parametros[1] , (TArg2)v_parametros[2] , (TArg3)v_parametros[3] , (TArg4)v_parametros[4] , (TArg5)v_parametros[5] , p_arg6,p_arg7,p_arg8));
        }
        
        /// <summary>
        /// Binds seven leading arguments and leaves two open. It works as an opt-in: unless the
        /// name is in activar, the result is null.
        /// </summary>
        public Func<TArg7,TArg8,TResultado> Activable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TResultado>( string p_nombre , Func<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TResultado> p_func , TArg0 p_predeterminado0 , TArg1 p_predeterminado1 , TArg2 p_predeterminado2 , TArg3 p_predeterminado3 , TArg4 p_predeterminado4 , TArg5 p_predeterminado5 , TArg6 p_predeterminado6 )
        {
            // A null activar means nothing is enabled, so every Activable call returns null.
            if ( ( activar == null ) || !activar.ContainsKey( p_nombre ) )
            {
                return null ;
            }
            // Types come from the defaults' runtime values, or from TArg0 to TArg6 where a default
            // is null. These types are the conversion targets below.
            ValorTipado <object,Type> [ ] v_informados = new ValorTipado <object , System.Type > [ ]
            {
                new ValorTipado<object, Type>( (object)p_predeterminado0 , p_predeterminado0?.GetType() ?? typeof(TArg0) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado1 , p_predeterminado1?.GetType() ?? typeof(TArg1) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado2 , p_predeterminado2?.GetType() ?? typeof(TArg2) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado3 , p_predeterminado3?.GetType() ?? typeof(TArg3) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado4 , p_predeterminado4?.GetType() ?? typeof(TArg4) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado5 , p_predeterminado5?.GetType() ?? typeof(TArg5) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado6 , p_predeterminado6?.GetType() ?? typeof(TArg6) ) ,
            } ;

            object [ ] v_parametros ;
            Opcion v_opcion ;
            // When both sets hold the name, the desactivar entry is the one whose Parametros are
            // used; otherwise the activar entry is.
            if ( ( ( desactivar != null ) && desactivar.TryGetValue( p_nombre , out v_opcion ) ) || ( ( activar != null ) && activar.TryGetValue( p_nombre , out v_opcion ) ) )
            {
                // Stored values fill slots from index 0 and defaults fill the remaining slots, up
                // to seven. A stored null carries type object, so it goes to Convertir unless that
                // slot's default Tipo is also object.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>( p_parametro , p_parametro?.GetType() ?? typeof(object) ) )
                    .Concat( v_informados.Skip(v_opcion.Parametros.Length) )
                    .Take(v_informados.Length)
                    .Zip( v_informados , ( p_parametro , p_predeterminado ) => ( p_parametro.Tipo != p_predeterminado.Tipo ) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor )
                    .ToArray();
            }
            else
            {
                // Defaults are bound unchanged.
                v_parametros = v_informados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The closure captures v_parametros, so every call reuses the same seven bound values
            // and supplies only the last two arguments.
            return new Func<TArg7,TArg8,TResultado>((p_arg7,p_arg8)=>p_func((TArg0)v_parametros[0] , (TArg1)v_parametros[1] , (TArg2)v_parametros[2] , (TArg3)v_parametros[3] , (TArg4)v_parametros[4] , (TArg5)v_parametros[5] , (TArg6)v_parametros[6] , p_arg7 , p_arg8));
        }
        
        /// <summary>
        /// Opt-out variant with seven bound arguments; it differs from the nine-argument overload
        /// above only in the number of slots.
        /// </summary>
        public Func<TArg7,TArg8,TResultado> Desactivable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TResultado>( string p_nombre , Func<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TResultado> p_func , TArg0 p_predeterminado0 , TArg1 p_predeterminado1 , TArg2 p_predeterminado2 , TArg3 p_predeterminado3 , TArg4 p_predeterminado4 , TArg5 p_predeterminado5 , TArg6 p_predeterminado6 )
        {
            // An entry in desactivar withholds the delegate regardless of any entry in activar.
            if ( ( desactivar != null ) && desactivar.ContainsKey( p_nombre ) )
            {
                return null ;
            }
            ValorTipado <object,Type> [ ] v_informados = new ValorTipado <object , System.Type > [ ]
            {
                new ValorTipado<object, Type>( (object)p_predeterminado0 , p_predeterminado0?.GetType() ?? typeof(TArg0) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado1 , p_predeterminado1?.GetType() ?? typeof(TArg1) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado2 , p_predeterminado2?.GetType() ?? typeof(TArg2) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado3 , p_predeterminado3?.GetType() ?? typeof(TArg3) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado4 , p_predeterminado4?.GetType() ?? typeof(TArg4) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado5 , p_predeterminado5?.GetType() ?? typeof(TArg5) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado6 , p_predeterminado6?.GetType() ?? typeof(TArg6) ) ,
            } ;

            object [ ] v_parametros ;
            Opcion v_opcion ;
            // Only a stored option supplies non-default values for the bound slots.
            if ( ( ( activar != null ) && activar.TryGetValue( p_nombre , out v_opcion ) ) || ( ( desactivar != null ) && desactivar.TryGetValue( p_nombre , out v_opcion ) ) )
            {
                // Merges the stored parameters and defaults slot by slot, converting wherever the
                // stored value's runtime type differs from the default's.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>( p_parametro , p_parametro?.GetType() ?? typeof(object) ) )
                    .Concat( v_informados.Skip(v_opcion.Parametros.Length) )
                    .Take(v_informados.Length)
                    .Zip( v_informados , ( p_parametro , p_predeterminado ) => ( p_parametro.Tipo != p_predeterminado.Tipo ) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor )
                    .ToArray();
            }
            else
            {
                // No stored option, so the caller's defaults are bound as given.
                v_parametros = v_informados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Arguments seven and eight pass straight through from the caller without conversion
            // or casting.
            return new Func<TArg7,TArg8,TResultado>((p_arg7,p_arg8)=>p_func((TArg0)v_parametros[0] , (TArg1)v_parametros[1] , (TArg2)v_parametros[2] , (TArg3)v_parametros[3] , (TArg4)v_parametros[4] , (TArg5)v_parametros[5] , (TArg6)v_parametros[6] , p_arg7 , p_arg8));
        }
        
        /// <summary>
        /// Opt-in overload that binds eight arguments and leaves only TArg8 open.
        /// </summary>
        public Func<TArg8,TResultado> Activable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TResultado>( string p_nombre , Func<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TResultado> p_func , TArg0 p_predeterminado0 , TArg1 p_predeterminado1 , TArg2 p_predeterminado2 , TArg3 p_predeterminado3 , TArg4 p_predeterminado4 , TArg5 p_predeterminado5 , TArg6 p_predeterminado6 , TArg7 p_predeterminado7 )
        {
            // Names not in activar, or a null activar, produce null instead of a delegate.
            if ( ( activar == null ) || !activar.ContainsKey( p_nombre ) )
            {
                return null ;
            }
            // Eight defaults, each tagged with its runtime type or, when null, its declared type.
            ValorTipado <object,Type> [ ] v_informados = new ValorTipado <object , System.Type > [ ]
            {
                new ValorTipado<object, Type>( (object)p_predeterminado0 , p_predeterminado0?.GetType() ?? typeof(TArg0) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado1 , p_predeterminado1?.GetType() ?? typeof(TArg1) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado2 , p_predeterminado2?.GetType() ?? typeof(TArg2) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado3 , p_predeterminado3?.GetType() ?? typeof(TArg3) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado4 , p_predeterminado4?.GetType() ?? typeof(TArg4) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado5 , p_predeterminado5?.GetType() ?? typeof(TArg5) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado6 , p_predeterminado6?.GetType() ?? typeof(TArg6) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado7 , p_predeterminado7?.GetType() ?? typeof(TArg7) ) ,
            } ;

            object [ ] v_parametros ;
            Opcion v_opcion ;
            // The desactivar entry is consulted first and the activar entry second; the first
            // match supplies Parametros.
            if ( ( ( desactivar != null ) && desactivar.TryGetValue( p_nombre , out v_opcion ) ) || ( ( activar != null ) && activar.TryGetValue( p_nombre , out v_opcion ) ) )
            {
                // With eight slots, a Parametros of length three converts up to three values and
                // appends defaults 3 to 7.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>( p_parametro , p_parametro?.GetType() ?? typeof(object) ) )
                    .Concat( v_informados.Skip(v_opcion.Parametros.Length) )
                    .Take(v_informados.Length)
                    .Zip( v_informados , ( p_parametro , p_predeterminado ) => ( p_parametro.Tipo != p_predeterminado.Tipo ) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor )
                    .ToArray();
            }
            else
            {
                v_parametros = v_informados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The single remaining argument is forwarded untouched after the eight bound values.
            return new Func<TArg8,TResultado>((p_arg8)=>p_func((TArg0)v_parametros[0] , (TArg1)v_parametros[1] , (TArg2)v_parametros[2] , (TArg3)v_parametros[3] , (TArg4)v_parametros[4] , (TArg5)v_parametros[5] , (TArg6)v_parametros[6] , (TArg7)v_parametros[7] , p_arg8));
        }
        
        /// <summary>
        /// Opt-out overload with eight bound arguments and one open argument.
        /// </summary>
        public Func<TArg8,TResultado> Desactivable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TResultado>( string p_nombre , Func<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TResultado> p_func , TArg0 p_predeterminado0 , TArg1 p_predeterminado1 , TArg2 p_predeterminado2 , TArg3 p_predeterminado3 , TArg4 p_predeterminado4 , TArg5 p_predeterminado5 , TArg6 p_predeterminado6 , TArg7 p_predeterminado7 )
        {
            // Withheld only by an entry in desactivar; with no entry in activar either, the
            // defaults are used.
            if ( ( desactivar != null ) && desactivar.ContainsKey( p_nombre ) )
            {
                return null ;
            }
            ValorTipado <object,Type> [ ] v_informados = new ValorTipado <object , System.Type > [ ]
            {
                new ValorTipado<object, Type>( (object)p_predeterminado0 , p_predeterminado0?.GetType() ?? typeof(TArg0) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado1 , p_predeterminado1?.GetType() ?? typeof(TArg1) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado2 , p_predeterminado2?.GetType() ?? typeof(TArg2) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado3 , p_predeterminado3?.GetType() ?? typeof(TArg3) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado4 , p_predeterminado4?.GetType() ?? typeof(TArg4) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado5 , p_predeterminado5?.GetType() ?? typeof(TArg5) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado6 , p_predeterminado6?.GetType() ?? typeof(TArg6) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado7 , p_predeterminado7?.GetType() ?? typeof(TArg7) ) ,
            } ;

            object [ ] v_parametros ;
            Opcion v_opcion ;
            // Looks in activar first, then desactivar, for stored parameters.
            if ( ( ( activar != null ) && activar.TryGetValue( p_nombre , out v_opcion ) ) || ( ( desactivar != null ) && desactivar.TryGetValue( p_nombre , out v_opcion ) ) )
            {
                // Same slot-by-slot merge and conversion as above, over eight slots.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>( p_parametro , p_parametro?.GetType() ?? typeof(object) ) )
                    .Concat( v_informados.Skip(v_opcion.Parametros.Length) )
                    .Take(v_informados.Length)
                    .Zip( v_informados , ( p_parametro , p_predeterminado ) => ( p_parametro.Tipo != p_predeterminado.Tipo ) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor )
                    .ToArray();
            }
            else
            {
                // Defaults are bound as given.
                v_parametros = v_informados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Unboxing casts happen per call, so a bad slot value fails when the delegate is
            // invoked, not when it is created.
            return new Func<TArg8,TResultado>((p_arg8)=>p_func((TArg0)v_parametros[0] , (TArg1)v_parametros[1] , (TArg2)v_parametros[2] , (TArg3)v_parametros[3] , (TArg4)v_parametros[4] , (TArg5)v_parametros[5] , (TArg6)v_parametros[6] , (TArg7)v_parametros[7] , p_arg8));
        }
        
        /// <summary>
        /// Binds all nine arguments, so the returned delegate takes none. It runs p_func afresh on
        /// each call with the same bound values.
        /// </summary>
        public Func<TResultado> Activable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TResultado>( string p_nombre , Func<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TResultado> p_func , TArg0 p_predeterminado0 , TArg1 p_predeterminado1 , TArg2 p_predeterminado2 , TArg3 p_predeterminado3 , TArg4 p_predeterminado4 , TArg5 p_predeterminado5 , TArg6 p_predeterminado6 , TArg7 p_predeterminado7 , TArg8 p_predeterminado8 )
        {
            // Opt-in: without the name in activar, the result is null.
            if ( ( activar == null ) || !activar.ContainsKey( p_nombre ) )
            {
                return null ;
            }
            // Nine defaults, one per argument of p_func.
            ValorTipado <object,Type> [ ] v_informados = new ValorTipado <object , System.Type > [ ]
            {
                new ValorTipado<object, Type>( (object)p_predeterminado0 , p_predeterminado0?.GetType() ?? typeof(TArg0) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado1 , p_predeterminado1?.GetType() ?? typeof(TArg1) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado2 , p_predeterminado2?.GetType() ?? typeof(TArg2) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado3 , p_predeterminado3?.GetType() ?? typeof(TArg3) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado4 , p_predeterminado4?.GetType() ?? typeof(TArg4) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado5 , p_predeterminado5?.GetType() ?? typeof(TArg5) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado6 , p_predeterminado6?.GetType() ?? typeof(TArg6) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado7 , p_predeterminado7?.GetType() ?? typeof(TArg7) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado8 , p_predeterminado8?.GetType() ?? typeof(TArg8) ) ,
            } ;

            object [ ] v_parametros ;
            Opcion v_opcion ;
            // The desactivar entry, if present, is used before the activar one.
            if ( ( ( desactivar != null ) && desactivar.TryGetValue( p_nombre , out v_opcion ) ) || ( ( activar != null ) && activar.TryGetValue( p_nombre , out v_opcion ) ) )
            {
                // Nine-slot merge: stored values take precedence, defaults fill any gap, and type
                // mismatches go through Convertir.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>( p_parametro , p_parametro?.GetType() ?? typeof(object) ) )
                    .Concat( v_informados.Skip(v_opcion.Parametros.Length) )
                    .Take(v_informados.Length)
                    .Zip( v_informados , ( p_parametro , p_predeterminado ) => ( p_parametro.Tipo != p_predeterminado.Tipo ) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor )
                    .ToArray();
            }
            else
            {
                // Defaults are bound unchanged.
                v_parametros = v_informados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Each call re-casts all nine captured values, so an invalid slot fails on every call.
            return new Func<TResultado>(()=>p_func((TArg0)v_parametros[0] , (TArg1)v_parametros[1] , (TArg2)v_parametros[2] , (TArg3)v_parametros[3] , (TArg4)v_parametros[4] , (TArg5)v_parametros[5] , (TArg6)v_parametros[6] , (TArg7)v_parametros[7] , (TArg8)v_parametros[8]));
        }

        /// <summary>
        /// Opt-out overload that binds all nine arguments.
        /// </summary>
        public Func<TResultado> Desactivable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TResultado>( string p_nombre , Func<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TResultado> p_func , TArg0 p_predeterminado0 , TArg1 p_predeterminado1 , TArg2 p_predeterminado2 , TArg3 p_predeterminado3 , TArg4 p_predeterminado4 , TArg5 p_predeterminado5 , TArg6 p_predeterminado6 , TArg7 p_predeterminado7 , TArg8 p_predeterminado8 )
        {
            // A desactivar entry suppresses the delegate entirely.
            if ( ( desactivar != null ) && desactivar.ContainsKey( p_nombre ) )
            {
                return null ;
            }
            ValorTipado <object,Type> [ ] v_informados = new ValorTipado <object , System.Type > [ ]
            {
                new ValorTipado<object, Type>( (object)p_predeterminado0 , p_predeterminado0?.GetType() ?? typeof(TArg0) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado1 , p_predeterminado1?.GetType() ?? typeof(TArg1) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado2 , p_predeterminado2?.GetType() ?? typeof(TArg2) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado3 , p_predeterminado3?.GetType() ?? typeof(TArg3) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado4 , p_predeterminado4?.GetType() ?? typeof(TArg4) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado5 , p_predeterminado5?.GetType() ?? typeof(TArg5) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado6 , p_predeterminado6?.GetType() ?? typeof(TArg6) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado7 , p_predeterminado7?.GetType() ?? typeof(TArg7) ) ,
                new ValorTipado<object, Type>( (object)p_predeterminado8 , p_predeterminado8?.GetType() ?? typeof(TArg8) ) ,
            } ;

            object [ ] v_parametros ;
            Opcion v_opcion ;
            // An activar entry, if present, supplies the stored parameters.
            if ( ( ( activar != null ) && activar.TryGetValue( p_nombre , out v_opcion ) ) || ( ( desactivar != null ) && desactivar.TryGetValue( p_nombre , out v_opcion ) ) )
            {
                // Same merge as the other overloads, across nine slots.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>( p_parametro , p_parametro?.GetType() ?? typeof(object) ) )
                    .Concat( v_informados.Skip(v_opcion.Parametros.Length) )
                    .Take(v_informados.Length)
                    .Zip( v_informados , ( p_parametro , p_predeterminado ) => ( p_parametro.Tipo != p_predeterminado.Tipo ) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor )
                    .ToArray();
            }
            else
            {
                // Falls back to the defaults as given.
                v_parametros = v_informados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The resulting delegate takes no arguments; every value comes from v_parametros.
            return new Func<TResultado>(()=>p_func((TArg0)v_parametros[0] , (TArg1)v_parametros[1] , (TArg2)v_parametros[2] , (TArg3)v_parametros[3] , (TArg4)v_parametros[4] , (TArg5)v_parametros[5] , (TArg6)v_parametros[6] , (TArg7)v_parametros[7] , (TArg8)v_parametros[8]));
        }

        /// <summary>
        /// Ten-argument opt-in with nothing bound. Because no parameters are merged, the caller's
        /// delegate is returned as is when the name is in activar.
        /// </summary>
        public Func<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TArg9,TResultado> Activable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TArg9,TResultado>( string p_nombre , Func<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TArg9,TResultado> p_func )
        {
            // A null activar or an absent name gives null.
            if ( ( activar == null ) || !activar.ContainsKey( p_nombre ) ) return null ;
            // The same delegate instance is returned, not a wrapper.
            return p_func;
        }

        /// <summary>
        /// Ten-argument opt-out with nothing bound: it returns p_func itself unless the name is in
        /// desactivar.
        /// </summary>
        public Func<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TArg9,TResultado> Desactivable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TArg9,TResultado>( string p_nombre , Func<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TArg9,TResultado> p_func )
        {
            // A null desactivar counts as nothing disabled.
            if ( ( desactivar != null ) && desactivar.ContainsKey( p_nombre ) ) return null ;
            return p_func;
        }

        /// <summary>
        /// Binds only TArg0 of a ten-argument function and leaves nine arguments to the caller. It
        /// works as an opt-in, gated on activar.
        /// </summary>
        public Func<TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TArg9,TResultado> Activable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TArg9,TResultado>( string p_nombre , Func<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TArg9,TResultado> p_func , TArg0 p_predeterminado0 )
        {
            // Names missing from activar produce null.
            if ( ( activar == null ) || !activar.ContainsKey( p_nombre ) )
            {
                return null ;
            }
            // There is a single slot, and its conversion target is the default's runtime type, or
            // TArg0 when the default is null.
            ValorTipado <object,Type> [ ] v_informados = new ValorTipado <object , System.Type > [ ]
            {
                new ValorTipado<object, Type>( (object)p_predeterminado0 , p_predeterminado0?.GetType() ?? typeof(TArg0) ) ,
            } ;

            object [ ] v_parametros ;
            Opcion v_opcion ;
            // desactivar is consulted before activar for the stored parameters.
            if ( ( ( desactivar != null ) && desactivar.TryGetValue( p_nombre , out v_opcion ) ) || ( ( activar != null ) && activar.TryGetValue( p_nombre , out v_opcion ) ) )
            {
                // With one slot, only the first stored parameter counts; if Parametros is empty,
                // the default is kept.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>( p_parametro , p_parametro?.GetType() ?? typeof(object) ) )
                    .Concat( v_informados.Skip(v_opcion.Parametros.Length) )
                    .Take(v_informados.Length)
                    .Zip( v_informados , ( p_parametro , p_predeterminado ) => ( p_parametro.Tipo != p_predeterminado.Tipo ) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor )
                    .ToArray();
            }
            else
            {
                // The default is bound unchanged.
                v_parametros = v_informados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The nine remaining arguments pass straight through; only slot 0 is cast from the
            // captured array.
            return new Func<TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TArg9,TResultado>((p_arg1,p_arg2,p_arg3,p_arg4,p_arg5,p_arg6,p_arg7,p_arg8,p_arg9)=>p_func((TArg0)v_parametros[0] , p_arg1,p_arg2,p_arg3,p_arg4,p_arg5,p_arg6,p_arg7,p_arg8,p_arg9));
        }
    }
}
