/*
 * Tests the complaint and appeal screens: registration, the search report, the investigation
 * history and printing. Cadastrar stores records directly through the business class without using
 * the form. Pesquisar fills the name filter on the report form and runs the search. Windows opened
 * from grid columns are handled inside Apoio.Mensagens callbacks, which fill, save or close them.
 * The tests then check the collected messages and what ReclamacaoNegocio lists afterwards. The
 * printing test reads the PDF that printing leaves in an "impressora" folder under the temp path.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using ZenvaTro.OIC.CertificadosMELMELIN.Relatorios;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Servicos.UGC;
using ReclamacaoNegocio = ZenvaTro.OIC.Negocio.ReclamacaoInmetro;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>Reclamações/apelações Inmetro: cadastro, consulta, investigação e impressão, pelas telas.</summary>
    public class ReclamacaoInmetroTestes
    {
        /// <summary>
        /// A fresh folder and identification for each test, so the invalid-field test can assert
        /// that ReclamacaoNegocio.Listar returns nothing.
        /// </summary>
        public ReclamacaoInmetroTestes()
        {
            Apoio.NovaPasta();
            Apoio.Identificar();
        }

        /// <summary>
        /// New records start as AguardandoInspecao, stamped with the current time, which places
        /// them inside a filter period that ends today. The method returns the protocol that Gravar
        /// hands back.
        /// </summary>
        private static string Cadastrar(string reclamante, string cpf, string descricao)
        {
            return ReclamacaoNegocio.Gravar(new ReclamacaoInmetro
            {
                NomeReclamante = reclamante, CPF = cpf, Descricao = descricao,
                Situacao = StatusReclamacaoInmetro.AguardandoInspecao, DataHoraCadastro = DateTime.Now
            });
        }

        /// <summary>
        /// Returns gridMestre after the search, so callers can keep the same grid reference across
        /// later searches on the form.
        /// </summary>
        private static DataGridView Pesquisar(FormRelatorioReclamacaoInmetro tela, string nome)
        {
            Apoio.Campo<TextBox>(tela, "txtNomeReclamante").Text = nome;
            Apoio.Clicar(tela, "btnPesquisar");
            return Apoio.Campo<DataGridView>(tela, "gridMestre");
        }

        [Fact]
        public void CadastroMostraOProtocoloDadoPeloPortal()
        {
            using (var tela = new FormCadastrarReclamacaoInmetro())
            {
                tela.Show();
                Apoio.Campo<TextBox>(tela, "txtReclamante").Text = "Joana Prado";
                Apoio.Campo<MaskedTextBox>(tela, "mskCpf").Text = "52998224725";
                Apoio.Campo<TextBox>(tela, "txtDescricao").Text = "Selo colado fora do lugar";
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));

                // Passing DateTime.MinValue for both dates still finds the record, so no period
                // restricts this lookup.
                var gravada = ReclamacaoNegocio.Listar(DateTime.MinValue, DateTime.MinValue, null, "Joana").Single();
                Assert.Equal("Reclamação/Apelação cadastrada com sucesso. Protocolo: " + gravada.NumeroProtocolo, mensagens.Single());
                // The label must show the stored protocol. Saving also hides btnSalvar, so the
                // record cannot be saved twice from this form.
                Assert.Equal(gravada.NumeroProtocolo, Apoio.Campo<Label>(tela, "txtNumeroProtocolo").Text);
                Assert.False(Apoio.Campo<Button>(tela, "btnSalvar").Visible);
                tela.Close();
                // Closing after a successful save leaves DialogResult as OK.
                Assert.Equal(DialogResult.OK, tela.DialogResult);
            }
        }

        /// <summary>
        /// Each row leaves exactly one field empty or invalid. 52998224724 differs from the valid
        /// CPF only in its last digit.
        /// </summary>
        [Theory]
        [InlineData("", "52998224725", "Descrição", "txtReclamante")]
        [InlineData("Joana", "", "Descrição", "mskCpf")]
        [InlineData("Joana", "52998224724", "Descrição", "mskCpf")]
        [InlineData("Joana", "52998224725", "", "txtDescricao")]
        public void CampoObrigatorioVazioOuInvalidoImpedeOCadastro(string reclamante, string cpf, string descricao, string campoComErro)
        {
            using (var tela = new FormCadastrarReclamacaoInmetro())
            {
                tela.Show();
                Apoio.Campo<TextBox>(tela, "txtReclamante").Text = reclamante;
                Apoio.Campo<MaskedTextBox>(tela, "mskCpf").Text = cpf;
                Apoio.Campo<TextBox>(tela, "txtDescricao").Text = descricao;
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));

                Assert.Equal("Verifique o preenchimento do formulário!", mensagens.Single());
                // Only the control named by the row is checked for an error text.
                Assert.NotEmpty(Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, campoComErro)));
                Assert.Empty(ReclamacaoNegocio.Listar(DateTime.MinValue, DateTime.MinValue, null, null));
                tela.Close();
                // Closing without a successful save must not report OK, and the store stays empty.
                Assert.NotEqual(DialogResult.OK, tela.DialogResult);
            }
        }

        [Fact]
        public void ConsultaFiltraPorNomeProtocoloEPeriodo()
        {
            string joana = Cadastrar("Joana Prado", "52998224725", "Selo torto");
            Cadastrar("Carlos Lima", "52998224725", "Atraso");
            using (var tela = new FormRelatorioReclamacaoInmetro())
            {
                tela.Show();
                // The lowercase partial name "joana" finds "Joana Prado", so the name filter
                // ignores case and matches part of the name.
                var grade = Pesquisar(tela, "joana");
                Assert.Equal(joana, grade[0, 0].Value);
                // The new-row placeholder is excluded from every count.
                Assert.Equal(1, grade.Rows.Cast<DataGridViewRow>().Count(l => !l.IsNewRow));

                Apoio.Campo<TextBox>(tela, "txtNomeReclamante").Text = "";
                // The name filter is cleared first, so only the protocol filter applies.
                Apoio.Campo<TextBox>(tela, "txtNumeroProtocolo").Text = joana;
                Apoio.Clicar(tela, "btnPesquisar");
                Assert.Equal(1, grade.Rows.Cast<DataGridViewRow>().Count(l => !l.IsNewRow));

                Apoio.Campo<TextBox>(tela, "txtNumeroProtocolo").Text = "";
                Apoio.Campo<CheckBox>(tela, "chkDataCadastro").Checked = true;
                // A period ending yesterday excludes both records created today; moving the end to
                // today brings back both.
                Apoio.Campo<DateTimePicker>(tela, "dtpDataCadastroInicio").Value = DateTime.Today.AddDays(-3);
                Apoio.Campo<DateTimePicker>(tela, "dtpDataCadastroFim").Value = DateTime.Today.AddDays(-1);
                Apoio.Clicar(tela, "btnPesquisar");
                Assert.Equal(0, grade.Rows.Cast<DataGridViewRow>().Count(l => !l.IsNewRow));
                Apoio.Campo<DateTimePicker>(tela, "dtpDataCadastroFim").Value = DateTime.Today;
                Apoio.Clicar(tela, "btnPesquisar");
                Assert.Equal(2, grade.Rows.Cast<DataGridViewRow>().Count(l => !l.IsNewRow));
            }
        }

        [Fact]
        public void InvestigacaoEntraNoHistoricoEAEncerradaFechaAReclamacao()
        {
            string protocolo = Cadastrar("Joana Prado", "52998224725", "Selo torto");
            using (var tela = new FormRelatorioReclamacaoInmetro())
            {
                tela.Show();
                var grade = Pesquisar(tela, "Joana");
                // In the investigation window, the first save keeps the default status and the
                // second sets Resolvida. After the second save, the status combo is disabled and
                // the history panel shows two entries.
                Action<Form> investigar = janela =>
                {
                    Apoio.Campo<TextBox>(janela, "txtDescricao").Text = "Vistoria refeita";
                    Apoio.Clicar(janela, "btnSalvar");
                    Apoio.Campo<TextBox>(janela, "txtDescricao").Text = "Selo trocado";
                    Apoio.Campo<ComboBox>(janela, "cmbSituacao").SelectedValue = (int)StatusReclamacaoInmetro.Resolvida;
                    Apoio.Clicar(janela, "btnSalvar");
                    Assert.Equal(2, Apoio.Campo<FlowLayoutPanel>(janela, "flpHistorico").Controls.Count);
                    Assert.False(Apoio.Campo<ComboBox>(janela, "cmbSituacao").Enabled);
                    janela.Close();
                };
                var mensagens = Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Histórico"), DialogResult.OK, investigar);

                // Each of the two saves shows the same success message, in order.
                Assert.Equal(new[] { "Investigação cadastrada com sucesso", "Investigação cadastrada com sucesso" }, mensagens);
                Assert.Equal(new[] { "Vistoria refeita", "Selo trocado" }, ReclamacaoNegocio.ListarHistorico(protocolo).Select(h => h.Descricao));
                // Choosing Resolvida makes the grid show the status "Encerrada". The column is
                // located by its header text.
                Assert.Equal("Encerrada", grade[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Situação").Index, 0].Value);
            }
        }

        [Fact]
        public void ImpressaoLevaAReclamacaoEOHistoricoParaAImpressora()
        {
            string protocolo = Cadastrar("Joana Prado", "52998224725", "Selo torto");
            // A history entry is stored directly, so the printout must contain it.
            ReclamacaoNegocio.GravarHistorico(new ReclamacaoInmetroHistorico
            {
                Protocolo = protocolo, Descricao = "Vistoria refeita", Situacao = StatusReclamacaoInmetro.EmInvestigacao, DataHoraCadastro = DateTime.Now
            });
            // The folder where printing is expected to leave its PDF; the test only reads from it.
            string impressora = Path.Combine(Path.GetTempPath(), "impressora");
            // The start time is set one second before now, so a file written within the same
            // second still counts. Older PDFs in the folder are ignored, and Single below requires
            // exactly one new file.
            DateTime inicio = DateTime.Now.AddSeconds(-1);
            using (var tela = new FormRelatorioReclamacaoInmetro())
            {
                tela.Show();
                var grade = Pesquisar(tela, "Joana");
                Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Imprimir"), DialogResult.OK, janela =>
                {
                    // The Imprimir column must open FormImprimirReclamacaoInmetro, and its
                    // btnImprimir produces the file.
                    Assert.IsType<FormImprimirReclamacaoInmetro>(janela);
                    Apoio.Clicar(janela, "btnImprimir");
                });
            }
            string pdf = Directory.GetFiles(impressora, "rptReclamacaoInmetro_*.pdf").Single(f => File.GetLastWriteTime(f) >= inicio);
            string texto = Geradores.Leitor.Texto(File.ReadAllBytes(pdf));
            // The extracted text must contain the protocol, the complainant's name and the history
            // description.
            Assert.Contains(protocolo, texto);
            Assert.Contains("Joana Prado", texto);
            Assert.Contains("Vistoria refeita", texto);
        }
    }
}
