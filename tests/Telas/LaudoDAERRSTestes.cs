/*
 * Tests the DAER-RS report screens: the registration form that copies a line inspection's CSV and
 * saves a PDF, the search form that prints and cancels reports, and the cancel dialog that
 * requires a user, a reason and a note. The constructor gives each test its own folder and
 * registers exactly one RT portal user. Both cancel paths pick that user at combo index 0, and the
 * registration test reads it with Single. Gravar saves a report directly and then searches it by
 * plate, leaving one row at index 0 for the grid tests.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN.Relatorios;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos;
using Leitor = ZenvaTro.OIC.Testes.Geradores.Leitor;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>Laudos DAER-RS: o cadastro copiado do CSV e o cancelamento, que pede usuário, motivo e observação.</summary>
    public class LaudoDAERRSTestes
    {
        /// <summary>
        /// Folder where the registration and print tests choose to save their PDFs.
        /// </summary>
        private readonly string _pasta;

        public LaudoDAERRSTestes()
        {
            _pasta = Apoio.NovaPasta();
            Apoio.Identificar();
            Apoio.LeitorDePdf(_pasta);
            // The only portal user, so ListarUsuarioPortalRT().Single() and combo index 0 always
            // find her.
            Apoio.CadastrarUsuarioPortal("rita", "1", "Rita Tecnica", rt: true);
        }

        [Fact]
        public void CadastroCopiaOCSVESalvaOPDF()
        {
            // A concluded line inspection with CSV number 5501, which the form below looks up by
            // number and check digit.
            Apoio.InspecaoDaLinha("DAE3R45", SituacaoInspecaoMovel.Concluida, null, 5501);
            using (var tela = new FormCadastrarLaudoDAERRS())
            {
                tela.Show();
                Apoio.Campo<TextBox>(tela, "txtNumeroCSV").Text = "5501";
                Apoio.Campo<TextBox>(tela, "txtDigitoVerificadorCSV").Text = "3";
                // btnCSV copies the inspection into the private _inspecao model. The test expects
                // the plate and two photos copied over.
                Apoio.Clicar(tela, "btnCSV");
                var laudo = Apoio.Campo<InspecaoLaudoDAERRS>(tela, "_inspecao");
                Assert.Equal(new object[] { "DAE3R45", 2 }, new object[] { Apoio.Campo<MaskedTextBox>(tela, "mskPlaca").Text, laudo.Fotos.Count });

                // The registry number is written both to the box and to the model, and the PDF
                // must later show it.
                Apoio.Campo<TextBox>(tela, "txtRegistroDAERRS").Text = laudo.RegistroDAERRS = "DAER-55443";
                Apoio.Campo<TextBox>(tela, "txtNumeroFrota").Text = "F-101";
                Apoio.Campo<Control>(tela, "txtMarcaModelo").Text = "MBENZ/OF 1721";
                // Index 0 in every combo and 2 in every numeric field fill the required fields
                // with valid values; the values themselves are not checked.
                foreach (string combo in new[] { "cmbTipoVeiculo", "cmbCarrocaria", "cmbCategoriaVeiculo", "cmbEspecie", "cmbCombustivel", "cmbCor", "cmbUFVeiculo" })
                    Apoio.Campo<ComboBox>(tela, combo).SelectedIndex = 0;
                foreach (string numero in new[] { "nudAnoModelo", "nudAnoFabricacao", "nudPassageiros", "nudQtdEixos" })
                    Apoio.Campo<NumericUpDown>(tela, numero).Value = 2;
                var proprietario = Apoio.Campo<Control>(tela, "proprietario1");
                Apoio.Campo<TextBox>(proprietario, "txtNome").Text = "Transportes Sul";
                Apoio.Campo<TextBox>(proprietario, "txtDocumento").Text = "11222333000181";
                // These fields are set on the model directly instead of through controls.
                laudo.NumeroOS = "21";
                laudo.NumeroNF = "300";
                laudo.NumeroCREAARTMultipla = "ART-1";
                laudo.Inspetor = laudo.Responsavel = Usuario.ListarUsuarioPortalRT().Single();
                // Uma data da inspeção fora da faixa do banco não deixa salvar.
                var inspecao = laudo.DataInspecao;
                laudo.DataInspecao = new System.DateTime(1899, 12, 31);
                // The folder window is closed without choosing, so the only result is the
                // validation message for the out-of-range date.
                Assert.Equal(new[] { "Verifique o preenchimento do formulário!" }, Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"), DialogResult.OK, pasta => pasta.Close()));
                laudo.DataInspecao = inspecao;
                // No message at all means the save went through and the PDF was written into the
                // chosen folder.
                Assert.Empty(Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"), DialogResult.OK, Apoio.EscolherPasta(_pasta)));

                // The file name joins the report code, "-Certificado-LIT-DAER-RS" and the report
                // number. For example, code 1 and number 10 give
                // "1-Certificado-LIT-DAER-RS10.pdf".
                string pdf = Leitor.Texto(File.ReadAllBytes(_pasta + "\\" + laudo.Codigo + "-Certificado-LIT-DAER-RS" + laudo.NumeroLaudo + ".pdf"));
                Assert.Contains("RegistroDAERRS: DAER-55443", pdf);
                Assert.Contains("NomeProprietario: Transportes Sul", pdf);
            }
        }

        /// <summary>Laudo gravado pelo cadastro e achado pela placa na consulta.</summary>
        private static InspecaoLaudoDAERRS Gravar(FormRelatorioLaudoDAERRS tela, out DataGridView grade, SituacaoLITDAERRS situacao = SituacaoLITDAERRS.Aprovado)
        {
            // Conforme is false only for a rejected report; every other situation is saved as
            // conforming.
            var laudo = new InspecaoLaudoDAERRS { RegistroDAERRS = "DAER-55443", Situacao = situacao, Conforme = situacao != SituacaoLITDAERRS.Reprovado };
            laudo.Veiculo.Placa = "DAE3R45";
            laudo.Veiculo.Chassi = "9BM384067LB123456";
            // Saved straight to the database, without the registration form; the search by plate
            // then finds this single report.
            laudo.Grava();
            tela.Show();
            Apoio.Campo<MaskedTextBox>(tela, "mskPlaca").Text = "DAE3R45";
            Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar"));
            grade = Apoio.Campo<DataGridView>(tela, "gridMestre");
            return laudo;
        }

        [Fact]
        public void ConsultaExportaECancelaOLaudo()
        {
            using (var tela = new FormRelatorioLaudoDAERRS())
            {
                var laudo = Gravar(tela, out DataGridView grade);
                // The Imprimir column writes Laudo-DAER-RS-<number>.pdf into the folder picked in
                // the dialog.
                Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Imprimir"), DialogResult.OK, Apoio.EscolherPasta(_pasta));
                Assert.Contains("RegistroDAERRS: DAER-55443", Leitor.Texto(File.ReadAllBytes(Path.Combine(_pasta, "Laudo-DAER-RS-" + laudo.NumeroLaudo + ".pdf"))));

                // The row's unnamed column is clicked first; btnDesativar then cancels the clicked
                // report.
                Apoio.ClicarColuna(grade, "");
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnDesativar"), DialogResult.OK, janela =>
                {
                    Apoio.Campo<ComboBox>(janela, "cmbUsuario").SelectedIndex = 0;
                    Apoio.Campo<ComboBox>(janela, "cmbMotivo").SelectedIndex = 0;
                    Apoio.Campo<TextBox>(janela, "txtObservacao").Text = "Frota errada";
                    Apoio.Clicar(janela, "btnSalvar");
                });
                Assert.Equal(new[] { "1 laudo(s) cancelado(s) com sucesso." }, mensagens);
                // Columns are read by index: column 6 holds the situation text, and column 7 holds
                // the edit link, which is null when editing is not offered.
                Assert.Equal("Cancelado", grade[6, 0].Value);
            }
        }

        [Theory]
        [InlineData(SituacaoLITDAERRS.Reprovado, true, true)]
        [InlineData(SituacaoLITDAERRS.Finalizado, false, false)]
        [InlineData(SituacaoLITDAERRS.Cancelado, true, false)]
        public void SoONaoFinalizadoSeEditaESoOAprovadoOuReprovadoSeCancela(SituacaoLITDAERRS situacao, bool edita, bool cancela)
        {
            using (var tela = new FormRelatorioLaudoDAERRS())
            {
                Gravar(tela, out DataGridView grade, situacao);
                Assert.Equal(edita, grade[7, 0].Value != null);
                Apoio.ClicarColuna(grade, "");
                // The cancel dialog is dismissed with Cancel. When cancelling is allowed, the
                // dialog opens and nothing is shown, so the list is empty. When it is not allowed,
                // a message is shown instead.
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnDesativar"), DialogResult.OK, janela => janela.DialogResult = DialogResult.Cancel);
                Assert.Equal(cancela, mensagens.Count == 0);
            }
        }

        [Fact]
        public void CancelamentoExigeUsuarioMotivoEObservacao()
        {
            using (var tela = new FormCancelarLaudoDAERRS())
            {
                tela.Show();
                // Saving with nothing filled puts one error on each of the three fields and leaves
                // the dialog result short of OK.
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));
                var erros = Apoio.Campo<ErrorProvider>(tela, "errorProvider1");
                Assert.Equal("Selecione o usuário", erros.GetError(Apoio.Campo<Control>(tela, "cmbUsuario")));
                Assert.Equal("Selecione o motivo do cancelamento", erros.GetError(Apoio.Campo<Control>(tela, "cmbMotivo")));
                Assert.Equal("Detalhe o cancelamento", erros.GetError(Apoio.Campo<Control>(tela, "txtObservacao")));
                Assert.NotEqual(DialogResult.OK, tela.DialogResult);

                Apoio.Campo<ComboBox>(tela, "cmbUsuario").SelectedIndex = 0;
                // Index 1 in the reason combo is expected to come back as
                // MotivoCancelamento.ErroImpressao.
                Apoio.Campo<ComboBox>(tela, "cmbMotivo").SelectedIndex = 1;
                Apoio.Campo<TextBox>(tela, "txtObservacao").Text = "Placa errada";
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));
                Assert.Equal(new object[] { "Rita Tecnica", MotivoCancelamento.ErroImpressao, "Placa errada" }, new object[] { tela.Usuario.Nome, tela.Motivo, tela.Observacao });
            }
        }
    }
}
