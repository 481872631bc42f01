/*
 * Checks that enum values convert to and from their XmlEnum text, falling back to the member name
 * when there is no attribute. Also checks that AllButLast drops trailing elements.
 */
using System;
using System.Xml.Serialization;
using Xunit;

namespace Dalrazo.Api.Tests
{
    public class UtilidadesEnumTests
    {
        public enum Estado { [XmlEnum("A")] Abierto, Cerrado }

        [Fact]
        public void LosEnumeradosVanYVuelvenPorSuTextoXmlOSuNombre()
        {
            Assert.Equal(Estado.Abierto, UtilidadesEnum.ObtenerValorEnum<Estado>("A"));
            Assert.Equal(Estado.Cerrado, UtilidadesEnum.ObtenerValorEnum<Estado>("Cerrado"));
            Assert.Equal("A", UtilidadesEnum.ObtenerTextoEnum(Estado.Abierto));
            Assert.Equal("Cerrado", UtilidadesEnum.ObtenerTextoEnum(Estado.Cerrado));
            // Text matching neither an XmlEnum value nor a name throws ArgumentException, and an
            // undefined value throws InvalidOperationException.
            Assert.Throws<ArgumentException>(() => UtilidadesEnum.ObtenerValorEnum<Estado>("Otro"));
            Assert.Throws<InvalidOperationException>(() => UtilidadesEnum.ObtenerTextoEnum((Estado)7));
        }

        [Fact]
        public void AllButLastRetieneLosUltimos()
        {
            // AllButLast(2) drops the last two of five; with no count it drops one, so a single
            // element leaves nothing.
            Assert.Equal(new[] { 1, 2, 3 }, new[] { 1, 2, 3, 4, 5 }.AllButLast(2));
            Assert.Empty(new[] { 1 }.AllButLast());
        }
    }
}
