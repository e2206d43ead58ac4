/*
 * Drives RelatorioCIPP with seven ReportViewer controls and a CIPP record from
 * Telas.CIPPTestes.Novo. The tests then inspect which embedded report each viewer was given, and
 * the values written to the RNC front. The constructor runs before every test. It sets NumeroOIAPP
 * to 12, which yields the 0012 prefix of the RNC number, and then clears Orgao's private static
 * _instancia by reflection. The last test fills an XLS mask file in place instead of using
 * viewers.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Reporting.WinForms;
using NPOI.HSSF.UserModel;
using Xunit;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Testes.Geradores;
using InspecaoCIPP = ZenvaTro.OIC.Negocio.InspecaoCIPP;

namespace ZenvaTro.OIC.Testes.Relatorios
{
    /// <summary>Regras do RelatorioCIPP (ZenvaTro.OIC.Relatorios): o que vai para cada documento do CIPP e quais documentos saem.</summary>
    public class RelatorioCIPPTestes
    {
        /// <summary>
        /// One viewer per document slot; Imprimir passes them by position, so the order matters.
        /// </summary>
        private readonly ReportViewer[] _visualizadores = Enumerable.Range(0, 7).Select(i => new ReportViewer()).ToArray();

        public RelatorioCIPPTestes()
        {
            Apoio.NovaPasta();
            Apoio.Identificar();
            ZenvaTro.OIC.Negocio.Persistencia.Banco.Executar("UPDATE Orgao SET NumeroOIAPP = 12");
            typeof(Orgao).GetField("_instancia", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        }

        // Visualizadores na ordem do construtor: frente, verso, relatório, reparo, RNC frente, RNC verso, suplemento.
        private string Layout(int visualizador)
        {
            // The third dot-separated segment is returned. For example, a name like
            // A.B.rptRNCFrente.rdlc yields rptRNCFrente. A viewer that got no report yields null.
            string recurso = _visualizadores[visualizador].LocalReport.ReportEmbeddedResource;
            return recurso == null ? null : recurso.Split('.')[2];
        }

        private string Imprimir(ZenvaTro.OIC.Servicos.UGC.InspecaoCIPP registro)
        {
            var v = _visualizadores;
            // Wraps the portal record in the business InspecaoCIPP through the alias and prints.
            // It returns the text of the RNC front viewer, which the tests parse with
            // Leitor.Valores.
            new RelatorioCIPP(v[0], v[1], v[2], v[3], v[4], v[5], v[6], new InspecaoCIPP(registro), null).GerarImpressao();
            return Leitor.Texto(v[4].LocalReport);
        }

        [Theory]
        [InlineData(false, false, false, false, null, null)]
        [InlineData(true, true, false, false, "rptCIPP2020Frente", "rptCIPPVersoSemAss")]
        [InlineData(true, false, true, false, "rptCIPPFrente", "rptCIPPVersoRT")]
        [InlineData(true, false, false, true, "rptCIPPFrente", "rptCIPPVerso")]
        public void CertificadoSoDoConformeNoModeloDoRegistroComAsAssinaturasDosParametros(bool conforme, bool cipp2020, bool rt, bool inspetor, string frente, string verso)
        {
            // The signature options are saved before printing. In the inline data, RT alone gives
            // rptCIPPVersoRT and inspector alone gives rptCIPPVerso. A CIPP2020 record with
            // neither option gets the 2020 front and the unsigned back.
            Parametro.Instancia.MostrarAssinaturaRTVersoCIPP = rt;
            Parametro.Instancia.MostrarAssinaturaInspetorVersoCIPP = inspetor;
            Parametro.Instancia.Alterar();
            var registro = Telas.CIPPTestes.Novo(345);
            registro.Conforme = conforme;
            registro.CIPP2020 = cipp2020;
            Imprimir(registro);
            // A non-conforming record gets no certificate front or back, yet the RNC front is
            // expected in every row.
            Assert.Equal(frente, Layout(0));
            Assert.Equal(verso, Layout(1));
            Assert.Equal("rptRNCFrente", Layout(4));
        }

        [Theory]
        [InlineData(false, null, null)]
        [InlineData(true, "rptReparoCIPP", "rptSuplementoCIPP")]
        public void ReparoSoNaReformaESuplementoSoComEdicao(bool reformaEEdicao, string reparo, string suplemento)
        {
            var registro = Telas.CIPPTestes.Novo(345);
            // Reforma and one edit are set together. With both, the repair and supplement slots
            // are filled; with neither, both slots stay empty.
            registro.Reforma = reformaEEdicao;
            if (reformaEEdicao)
                registro.Edicoes.Add(new InspecaoCIPPEdicao { Acrescimo = true, Detalhamento = "Lacre incluído", DataHora = DateTime.Now });
            Imprimir(registro);
            Assert.Equal(reparo, Layout(3));
            Assert.Equal(suplemento, Layout(6));
        }

        /// <summary>
        /// Traced: a null NumeroCIPPAnterior prints 1ª INSP, 0 prints ND, and any other value
        /// prints itself. The RNC number is NumeroOIAPP padded to four digits, a hyphen, then
        /// NumeracaoEspecial when set, or else the RNC number padded to six digits. For example, 12
        /// and 345 give 0012-000345.
        /// </summary>
        [Theory]
        [InlineData(null, null, "1ª INSP", "0012-000345")]
        [InlineData(0, null, "ND", "0012-000345")]
        [InlineData(6100, "ESP-9", "6100", "0012-ESP-9")]
        public void CIPPAnteriorENumeroDaRNC(int? anterior, string numeracaoEspecial, string impressoAnterior, string numeroRNC)
        {
            var registro = Telas.CIPPTestes.Novo(345);
            registro.NumeroCIPPAnterior = anterior;
            registro.NumeracaoEspecial = numeracaoEspecial;
            string texto = Imprimir(registro);
            Assert.Equal(impressoAnterior, Leitor.Valores(texto, "bdsInspecaoCIPP", "CIPPAnterior").First());
            Assert.Equal(numeroRNC, Leitor.Valores(texto, "bdsInspecaoCIPP", "NumeroRNC").First());
        }

        /// <summary>
        /// With Resultado 2, or with a Disposicao, the test text enters the RNC list. With
        /// Resultado 1 and no disposition, the first row reads NC (NADA CONSTA).
        /// </summary>
        [Theory]
        [InlineData(1, null, "NC (NADA CONSTA)")]
        [InlineData(2, null, "Sem amassados")]
        [InlineData(1, "Refazer solda", "Sem amassados")]
        public void RNCTrazOsTestesNaoConformesOuComDisposicaoEmDezesseteLinhas(int resultado, string disposicao, string evidencia)
        {
            var registro = Telas.CIPPTestes.Novo(345);
            registro.Testes[0].Resultado = resultado;
            registro.Testes[0].Disposicao = disposicao;
            var evidencias = Leitor.Valores(Imprimir(registro), "bdsNaoConformidadeCIPP", "EvidenciaObjetiva");
            // The list always has 17 rows, padded with the star-dash filler.
            Assert.Equal(17, evidencias.Count);
            Assert.Equal(evidencia, evidencias[0]);
            // The second row being filler shows that only one entry was listed.
            Assert.Equal("*-*-*-*-*-*-*-*-*-*-*-*", evidencias[1]);
        }

        [Theory]
        [InlineData(true, "ABC1D23")]
        [InlineData(false, "AGD-PLACA")]
        public void EquipamentoNovoSaiComPlacaAGuardar(bool usado, string placa)
        {
            // Used equipment prints its plate, and new equipment prints AGD-PLACA in its place.
            var registro = Telas.CIPPTestes.Novo(345);
            registro.Usado = usado;
            Assert.Equal(placa, Leitor.Valores(Imprimir(registro), "bdsInspecaoCIPP", "Placa").First());
        }

        [Fact]
        public void MascaraPreenchidaComOsDadosDoCIPP()
        {
            // A throwaway XLS in the temp folder with placeholders on row index 2. One cell holds
            // a single field, one mixes fields with text, and one names a field that does not
            // exist.
            string arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            var planilha = new HSSFWorkbook();
            var linha = planilha.CreateSheet("CIPP").CreateRow(2);
            linha.CreateCell(1).SetCellValue("[NumeroCIPP]");
            linha.CreateCell(3).SetCellValue("Placa [Placa] - [OIAPPMunicipio]/[OIAPPUF]");
            linha.CreateCell(4).SetCellValue("[SemCampo]");
            using (var saida = File.Create(arquivo))
                planilha.Write(saida);

            // This overload takes no viewers. GeraImpressaoMascara rewrites the file at the same
            // path, which is then read back.
            new RelatorioCIPP(new InspecaoCIPP(Telas.CIPPTestes.Novo(345)), null).GeraImpressaoMascara(arquivo);

            using (var entrada = File.OpenRead(arquivo))
            {
                var lida = new HSSFWorkbook(entrada).GetSheetAt(0).GetRow(2);
                // NumeroCIPP is 7700 + 345 = 8045. The unknown placeholder is left as written.
                Assert.Equal("8045", lida.GetCell(1).StringCellValue);
                Assert.Equal("Placa ABC1D23 - Porto Alegre/RS", lida.GetCell(3).StringCellValue);
                Assert.Equal("[SemCampo]", lida.GetCell(4).StringCellValue);
            }
        }
    }
}
