/*
 * Tests the new CSV flow through the SERPRO tables of the portal. The constructor seeds a vehicle
 * with recall and observation data and four scopes, three of them mapped to a CSV type (1003 to 1,
 * 1040 to 4, 1041 to 6). It also seeds prior authorizations 888, 889 and 890 for those three
 * scopes and the organism's RT. Enviar makes a new line inspection with blank photos, consults the
 * BIN for the given scopes and saves the CSV, and the other tests build on the CSV it returns. The
 * tests cover the prior-authorization report, the numbering and search of sent CSVs, the print
 * links, the BIN rejection and how scopes decide the type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using ZenvaTro.OIC.CertificadosMELMELIN.Relatorios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Testes.Geradores;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>CSV do fluxo novo: envio ao SERPRO pelo portal, a busca, as impressões e as autorizações prévias.</summary>
    public class CSVNovoConsultaTestes
    {
        private const string Chassi = "9BWZZZ377VT004251";
        /// <summary>
        /// Stored as the document of authorization 888 and expected back byte for byte from the
        /// export.
        /// </summary>
        private static readonly byte[] PdfAutorizacao = { 37, 80, 68, 70, 45, 56, 56, 56 };
        private readonly string _pasta;

        public CSVNovoConsultaTestes()
        {
            _pasta = Apoio.NovaPasta();
            Apoio.Identificar();
            // Base do SERPRO (veículo, escopos com o tipo de CSV, autorização prévia) e o RT do organismo no portal.
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao,
                "INSERT INTO Veiculo (Placa, Chassi, Renavam, MarcaModelo, TipoVeiculo, AnoFabricacao, Especie, Cor, Indicadores, Observacoes) " +
                "VALUES ('ABC1D23', @p0, '01234567897', 'VW/GOL 1.6', 'AUTOMOVEL', 2015, 'PASSAGEIRO', 'PRATA', 'Recall', 'Suspensão rebaixada');" +
                "INSERT INTO EscopoCSV (Codigo, Nome) VALUES (1003, 'Rebaixamento de suspensão'), (1007, 'Instalação de GNV'), (1040, 'Inspeção CITV'), (1041, 'Inspeção ANTT');" +
                "INSERT INTO TipoCSVEscopo (CodEscopo, TipoCSV) VALUES (1003, 1), (1040, 4), (1041, 6);" +
                "INSERT INTO AutorizacaoPrevia VALUES (888, @p0, 1003, 'Rebaixamento', 'PASSAGEIRO', 'AUTOMOVEL', 'NAO APLICAVEL', 'GASOLINA', 5, @p1);" +
                "INSERT INTO AutorizacaoPrevia (Numero, Chassi, CodEscopo) VALUES (889, @p0, 1040), (890, @p0, 1041);", Chassi, PdfAutorizacao))
                comando.ExecuteNonQuery();
            Apoio.CadastrarUsuarioPortal("rt", "x", "Rita Tecnica", rt: true, crea: "CREA-1");
        }

        /// <summary>CSV da inspeção da linha, consultado na BIN para os escopos dados e enviado ao SERPRO.</summary>
        private static InspecaoCSVSerpro Enviar(params long[] escopos)
        {
            int codigo = Apoio.InspecaoDaLinha("ABC1D23", ZenvaTro.OIC.Negocio.Enums.SituacaoInspecaoMovel.Vistoriada);
            // Fotos do tamanho das câmeras da linha (a traseira perde a faixa de baixo na tela).
            var foto = new MemoryStream();
            // A blank 320×240 JPEG, the size the existing comment gives for the line's cameras.
            new System.Drawing.Bitmap(320, 240).Save(foto, System.Drawing.Imaging.ImageFormat.Jpeg);
            // Replaces the image of every photo row of this inspection.
            ZenvaTro.OIC.Negocio.Persistencia.Banco.Executar("UPDATE InspecaoMovelFoto SET Foto = @p0 WHERE CodInspecaoMovel = @p1", foto.ToArray(), codigo);
            var inspecao = new InspecaoCSVSerpro(InspecaoMovelCSV.BuscarInspecaoMovelCSV(codigo));
            // Only the seeded scopes whose codes were passed.
            inspecao.Escopos = EscopoCSV.BuscarTodos().Where(e => escopos.Contains(e.Codigo)).ToList();
            inspecao.BuscarBIN(10, 1, "ABC1D23", Chassi, "01234567897", escopos, "52998224725", "RS");
            inspecao.NomeProprietario = "Paulo Neves";
            // Single holds because the constructor creates exactly one RT.
            inspecao.ResponsavelTecnicoCSV = Usuario.ListarUsuarioPortalRT().Single();
            // Sending must produce a result. The returned inspection then carries the CSV number.
            Assert.NotNull(inspecao.SalvarDENATRAN());
            return inspecao;
        }

        [Fact]
        public void AutorizacoesPreviasDoChassiMostramObservacoesEExportamPDF()
        {
            string pasta = Path.Combine(_pasta, "autorizacoes");
            Directory.CreateDirectory(pasta);
            Apoio.LeitorDePdf(_pasta);
            using (var tela = new FormRelatorioAutorizacaoNovo())
            {
                tela.Show();
                Apoio.Campo<MaskedTextBox>(tela, "mskChassi").Text = Chassi;
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar"));
                var grade = Apoio.Campo<DataGridView>(tela, "gridMestre");
                // The grid shows the number as text, the scope name and the description of 888.
                Assert.Equal(new object[] { "888", "Rebaixamento de suspensão", "Rebaixamento" }, new[] { grade[0, 0].Value, grade[1, 0].Value, grade[2, 0].Value });
                // Comes from the Observacoes column of the seeded vehicle.
                Assert.Equal("Suspensão rebaixada", Apoio.Campo<DataGridView>(tela, "grdObservacoes")[0, 0].Value);
                Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Imprimir"), DialogResult.OK, Apoio.EscolherPasta(pasta));
            }
            // The exported file is named after the authorization number and must hold exactly the
            // stored bytes.
            Assert.Equal(PdfAutorizacao, File.ReadAllBytes(Path.Combine(pasta, "AutorizacaoPrevia888.pdf")));
        }

        [Fact]
        public void EnvioNumeraOCSVQueABuscaTrazAguardandoAprovacao()
        {
            InspecaoCSVSerpro inspecao = Enviar(1003);
            // Recall is flagged because the seeded vehicle's indicators contain it.
            Assert.True(inspecao.Prossiga);
            Assert.True(inspecao.Sinalizacoes.Recall);
            var achado = InspecaoCSVSerpro.BuscarNovo(DateTime.MinValue, DateTime.MinValue, "", 0, "ABC1D23", null).Single();
            // Scope 1003 maps to type 1, shown as LvreAutomovel. A freshly sent CSV has situation
            // sigla "1" and the constructor's RT.
            Assert.Equal(new object[] { inspecao.NumeroCSV, "1", (int)TipoCSVSerpro.LvreAutomovel, "Rita Tecnica" },
                new object[] { achado.NumeroCSV, achado.SituacaoCertificado.Sigla, achado.CodTipoCSV, achado.ResponsavelTecnico.Nome });
            // The make and model is read from the sent CSV, not from the inspection object.
            Assert.Equal("VW/GOL 1.6", InspecaoCSVSerpro.ObterCSV(inspecao.NumeroCSV).Veiculo.Marca.Nome);
        }

        /// <summary>Busca pela placa na consulta de CSV novo e clica no link da coluna na linha do CSV.</summary>
        private static List<string> NaBusca(string numeroCSV, string coluna, params Action<Form>[] janelas)
        {
            // A new report form for each call, disposed at the end, so each click starts from a
            // fresh search by plate.
            using (var tela = new FormRelatorioCSVNovo())
            {
                tela.Show();
                Apoio.Campo<MaskedTextBox>(tela, "mskPlaca").Text = "ABC1D23";
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar"));
                var grade = Apoio.Campo<DataGridView>(tela, "gridMestre");
                // Rows are matched on column 0 equal to the CSV number as text.
                int linha = grade.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == numeroCSV).Index;
                int indice = grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == coluna).Index;
                return Apoio.Mensagens(() => grade.GetType().GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(grade, new object[] { new DataGridViewCellEventArgs(indice, linha) }), DialogResult.OK, janelas);
            }
        }

        [Fact]
        public void BuscaImprimeOPDFOCITVEOLaudoANTTDoCSV()
        {
            string pasta = Path.Combine(_pasta, "csv");
            Directory.CreateDirectory(pasta);
            Apoio.LeitorDePdf(_pasta);
            // 1040 gives a CITV CSV and 1041 an ANTT one, each with its own line inspection.
            InspecaoCSVSerpro citv = Enviar(1040), antt = Enviar(1041);
            NaBusca(citv.NumeroCSV, "Imprimir", Apoio.EscolherPasta(pasta));
            // The exported file is named CSV plus the number and its text includes that number.
            Assert.Contains("NumeroCSV: " + citv.NumeroCSV, Leitor.Texto(File.ReadAllBytes(Path.Combine(pasta, "CSV" + citv.NumeroCSV + ".pdf"))));
            var abertas = new List<string>();
            Action<Form> anotar = janela => { abertas.Add(janela.GetType().Name + " " + Apoio.Campo<TextBox>(janela, "txtNumeroCSV").Text); janela.Close(); };
            NaBusca(citv.NumeroCSV, "Imprimir CITV", anotar);
            NaBusca(antt.NumeroCSV, "Imprimir LIT ANTT", anotar);
            Assert.Equal(new[] { "FormImprimirCITV " + citv.NumeroCSV, "FormImprimirANTT " + antt.NumeroCSV }, abertas);
        }

        [Fact]
        public void SemAutorizacaoPreviaDoEscopoABINNaoDeixaEnviar()
        {
            // 1007 has no prior authorization for the chassis, so the BIN refuses the pair and the
            // send throws before saving.
            var erro = Assert.Throws<InvalidOperationException>(() => Enviar(1003, 1007));
            Assert.Contains("BIN", erro.Message);
        }

        /// <summary>
        /// Scope 1003 alone gives LvreAutomovel. 1007 with 1040 gives CITV with the GNV and CITV
        /// flags. 1007 alone has no mapped type, so the type is null and only GNV is set. ANTT is
        /// false in every row.
        /// </summary>
        [Theory]
        [InlineData(new[] { 1003 }, TipoCSVSerpro.LvreAutomovel, false, false, false)]
        [InlineData(new[] { 1007, 1040 }, TipoCSVSerpro.CITV, true, true, false)]
        [InlineData(new[] { 1007 }, null, true, false, false)]
        public void EscoposDizemOTipoEOQueOCSVTraz(int[] codigos, TipoCSVSerpro? tipo, bool gnv, bool citv, bool antt)
        {
            var inspecao = new InspecaoCSVSerpro { Escopos = EscopoCSV.BuscarTodos().Where(e => codigos.Contains(e.Codigo)).ToList() };
            Assert.Equal(new object[] { tipo, gnv, citv, antt }, new object[] { inspecao.Tipo, inspecao.EGNV, inspecao.ECITV, inspecao.EANTT });
        }
    }
}
