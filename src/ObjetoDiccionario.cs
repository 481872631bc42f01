/*
 * Holds named values for one entity and writes them as XML through IXmlSerializable, one element
 * per key. Reading back is not supported. WriteXml recurses into nested dictionaries and arrays
 * through XmlSerializer instances taken from a static cache keyed by type and root element name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dalrazo.Api
{
    public class ObjetoDiccionario : Dictionary<string, object>, IXmlSerializable
    {
        private readonly string entidad;

        /// <summary>
        /// Shared by all instances and threads, which is why ObtenerSerializador takes a lock. Each
        /// (type, root) pair gets one serializer, which is then reused.
        /// </summary>
        private static readonly Dictionary<Tuple<Type, string>, XmlSerializer> serializadores =
            new Dictionary<Tuple<Type, string>, XmlSerializer>();

        internal static XmlSerializer ObtenerSerializador(Type p_tipo, string p_raiz)
        {
            var t_clave = Tuple.Create(p_tipo, p_raiz);
            lock (serializadores)
            {
                XmlSerializer t_serializador;
                if (!serializadores.TryGetValue(t_clave, out t_serializador))
                {
                    t_serializador = new XmlSerializer(p_tipo, new XmlRootAttribute(p_raiz));
                    serializadores.Add(t_clave, t_serializador);
                }
                return t_serializador;
            }
        }

        public ObjetoDiccionario()
        {
        }

        public ObjetoDiccionario(string p_entidad)
        {
            this.entidad = p_entidad;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            throw new NotSupportedException();
        }

        public void WriteXml(XmlWriter p_writer)
        {
            if (p_writer == null)
            {
                throw new ArgumentNullException("p_writer");
            }

            foreach (var par in this)
            {
                // Null values produce no element at all.
                if (par.Value == null)
                {
                    continue;
                }

                var t_valor = par.Value.GetType();
                var t_objetoDiccionario = par.Value as ObjetoDiccionario;
                // A nested dictionary is written under an element named by its key, and
                // serializing it calls back into this WriteXml.
                if (t_objetoDiccionario != null)
                {
                    var t_serializador = ObtenerSerializador(t_valor, par.Key);
                    t_serializador.Serialize(p_writer, t_objetoDiccionario);
                    continue;
                }

                if (t_valor.IsArray)
                {
                    // The cast needs an array of reference types: string[] and ObjetoDiccionario[]
                    // work by covariance, while an int[] throws InvalidCastException. Every item
                    // must be non-null, because GetType is called on it.
                    var t_arreglo = (object[])par.Value;
                    p_writer.WriteStartElement(par.Key);
                    foreach (var t_item in t_arreglo)
                    {
                        var t_diccionarioHijo = t_item as ObjetoDiccionario;
                        // Dictionary items take their root name from their entidad, and other
                        // items use the default root of their own type, all inside one element
                        // named by the key.
                        var t_serializadorHijo = t_diccionarioHijo != null
                            ? ObtenerSerializador(t_item.GetType(), t_diccionarioHijo.entidad)
                            : new XmlSerializer(t_item.GetType());
                        t_serializadorHijo.Serialize(p_writer, t_item);
                    }
                    p_writer.WriteEndElement();
                    continue;
                }

                p_writer.WriteStartElement(par.Key);
                // Any other value is written as element text, so key "id" with value 5 gives
                // <id>5</id>.
                p_writer.WriteValue(par.Value);
                p_writer.WriteEndElement();
            }
        }
    }
}
