/*
 * Checks how RF reader scans are split into fields. DescomponerLectura returns two parts and
 * DescomponerLecturaLinea returns three; both trim spaces and accept any character of the
 * separator string as a separator. Malformed scans throw Exception with a message naming the
 * problem.
 */
using System;
using Dalrazo.Api.RF;
using Xunit;

namespace Dalrazo.Api.Tests
{
    public class RFTests
    {
        [Fact]
        public void LasLecturasSeDescomponenEnDosYTresPartes()
        {
            Assert.Equal(("EMP", 12), Albaran.DescomponerLectura(" EMP ; 12 ", ";"));
            Assert.Equal(("EMP", 12, "A-01"), Albaran.DescomponerLecturaLinea("EMP|12|A-01", "|#"));
            Assert.Equal(("EMP", 34), Pedido.DescomponerLectura("EMP;34", ";"));
            Assert.Equal(("EMP", 34, 5), Pedido.DescomponerLecturaLinea("EMP;34; 5", ";"));
        }

        [Fact]
        public void UnaLecturaMalFormadaLanza()
        {
            Assert.Contains("separador", Assert.Throws<Exception>(() => Albaran.DescomponerLectura("EMP;12;3", ";")).Message);
            Assert.Contains("número de albarán", Assert.Throws<Exception>(() => Albaran.DescomponerLecturaLinea("EMP;X;A-01", ";")).Message);
            Assert.Contains("separadores", Assert.Throws<Exception>(() => Pedido.DescomponerLecturaLinea("EMP;34", ";")).Message);
            Assert.Throws<Exception>(() => Pedido.DescomponerLecturaLinea("EMP;34;L", ";"));
            // A number too large for the numeric field is rejected.
            Assert.Throws<Exception>(() => Pedido.DescomponerLectura("EMP;99999999999", ";"));
        }
    }
}
