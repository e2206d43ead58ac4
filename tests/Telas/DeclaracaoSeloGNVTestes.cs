/*
 * Tests the GNV seal declaration screens: the register form, which loads a portal CSV by its
 * number, and the report form, which filters, edits and reprints. Portal CSVs are seeded with
 * GravarCSVNoPortal, and screen searches go through Buscar, which returns the single message shown
 * or null. Saved declarations are checked through DeclaracaoSeloGNV.Lista, and PDFs through Leitor
 * on files in the docs subfolder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN.Relatorios;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Servicos;
using Leitor = ZenvaTro.OIC.Testes.Geradores.Leitor;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>Declarações de selo GNV: cadastro sobre um CSV do portal, consulta, edição e nova impressão.</summary>
    public class DeclaracaoSeloGNVTestes
    {
        /// <summary>
        /// Per-test folder. Its docs subfolder is the one chosen in every save dialog.
        /// </summary>
        private readonly string _pasta;

        public DeclaracaoSeloGNVTestes()
        {
            _pasta = Apoio.NovaPasta();
            Apoio.Identificar();
            // Created up front so the folder chosen in the save dialogs already exists.
            Directory.CreateDirectory(Path.Combine(_pasta, "docs"));
        }

        /// <summary>CSV emitido pelo organismo, como o portal o guarda, com os escopos dados.</summary>
        private static void GravarCSVNoPortal(string numero, params int[] escopos)
        {
            // One CSVNovo row with fixed driver, plate, chassis and make. Then one CSVNovoEscopo
            // row is added for each scope given, so an empty array leaves the CSV with no scope.
            using (var conexao = Portal.Abrir())
            {
                using (var comando = Portal.Comando(conexao, "INSERT INTO CSVNovo (NumeroCSV, CodOrgao, DataEmissao, NomeCondutor, CPF, Placa, Chassi, Marca) VALUES (@p0, 10, '2026-12-02 14:00:00', 'Paulo Neves', '52998224725', 'ABC1D23', '9BWZZZ377VT004251', 'VW/GOL 1.6')", numero))
                    comando.ExecuteNonQuery();
                foreach (int escopo in escopos)
                    using (var comando = Portal.Comando(conexao, "INSERT INTO CSVNovoEscopo (NumeroCSV, CodEscopo) VALUES (@p0, @p1)", numero, escopo))
                        comando.ExecuteNonQuery();
            }
        }

        /// <summary>O PDF gravado na pasta escolhida; no Mono o caminho com "\" é o nome de um arquivo ao lado dela.</summary>
        private string Pdf(string numero)
        {
            return Leitor.Texto(File.ReadAllBytes(Path.Combine(_pasta, "docs") + "\\Declaracao_" + numero + ".pdf"));
        }

        private static string Buscar(FormCadastrarDeclaracaoSeloGNV tela, string numero)
        {
            Apoio.Campo<TextBox>(tela, "txtCodigoInspecao").Text = numero;
            // Returns null when the search shows no message. SingleOrDefault throws if more than
            // one message appears.
            return Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisarInspecao")).SingleOrDefault();
        }

        [Fact]
        public void CadastroBuscaOCSVGravaADeclaracaoEEscreveOPDF()
        {
            GravarCSVNoPortal("20261234", 1079);
            using (var tela = new FormCadastrarDeclaracaoSeloGNV())
            {
                tela.Show();
                // A successful search shows no message and fills the driver and make fields from
                // the CSV.
                Assert.Null(Buscar(tela, "20261234"));
                Assert.Equal("Paulo Neves", Apoio.Campo<TextBox>(tela, "txtCondutor").Text);
                Assert.Equal("VW/GOL 1.6", Apoio.Campo<TextBox>(tela, "txtMarcaModelo").Text);
                Apoio.Campo<TextBox>(tela, "txtMotivo").Text = "Selo danificado";
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"), DialogResult.OK, Apoio.EscolherPasta(Path.Combine(_pasta, "docs")));
                Assert.Equal(new[] { "Declaração salva com sucesso" }, mensagens);
            }
            // Lists by CSV number. MinValue in both date arguments leaves the date filter out of
            // the search.
            var gravada = DeclaracaoSeloGNV.Lista(null, null, "20261234", DateTime.MinValue, DateTime.MinValue).Single();
            Assert.Equal(new[] { "Paulo Neves", "ABC1D23", "Selo danificado", "2026-12-02" },
                new[] { gravada.NomeCondutor, gravada.Placa, gravada.Motivo, gravada.Data.ToString("yyyy-MM-dd") });
            string pdf = Pdf("20261234");
            // Reads fields of the BdsDeclaracao data in the PDF. Company and city come from the
            // organ, and the day comes from the CSV emission date.
            Assert.Equal(new[] { "Selo danificado" }, Leitor.Valores(pdf, "BdsDeclaracao", "Motivo"));
            Assert.Equal(new[] { "Inspeções Teste" }, Leitor.Valores(pdf, "BdsDeclaracao", "Empresa"));
            Assert.Equal(new[] { "Porto Alegre" }, Leitor.Valores(pdf, "BdsDeclaracao", "CidadeEmpresa"));
            Assert.Equal(new[] { "02" }, Leitor.Valores(pdf, "BdsDeclaracao", "DiaInspecao"));
        }

        /// <summary>
        /// Scope lists {1007} and {1, 2002} are accepted. {1, 1080} and an empty list get the
        /// no-GNV-scope message, and null seeds nothing, giving the not-found message.
        /// </summary>
        [Theory]
        [InlineData(new[] { 1007 }, null)]
        [InlineData(new[] { 1, 2002 }, null)]
        [InlineData(new[] { 1, 1080 }, "O certificado selecionado não contem um escopo GNV! não foi possível carregar os dados.")]
        [InlineData(new int[0], "O certificado selecionado não contem um escopo GNV! não foi possível carregar os dados.")]
        [InlineData(null, "Não encontramos um certificado para o código informado")]
        public void BuscaAceitaSoCSVComEscopoGNV(int[] escopos, string mensagem)
        {
            if (escopos != null)
                GravarCSVNoPortal("555", escopos);
            using (var tela = new FormCadastrarDeclaracaoSeloGNV())
            {
                tela.Show();
                Assert.Equal(mensagem, Buscar(tela, "555"));
                // The driver field is filled only when the search succeeds.
                Assert.Equal(mensagem == null ? "Paulo Neves" : "", Apoio.Campo<TextBox>(tela, "txtCondutor").Text);
            }
        }

        /// <summary>
        /// Each case blanks one field after a successful search. The error is expected on the
        /// second control: the search button for the code, and the label for the motive.
        /// </summary>
        [Theory]
        [InlineData("txtCodigoInspecao", "btnPesquisarInspecao")]
        [InlineData("txtCondutor", "txtCondutor")]
        [InlineData("txtCPF", "txtCPF")]
        [InlineData("mskPlaca", "mskPlaca")]
        [InlineData("mskChassi", "mskChassi")]
        [InlineData("txtMarcaModelo", "txtMarcaModelo")]
        [InlineData("txtMotivo", "lblMotivo")]
        public void CampoObrigatorioVazioImpedeACadastro(string campoVazio, string controleComErro)
        {
            GravarCSVNoPortal("777", 2002);
            using (var tela = new FormCadastrarDeclaracaoSeloGNV())
            {
                tela.Show();
                Buscar(tela, "777");
                Apoio.Campo<TextBox>(tela, "txtMotivo").Text = "Selo perdido";
                // TextBoxBase covers both the TextBox and the MaskedTextBox fields.
                Apoio.Campo<TextBoxBase>(tela, campoVazio).Text = "";
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));
                Assert.Equal(new[] { "Verifique o preenchimento do formulário!" }, mensagens);
                Assert.NotEmpty(Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, controleComErro)));
            }
            // A failed validation stores no declaration at all.
            Assert.Empty(DeclaracaoSeloGNV.Lista(null, null, null, DateTime.MinValue, DateTime.MinValue));
        }

        [Fact]
        public void ConsultaFiltraEditaEImprimeDeNovo()
        {
            DeclaracaoSeloGNV.Inserir("Paulo Neves", "52998224725", "ABC1D23", "9BWZZZ377VT004251", "VW/GOL", "111", new DateTime(2026, 12, 2), "Selo danificado", 1);
            DeclaracaoSeloGNV.Inserir("Rita Lopes", "52998224725", "XYZ9A87", "9BGKS48B0BG123456", "GM/ONIX", "222", new DateTime(2026, 11, 5), "Selo perdido", 1);
            using (var tela = new FormRelatorioDeclaracaoSeloGNV())
            {
                tela.Show();
                var grade = Apoio.Campo<DataGridView>(tela, "gridMestre");
                // With the inspection-date filter on, the range covers only the first
                // declaration's date, so only code "111" remains. Column 1 holds the code, and the
                // grid's new row is skipped.
                Apoio.Campo<CheckBox>(tela, "chkDataInspecao").Checked = true;
                Apoio.Campo<DateTimePicker>(tela, "dtpDesde").Value = new DateTime(2026, 12, 1);
                Apoio.Campo<DateTimePicker>(tela, "dtpAte").Value = new DateTime(2026, 12, 2);
                Apoio.Clicar(tela, "btnPesquisar");
                Assert.Equal(new object[] { "111" }, grade.Rows.Cast<DataGridViewRow>().Where(l => !l.IsNewRow).Select(l => l.Cells[1].Value));

                // The edit window shows the edit title. Saving the new motive also writes its PDF,
                // and the window is closed from inside the handler.
                Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Editar"), DialogResult.OK, janela =>
                {
                    Assert.Equal("Editar Declaração de Selo GNV", Apoio.Campo<Label>(janela, "lblTitulo").Text);
                    Apoio.Campo<TextBox>(janela, "txtMotivo").Text = "Selo trocado";
                    Apoio.Mensagens(() => Apoio.Clicar(janela, "btnSalvar"), DialogResult.OK, Apoio.EscolherPasta(Path.Combine(_pasta, "docs")));
                    janela.Close();
                });
                Assert.Equal("Selo trocado", DeclaracaoSeloGNV.Lista(null, null, "111", DateTime.MinValue, DateTime.MinValue).Single().Motivo);

                // Printing again rewrites Declaracao_111.pdf, which must now carry the edited
                // motive.
                Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Imprimir"), DialogResult.OK, Apoio.EscolherPasta(Path.Combine(_pasta, "docs")));
            }
            Assert.Equal(new[] { "Selo trocado" }, Leitor.Valores(Pdf("111"), "BdsDeclaracao", "Motivo"));
        }
    }
}
