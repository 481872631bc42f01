using System;
using System.Linq;
using System.Xml.Serialization;

namespace Dalrazo.Api
{
    public static class UtilidadesEnum
    {
        /// <summary>
        /// Obtiene el valor del enumerado asociado a un texto
        /// </summary>
        /// <typeparam name="T">El enumerado</typeparam>
        /// <param name="p_texto">Texto asociado al enumerado</param>
        /// <returns>El enumerado asociado al texto, o el propio enumerado si no se ha encontrado ningún texto</returns>
        public static T ObtenerValorEnum<T>(string p_texto)
        {
            // If nothing matches and p_texto is null or empty, the result is default(T), which is
            // the enum member with value zero.
            T resultado = default(T);

            // Buscamos en los valores con el atributo XmlEnum
            foreach (var item in typeof(T).GetFields())
                foreach (XmlEnumAttribute xmlEnum in item.GetCustomAttributes(typeof(XmlEnumAttribute), true))
                    if (((XmlEnumAttribute)xmlEnum).Name.Equals(p_texto))
                    {
                        // The first field whose XmlEnum name matches with ordinal, case-sensitive
                        // comparison wins, and that name takes priority over the member name.
                        resultado = (T)item.GetValue(null);
                        return resultado;
                    }

            // Si no estaba en los anteriores, buscamos por el texto en el propio enumerado
            if (!string.IsNullOrEmpty(p_texto))
                resultado = (T)Enum.Parse(typeof(T), p_texto);

            // Enum.Parse throws ArgumentException when the text matches neither an XmlEnum name
            // nor a member name.
            return resultado;
        }

        /// <summary>
        /// Obtiene el texto asociado a un enumerado
        /// </summary>
        /// <typeparam name="T">Tipo del enumerado</typeparam>
        /// <param name="p_enum">Enumerado asociado al texto</param>
        /// <returns>El texto asociado al enumerado, o el propio enumerado si no tenía asociado un texto</returns>
        public static string ObtenerTextoEnum<T>(T p_enum)
        {
            // A null p_enum throws NullReferenceException here, before the enum check.
            var tipoEnum = p_enum.GetType();
            if (!tipoEnum.IsEnum)
                throw new InvalidOperationException("El tipo no es un Enum.");

            // Buscamos los valores con el atributo XmlEnum
            foreach (var camp in tipoEnum.GetFields())
                if (!camp.IsSpecialName)
                {
                    // Fields are compared by value, so when members are aliases of one value the
                    // first declared field decides the text.
                    T valorActual = (T)camp.GetValue(null);
                    if (Equals(p_enum, valorActual))
                    {
                        string texto;
                        object[] arrayAtributos = camp.GetCustomAttributes(typeof(XmlEnumAttribute), false);
                        if (arrayAtributos.Any())
                        {
                            // Single throws if a field carries more than one XmlEnum attribute.
                            XmlEnumAttribute atributo = arrayAtributos.Cast<XmlEnumAttribute>().Single();
                            texto = atributo.Name;
                        }
                        else
                            texto = Enum.GetName(tipoEnum, p_enum);

                        return texto;
                    }
                }

            // Reached for values with no declared member, such as combined flags or a cast number.
            throw new InvalidOperationException("No se ha encontrado valor del enumerado");
        }
    }
}
