/*
 * Checks FiltroDalrazo.Cumple on text and on int values, the rejection of malformed filters, and
 * the Like string extension.
 */
using System;
using Dalrazo.Api;
using Dalrazo.Api.Filtros;
using Xunit;

namespace Dalrazo.Api.Tests
{
    public class FiltroTests
    {
        /// <summary>
        /// Passing an int comparer and parser makes ranges and comparisons numeric: 100 &gt; 9
        /// holds here, though "100" sorts before "9" as text.
        /// </summary>
        private static bool Cumple(int p_valor, string p_condicion) =>
            FiltroDalrazo.Cumple(p_valor, p_condicion, System.Collections.Generic.Comparer<int>.Default, int.Parse);

        [Fact]
        public void LiteralesSeparadosPorComaSonAlternativasSinDistinguirMayusculas()
        {
            Assert.True(FiltroDalrazo.Cumple("MADRID", "barcelona,madrid"));
            Assert.False(FiltroDalrazo.Cumple("Sevilla", "barcelona,madrid"));
        }

        [Fact]
        public void UnaNegacionConvierteLaListaEnConjuncion()
        {
            // Sevilla is neither Madrid nor Barcelona, so both negations hold; Madrid fails the
            // first one.
            Assert.True(FiltroDalrazo.Cumple("Sevilla", "--madrid,<>barcelona"));
            Assert.False(FiltroDalrazo.Cumple("Madrid", "--madrid,<>barcelona"));
            // Madrid matches m% but the negation still excludes it, while Malaga passes both.
            Assert.False(FiltroDalrazo.Cumple("Madrid", "m%,--madrid"));
            Assert.True(FiltroDalrazo.Cumple("Malaga", "m%,--madrid"));
            // La negación excluye aunque vaya primero y la sigan varias alternativas.
            Assert.False(FiltroDalrazo.Cumple("Madrid", "--madrid,s%,m%"));
        }

        [Fact]
        public void PatronesConComodines()
        {
            Assert.True(FiltroDalrazo.Cumple("Madrid", "ma%"));
            Assert.True(FiltroDalrazo.Cumple("Madrid", "m_drid"));
            // _ stands for exactly one character, so m_rid fits five-letter words and not the
            // six-letter Madrid.
            Assert.False(FiltroDalrazo.Cumple("Madrid", "m_rid"));
            // Quotes make the comma part of the literal instead of a separator.
            Assert.True(FiltroDalrazo.Cumple("a,b", "'a,b'"));
        }

        [Fact]
        public void RangosYComparacionesUsanElComparadorDelTipo()
        {
            Assert.True(Cumple(15, "10..20"));
            Assert.False(Cumple(9, "10..20"));
            Assert.True(Cumple(20, "<=20"));
            Assert.False(Cumple(20, "<20"));
            Assert.True(Cumple(100, ">9"));
            // 5 is not 1 but lies inside 5..7, and one matching alternative is enough.
            Assert.True(Cumple(5, "1,5..7"));
        }

        [Fact]
        public void UnFiltroMalFormadoSeRechaza()
        {
            // Assert.Throws requires the exact type Exception for an unclosed quote, a range with
            // no end and an operator with no value.
            Assert.Throws<Exception>(() => new FiltroDalrazo("'abierto"));
            Assert.Throws<Exception>(() => new FiltroDalrazo("1.."));
            Assert.Throws<Exception>(() => new FiltroDalrazo(">="));
        }

        [Fact]
        public void LikeConComodinesAsteriscoEInterrogacion()
        {
            Assert.True("usuario@BD".Like("USUARIO@*"));
            Assert.True("Cache/Get".Like("cache/?et"));
            Assert.False("Cache/Get".Like("cache/?"));
            Assert.True("".Like("*"));
            // A null string behaves like the empty one against *.
            Assert.True(((string)null).Like("*"));
        }
    }
}
