/*
 * Binds GACLATIP5 and GACLATIP9 models from numbered p_gaclatip_cod_ values. The enlaces table
 * maps each model type to a call of EnlazarModelo, which carries that type's ordered list of
 * parameter names and its constructor. BindModel finds the entry for the requested type, and
 * EnlazarModelo reads every name through ObtenerValor and hands the resulting string array to the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;

using Dalrazo.Api.BI.Models;

namespace Dalrazo.Api.Binders
{
    public class GACLATIPBinder : IModelBinder
    {
        public static readonly Dictionary<Type, Action<ModelBindingContext>> enlaces =
            new Dictionary<Type, Action<ModelBindingContext>>
            {
                { typeof(GACLATIP5), p_contexto => EnlazarModelo(
                    p_contexto,
                    new[] {
                        "p_gaclatip_cod_1", "p_gaclatip_cod_2", "p_gaclatip_cod_3", "p_gaclatip_cod_4", "p_gaclatip_cod_5"
                    },
                    p_valores => new GACLATIP5(p_valores)
                ) },
                { typeof(GACLATIP9), p_contexto => EnlazarModelo(
                    p_contexto,
                    new[] {
                        "p_gaclatip_cod_1", "p_gaclatip_cod_2", "p_gaclatip_cod_3", "p_gaclatip_cod_4", "p_gaclatip_cod_5",
                        "p_gaclatip_cod_6", "p_gaclatip_cod_7", "p_gaclatip_cod_8", "p_gaclatip_cod_9"
                    },
                    p_valores => new GACLATIP9(p_valores)
                ) }
            };

        public bool BindModel(HttpActionContext actionContext, ModelBindingContext bindingContext)
        {
            // Types that are not in enlaces return false; a matched type returns true even when
            // none of its values were supplied.
            if (!enlaces.TryGetValue(bindingContext.ModelType, out Action<ModelBindingContext> v_enlace))
                return false;

            v_enlace(bindingContext);
            return true;
        }

        private static void EnlazarModelo(ModelBindingContext bindingContext, string[] v_parametros, Func<string[], object> v_crear)
        {
            // The array keeps the order and length of the name list and holds null for each
            // missing value. For example, with only p_gaclatip_cod_1=A and p_gaclatip_cod_3=C,
            // GACLATIP5 receives [A, null, C, null, null].
            string[] v_valores =
                v_parametros.Select(
                    p_parametro => ObtenerValor(p_parametro, bindingContext)
                ).ToArray();
            bindingContext.Model = v_crear(v_valores);
        }

        private static string ObtenerValor(string p_parametro, ModelBindingContext p_bindingContext)
        {
            var p_parametro_variant = p_bindingContext.ValueProvider.GetValue(p_parametro);
            if (p_parametro_variant == null)
                return null;
            // A value that is present is turned into text with Convert.ToString; only an absent
            // key produces null.
            return Convert.ToString(p_parametro_variant.RawValue);
        }
    }
}
