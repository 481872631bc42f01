using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web;
using System.Xml.Linq;

namespace Dalrazo.Api.Tests
{
    /// <summary>
    /// Un dominio de aplicación con los ajustes de App.config más los dados, para los trabajos que leen otros ajustes o
    /// dejan estado global (Trace.Listeners, RegistroAccesos.Listeners). Se descarga al terminar.
    /// </summary>
    internal sealed class Dominio : IDisposable
    {
        private readonly AppDomain dominio;
        private readonly string config;

        public Dominio(params (string Clave, string Valor)[] p_ajustes)
        {
            var v_config = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            var v_appSettings = v_config.Root.Element("appSettings");
            foreach (var (v_clave, v_valor) in p_ajustes)
            {
                v_appSettings.Elements("add").Where(p_add => (string)p_add.Attribute("key") == v_clave).Remove();
                v_appSettings.Add(new XElement("add", new XAttribute("key", v_clave), new XAttribute("value", v_valor)));
            }
            var v_carpeta = Carpeta();
            config = Path.Combine(v_carpeta, "pruebas.config");
            v_config.Save(config);
            dominio = AppDomain.CreateDomain(config, null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            Crear<ConfiguracionCliente>();
        }

        /// <summary>
        /// Crea un T en el dominio: sus métodos se ejecutan allí.
        /// </summary>
        public T Crear<T>() where T : MarshalByRefObject => (T)dominio.CreateInstanceAndUnwrap(typeof(T).Assembly.FullName, typeof(T).FullName);

        public void Dispose()
        {
            AppDomain.Unload(dominio);
            Directory.Delete(Path.GetDirectoryName(config), true);
        }

        /// <summary>
        /// Bajo Mono, fuera de un sitio, el primer uso de System.Web (HttpRuntime, y HttpUtility al codificar) cambia el
        /// sistema de configuración por el de web, que en un dominio que no es el principal no ve ningún ajuste. Se arranca
        /// HttpRuntime y se vuelve al sistema de configuración del dominio.
        /// </summary>
        public class ConfiguracionCliente : MarshalByRefObject
        {
            public ConfiguracionCliente()
            {
                var v_campo = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
                var v_sistema = v_campo?.GetValue(null);
                RuntimeHelpers.RunClassConstructor(typeof(HttpRuntime).TypeHandle);
                v_campo?.SetValue(null, v_sistema);
            }
        }

        /// <summary>
        /// Una carpeta nueva bajo la carpeta temporal.
        /// </summary>
        public static string Carpeta()
        {
            var v_carpeta = Path.Combine(Path.GetTempPath(), "dalrazo_pruebas", Path.GetRandomFileName());
            Directory.CreateDirectory(v_carpeta);
            return v_carpeta;
        }
    }
}
