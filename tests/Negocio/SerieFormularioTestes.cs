/*
 * Seeds three form series and checks ObterSerieFormulario. It must pick the series whose type and
 * inclusive number range hold the number, and must leave the mask unloaded until ObterMascara is
 * called.
 */
using Xunit;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Testes.Negocio
{
    public class SerieFormularioTestes
    {
        /// <summary>O número cai na série do seu tipo cuja faixa o contém, limites inclusive.</summary>
        [Theory]
        [InlineData(99, TipoSerieFormulario.CIV, null)]
        [InlineData(100, TipoSerieFormulario.CIV, "A")]
        [InlineData(199, TipoSerieFormulario.CIV, "A")]
        [InlineData(200, TipoSerieFormulario.CIV, "B")]
        [InlineData(150, TipoSerieFormulario.CIPP, null)]
        [InlineData(150, TipoSerieFormulario.CertificadoInspecao, "C")]
        public void NumeroCaiNaSerieDoTipo(int numero, TipoSerieFormulario tipo, string mascara)
        {
            Apoio.NovaPasta();
            // Per the inline data, rows with Tipo 1 are CIV and the row with Tipo 3 is
            // CertificadoInspecao. Each mask is one byte, which the last assertion reads as ASCII.
            Banco.Executar("INSERT INTO SerieFormulario (Tipo, NumeroInicial, NumeroFinal, Mascara) VALUES (1, 100, 199, X'41'), (1, 200, 299, X'42'), (3, 100, 199, X'43')");

            var serie = SerieFormulario.ObterSerieFormulario(numero, tipo);

            // Traced: 99 is below 100, so there is no series. 199 still falls in 100–199, and 200
            // starts the second CIV row. 150 as CIPP matches no row.
            Assert.Equal(mascara == null, serie == null);
            if (serie == null)
                return;
            // Mascara stays null after the lookup and is filled only by ObterMascara.
            Assert.Null(serie.Mascara);
            serie.ObterMascara();
            Assert.Equal(mascara, System.Text.Encoding.ASCII.GetString(serie.Mascara));
        }
    }
}
