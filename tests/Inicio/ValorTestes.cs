/*
 * Checks the value types for vehicle plate, chassis, CPF and CNPJ. Each Validar is fed strings
 * inside and outside the accepted forms. Formatar is checked for adding punctuation, and the
 * implicit string conversion of NumeroPlaca for trimming and upper-casing.
 */
using UGC.Comum.Negocio.Dominio;
using Xunit;

namespace ZenvaTro.OIC.Testes.Inicio
{
    public class ValorTestes
    {
        /// <summary>
        /// Two plate layouts pass, in either letter case: three letters and four digits, or a
        /// letter in the fifth place. Two leading letters, a six-character string and null all
        /// fail.
        /// </summary>
        [Theory]
        [InlineData("ABC1234", true)]
        [InlineData("abc1d23", true)]
        [InlineData("AB12345", false)]
        [InlineData("ABC123", false)]
        [InlineData(null, false)]
        public void Placa(string placa, bool valida) { Assert.Equal(valida, NumeroPlaca.Validar(placa)); }

        /// <summary>
        /// Seventeen characters pass. Sixteen fail, and so does seventeen ending in the letter O.
        /// </summary>
        [Theory]
        [InlineData("9BWZZZ377VT004251", true)]
        [InlineData("9BWZZZ377VT00425", false)]
        [InlineData("9BWZZZ377VT00425O", false)]
        public void Chassi(string chassi, bool valido) { Assert.Equal(valido, NumeroChassi.Validar(chassi)); }

        /// <summary>
        /// The masked CPF with matching check digits passes. The same digits with a wrong last
        /// digit fail, as do all-equal digits and only ten digits.
        /// </summary>
        [Theory]
        [InlineData("529.982.247-25", true)]
        [InlineData("52998224724", false)]
        [InlineData("111.111.111-11", false)]
        [InlineData("5299822472", false)]
        public void CPF(string cpf, bool valido) { Assert.Equal(valido, NumeroCPF.Validar(cpf)); }

        [Theory]
        [InlineData("11.222.333/0001-81", true)]
        [InlineData("11222333000182", false)]
        [InlineData("00000000000000", false)]
        public void CNPJ(string cnpj, bool valido) { Assert.Equal(valido, NumeroCNPJ.Validar(cnpj)); }

        [Fact]
        public void FormataCPFeCNPJ()
        {
            Assert.Equal("529.982.247-25", NumeroCPF.Formatar("52998224725"));
            Assert.Equal("11.222.333/0001-81", NumeroCNPJ.Formatar("11222333000181"));
        }

        [Fact]
        public void TextoViraPlacaEmMaiusculas()
        {
            // The leading space is dropped and the letters are upper-cased when the string is
            // converted.
            NumeroPlaca placa = " abc1d23";
            Assert.Equal("ABC1D23", placa.Valor);
        }
    }
}
