/*
 * Exercises InspecaoMovelCSV against line inspections seeded through Apoio.InspecaoDaLinha.
 * Results are read back through the static lookups by code or by CSV number, so assertions see
 * what was stored rather than the object in memory. Covers duplication, the 24-hour issuance
 * window, plate and chassis corrections, and the error for a CSV number with no line inspection.
 * The constructor calls Apoio.NovaPasta before every test, because xUnit builds one instance per
 * test.
 */
using System;
using System.Linq;
using Xunit;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Testes.Negocio
{
    /// <summary>As regras da inspeção da linha em que as telas de cadastro se apoiam.</summary>
    public class InspecaoMovelCSVTestes
    {
        public InspecaoMovelCSVTestes()
        {
            Apoio.NovaPasta();
        }

        [Theory]
        [InlineData(SituacaoInspecaoMovel.Autorizada, true)]
        [InlineData(SituacaoInspecaoMovel.Homologada, false)]
        [InlineData(SituacaoInspecaoMovel.Concluida, false)]
        [InlineData(SituacaoInspecaoMovel.Cancelado, false)]
        public void DuplicarGravaUmaCopiaComAsFotosNaSituacaoDada(SituacaoInspecaoMovel situacao, bool pendente)
        {
            // CSV number 55 is seeded so that the copy can be fetched by that number further down.
            int codigo = Apoio.InspecaoDaLinha("AAA1111", SituacaoInspecaoMovel.Vistoriada, numeroCSV: 55);
            var original = InspecaoMovelCSV.BuscarInspecaoMovelCSV(codigo);
            // The final assertion expects the source, re-read by its code, to be Concluida after
            // JaImpresso and Duplicar.
            original.JaImpresso();
            var copia = InspecaoMovelCSV.BuscarInspecaoMovelNumeroCSV(55);
            // After Duplicar, the object carries a new Codigo, which is compared with the seeded
            // one.
            copia.Duplicar(situacao);

            Assert.NotEqual(codigo, copia.Codigo);
            // Per the inline data, only a copy made as Autorizada is listed by ListarPendentes.
            // Homologada, Concluida and Cancelado copies are not.
            Assert.Equal(pendente, InspecaoMovelCSV.ListarPendentes().Any(i => i.Codigo == copia.Codigo));
            var gravada = InspecaoMovelCSV.BuscarInspecaoMovelCSV(copia.Codigo);
            Assert.Equal(situacao, gravada.Situacao);
            Assert.NotNull(gravada.FotoTraseira);
            Assert.Equal(SituacaoInspecaoMovel.Concluida, InspecaoMovelCSV.BuscarInspecaoMovelCSV(codigo).Situacao);
        }

        [Fact]
        public void DuplicarSemManterDesligaDoCSVERecomecaOPrazo()
        {
            // Seeded as Concluida with a timestamp three days back and CSV number 55.
            var inspecao = InspecaoMovelCSV.BuscarInspecaoMovelCSV(Apoio.InspecaoDaLinha("AAA1111", SituacaoInspecaoMovel.Concluida, DateTime.Now.AddDays(-3), 55));
            // With both extra arguments false, the stored record has no NumeroCSV afterwards. The
            // object also no longer reports the CVC time as exceeded.
            inspecao.Duplicar(SituacaoInspecaoMovel.Homologada, false, false);
            Assert.Null(InspecaoMovelCSV.BuscarInspecaoMovelCSV(inspecao.Codigo).NumeroCSV);
            Assert.False(inspecao.TempoExcedido(Certificado.CVC));
        }

        /// <summary>
        /// Worked numbers: the window is 24 hours from DataHoraAquisicaoLocal and the display drops
        /// seconds. At 60 minutes ago, 23:00 remains; at 1439 minutes, 00:01 remains. At 1441 minus
        /// 30 seconds, the window is 30 seconds past, so the display stops at 00:00 and
        /// TempoExcedido turns true.
        /// </summary>
        [Theory]
        [InlineData(0, "24:00", false)]
        [InlineData(60, "23:00", false)]
        [InlineData(1439, "00:01", false)]
        [InlineData(1441, "00:00", true)]
        public void PrazoDeEmissaoEDeVinteEQuatroHorasDaInspecao(int minutos, string restante, bool excedido)
        {
            var inspecao = InspecaoMovelCSV.BuscarInspecaoMovelCSV(Apoio.InspecaoDaLinha("AAA1111", SituacaoInspecaoMovel.Vistoriada));
            // The extra 30 seconds keep each case mid-minute. The clock can then move during the
            // test without changing the displayed minute.
            inspecao.DataHoraAquisicaoLocal = DateTime.Now.AddMinutes(-minutos).AddSeconds(30);
            Assert.Equal(restante, inspecao.TempoRestante(Certificado.CSV));
            Assert.Equal(excedido, inspecao.TempoExcedido(Certificado.CSV));
        }

        [Fact]
        public void CorrecoesDePlacaEChassiFicamGravadas()
        {
            int codigo = Apoio.InspecaoDaLinha("AAA1111", SituacaoInspecaoMovel.Vistoriada);
            var inspecao = InspecaoMovelCSV.BuscarInspecaoMovelCSV(codigo);
            // The corrected plate goes to PlacaLogica, upper-cased, while Placa keeps the seeded
            // AAA1111. The true argument sets IdentificadoPorPlaca.
            inspecao.CorrigePlaca("abc1d23", true);
            inspecao.CorrigeChassi("9BWZZZ377VT004251");
            // Read again so the assertions check the persisted values.
            var gravada = InspecaoMovelCSV.BuscarInspecaoMovelCSV(codigo);
            Assert.Equal(new[] { "ABC1D23", "AAA1111", "9BWZZZ377VT004251" }, new string[] { gravada.PlacaLogica, gravada.Placa, gravada.Chassi });
            Assert.True(gravada.IdentificadoPorPlaca);

            // A null plate with false clears both PlacaLogica and IdentificadoPorPlaca on the
            // stored record.
            gravada.CorrigePlaca((string)null, false);
            gravada = InspecaoMovelCSV.BuscarInspecaoMovelCSV(codigo);
            Assert.Null((string)gravada.PlacaLogica);
            Assert.False(gravada.IdentificadoPorPlaca);
        }

        [Fact]
        public void CSVSemInspecaoDaLinhaEErroDeNegocio()
        {
            // No line inspection has CSV number 99, so the lookup is expected to throw
            // NegocioException instead of returning null.
            Assert.Throws<NegocioException>(() => InspecaoMovelCSV.BuscarInspecaoMovelNumeroCSV(99));
        }
    }
}
