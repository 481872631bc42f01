/*
 * Binds GGCLATIP5 and GGCLATIP9 models from numbered p_ggclatip_cod_ values. The enlaces table
 * pairs each model type with EnlazarModelo, its ordered list of parameter names and its
 * constructor. BindModel picks the entry for the requested type, and EnlazarModelo collects one
 * string per name through ObtenerValor and builds the model from that array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;

using Dalrazo.Api.BI.Models;

namespace Dalrazo.Api.Binders
{
    public class GGCLATIPBinder : IModelBinder
    {
        public static readonly Dictionary<Type, Action<ModelBindingContext>> enlaces =
            new Dictionary<Type, Action<ModelBindingContext>>
            {
                { typeof(GGCLATIP5), p_contexto => EnlazarModelo(
                    p_contexto,
                    new[] {
                        "p_ggclatip_cod_1", "p_ggclatip_cod_2", "p_ggclatip_cod_3", "p_ggclatip_cod_4", "p_ggclatip_cod_5"
                    },
                    p_valores => new GGCLATIP5(p_valores)
                ) },
                { typeof(GGCLATIP9), p_contexto => EnlazarModelo(
                    p_contexto,
                    new[] {
                        "p_ggclatip_cod_1", "p_ggclatip_cod_2", "p_ggclatip_cod_3", "p_ggclatip_cod_4", "p_ggclatip_cod_5",
                        "p_ggclatip_cod_6", "p_ggclatip_cod_7", "p_ggclatip_cod_8", "p_ggclatip_cod_9"
                    },
                    p_valores => new GGCLATIP9(p_valores)
                ) }
            };

        public bool BindModel(HttpActionContext actionContext, ModelBindingContext bindingContext)
        {
            // Only the two types in enlaces are bound; any other type returns false, and a bound
            // type returns true even if every value is absent.
            if (!enlaces.TryGetValue(bindingContext.ModelType, out Action<ModelBindingContext> v_enlace))
                return false;

            v_enlace(bindingContext);
            return true;
        }

        private static void EnlazarModelo(ModelBindingContext bindingContext, string[] v_parametros, Func<string[], object> v_crear)
        {
            // The position of each name fixes the position of its value, and missing keys leave
            // null. For example, with only p_ggclatip_cod_9=Z, GGCLATIP9 receives eight nulls
            // followed by Z.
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
            // A value that is present becomes text through Convert.ToString; null is reserved for
            // an absent key.
            return Convert.ToString(p_parametro_variant.RawValue);
        }
    }
}
