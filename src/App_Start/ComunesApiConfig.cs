/*
 * Sets up the Web API pipeline and starts tracing. ComunesApiConfig.Start registers custom model
 * binders for session, connection, printing, user, language, options and dictionary parameters on
 * GlobalConfiguration. It also adds a global exception handler, wrapped controller and action
 * selectors, and two global action filters. IniciaTraza.Start opens the trace output, using the
 * current process id as a placeholder value. When an access-log file is configured, it also
 * attaches a file listener to RegistroAccesos with a limit in days.
 */
using Dalrazo.Api.Binders;
using Dalrazo.Api.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;
using System.Web.Http.ModelBinding.Binders;
using System.Web.Http.Dispatcher;
using System.Web.Http.Filters;
using System.Web.Http.ExceptionHandling;
using System.Web.Http.Metadata;
using Dalrazo.Api.Trazas;
using Dalrazo.Api.Bd;
using Swashbuckle.Swagger;
using Dalrazo.Api.Impresion;

namespace Dalrazo.Api.App_Start
{
    public static class ComunesApiConfig
    {
        private static void Register(HttpConfiguration config)
        {
            // Web API configuration and services
            config.Services.Insert(typeof(ModelBinderProvider), 0,
                new SimpleModelBinderProvider(typeof(Dictionary<string, Object>), new DiccionarioBinder()));

            config.Services.Insert(typeof(ModelBinderProvider), 0,
                new SimpleModelBinderProvider(typeof(IDbConnection), new ConnectionBinder_Header()));

            config.Services.Insert(typeof(ModelBinderProvider), 0,
                new SimpleModelBinderProvider(typeof(SesionOracle), new SesionBinder_Header<SesionOracle>()));

            config.Services.Insert(typeof(ModelBinderProvider), 0,
                new SimpleModelBinderProvider(typeof(ISesion), new SesionBinder_Header()));

            // The same binder type serves both a single ISesion parameter and a dictionary of
            // sessions keyed by string.
            config.Services.Insert(typeof(ModelBinderProvider), 0,
                new SimpleModelBinderProvider(typeof(IDictionary<string, ISesion>), new SesionBinder_Header()));

            config.Services.Insert(typeof(ModelBinderProvider), 0,
                new SimpleModelBinderProvider(typeof(IControladorImpresion), new ControladorImpresionBinder()));

            config.Services.Insert(typeof(ModelBinderProvider), 0,
                new SimpleModelBinderProvider(typeof(UsuarioPeticion), new UsuarioPeticionBinder()));

            config.Services.Insert(typeof(ModelBinderProvider), 0,
                new SimpleModelBinderProvider(typeof(IdiomaPeticion), new IdiomaPeticionBinder()));

            config.Services.Insert(typeof(ModelBinderProvider), 0,
                new SimpleModelBinderProvider(typeof(Opciones), new OpcionesBinder_Uri()));

            config.Services.Replace(typeof(IExceptionHandler), new ManejadorExcepcionesGlobal());

            // The action selector wraps the framework's default one. It does not replace the
            // action-selector service; it is handed to the controller selector built next, which
            // wraps the default controller selector.
            var selectorAcciones = new SelectorAccionDalrazo(config.Services.GetActionSelector());

            var selectorControladores = new SelectorControladorDalrazo(config.Services.GetHttpControllerSelector(), selectorAcciones);
            config.Services.Replace(typeof(IHttpControllerSelector), selectorControladores);

            // Global filters apply to every action. The model-state filter is added before the
            // timing filter.
            config.Filters.Add(new EstadoModeloActionFilter());

            config.Filters.Add(new CronometroActionFilterAttribute());

        }

        public static void Start()
        {
            Register(GlobalConfiguration.Configuration);
        }
    }

    /// <summary>
    /// Valores de los comodines $(...) del fichero de trazas.
    /// </summary>
    internal class ComodinesTraza<T>
    {
        /// <summary>
        /// Generic so the tracing code receives the placeholder value in whatever type is chosen;
        /// IniciaTraza passes the current process id as an int.
        /// </summary>
        public ComodinesTraza(T p_pid)
        {
            Pid = p_pid;
        }

        public T Pid { get; }
    }

    public static class IniciaTraza
    {
        public static void Start()
        {
            int p_pidProceso;
            // The Process object is disposed right after its Id is read, so only the integer
            // outlives the using block.
            using (var p_proceso = Process.GetCurrentProcess())
            {
                p_pidProceso = p_proceso.Id;
            }
            // The 'trazas' setting is passed unchanged, and ComodinesTraza supplies the value for
            // the $(...) placeholders.
            Api.Trazas.Traza.Iniciar(ConfigurationManager.AppSettings["trazas"], new ComodinesTraza<int>(p_pidProceso));
            
            var v_ficheroAccesos = ConfigurationManager.AppSettings["fichero_accesos"];
            // Without a fichero_accesos setting, no access-log listener is added and the retention
            // setting is never read.
            if (!String.IsNullOrEmpty(v_ficheroAccesos))
            {
                var v_maxDiasRegistroAccesos = ConfigurationManager.AppSettings["max_dias_registro_accesos"];
                Int32 v_maxDiasRegistroAccesosInt;
                if (!String.IsNullOrEmpty(v_maxDiasRegistroAccesos))
                {
                    // TryParse leaves 0 on failure, so 30 is set explicitly; a missing setting
                    // also gets 30. For example, "abc" gives 30 and "7" gives 7, while a negative
                    // number parses and is passed through unchanged.
                    if (!Int32.TryParse(v_maxDiasRegistroAccesos, out v_maxDiasRegistroAccesosInt))
                    { 
                        //valor por defecto
                        v_maxDiasRegistroAccesosInt = 30;
                    }
                }
                else
                {
                    //valor por defecto
                    v_maxDiasRegistroAccesosInt = 30;
                }

                var v_trazaFichero = new Dalrazo.Api.Trazas.TrazaFichero(v_ficheroAccesos, v_maxDiasRegistroAccesosInt);
                RegistroAccesos.Listeners.Add(v_trazaFichero);

            }

        }
    }
}
