/*
 * Tests the inspection report screens. FormCadastrarCI handles entry, FormRelatorioCI handles
 * search, edit, cancel and print, and the main panel path starts from a pending line inspection.
 * The constructor runs before every test. It seeds a portal user who is both RT and inspector,
 * plus one active accreditation scope, so the combos that Preencher sets to index 0 have an item.
 * Cadastrar saves through the screen and reloads by plate; Pesquisar, ClicarCelula and Coluna
 * drive the result grid. Assertions use InspecaoCI.Buscar, WSEnvioUGC photos, and PDFs in a temp
 * impressora folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using ZenvaTro.OIC.CertificadosMELMELIN.Relatorios;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;
using InspecaoCI = ZenvaTro.OIC.Negocio.InspecaoCI;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>Relatórios de inspeção (CI): cadastro, consulta, edição, cancelamento e impressão, pelas telas.</summary>
    public class CITestes
    {
        /// <summary>
        /// The 17-character chassis that NumeroChassi accepts in ValorTestes.
        /// </summary>
        private const string Chassi = "9BWZZZ377VT004251";

        public CITestes()
        {
            Apoio.NovaPasta();
            Apoio.Identificar();
            Apoio.CadastrarUsuarioPortal("rt", "x", "Rita Tecnica", rt: true, inspetor: true, crea: "CREA-77");
            // Scope 1 is flagged for CI and active, so it appears in cmbEscopoAcreditacao.
            Banco.Executar("INSERT INTO EscopoAcreditacao (Codigo, Nome, CI, Ativo) VALUES (1, 'Veiculo modificado', 1, 1)");
        }

        /// <summary>Preenche os campos obrigatórios da tela de cadastro.</summary>
        private static void Preencher(FormCadastrarCI tela, string placa, string chassi, string proprietario)
        {
            Apoio.Campo<MaskedTextBox>(tela, "mskPlaca").Text = placa;
            Apoio.Campo<MaskedTextBox>(tela, "mskChassi").Text = chassi;
            // Fixed indexes: inspection type 1 and color 3. The saved report gives the color name
            // BRANCA for that index.
            Apoio.Campo<ComboBox>(tela, "cmbTipoInspecao").SelectedIndex = 1;
            Apoio.Campo<ComboBox>(tela, "cmbEscopoAcreditacao").SelectedIndex = 0;
            Apoio.Campo<ComboBox>(tela, "cmbInspetor").SelectedIndex = 0;
            Apoio.Campo<ComboBox>(tela, "cmbResponsavelTecnico").SelectedIndex = 0;
            Apoio.Campo<ComboBox>(tela, "cmbCor").SelectedIndex = 3;
            var dono = Apoio.Campo<Control>(tela, "proprietario1");
            Apoio.Campo<TextBox>(dono, "txtNome").Text = proprietario;
            // An unformatted CPF whose check digits match, the same number ValorTestes accepts in
            // masked form.
            Apoio.Campo<TextBox>(dono, "txtDocumento").Text = "52998224725";
        }

        private static InspecaoCI Cadastrar(string placa, string proprietario = "Joao Pereira")
        {
            using (var tela = new FormCadastrarCI())
            {
                tela.Show();
                Preencher(tela, placa, Chassi, proprietario);
                // Any message boxes are acknowledged and ignored.
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));
            }
            // Buscar takes ten filters and only the plate is given. Last picks the final match
            // when a plate was saved more than once.
            return new InspecaoCI(InspecaoCI.Buscar(placa, null, null, null, null, null, null, null, null, null).Last());
        }

        private static DataGridView Pesquisar(FormRelatorioCI tela, string placa)
        {
            Apoio.Campo<MaskedTextBox>(tela, "mskPlaca").Text = placa;
            Apoio.Clicar(tela, "btnPesquisar");
            return Apoio.Campo<DataGridView>(tela, "gridMestre");
        }

        private static void ClicarCelula(DataGridView grade, int coluna, int linha = 0)
        {
            // OnCellClick is protected on DataGridView, so reflection raises it as if the user had
            // clicked that cell.
            grade.GetType().GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(grade, new object[] { new DataGridViewCellEventArgs(coluna, linha) });
        }

        private static int Coluna(DataGridView grade, string cabecalho)
        {
            // First throws if no header matches.
            return grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == cabecalho).Index;
        }

        [Fact]
        public void CadastroGravaORelatorioNoPortalComONumeroDosConformes()
        {
            using (var tela = new FormCadastrarCI())
            {
                tela.Show();
                Preencher(tela, "ABC1D23", Chassi, "Joao Pereira");
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));
                // The message carries the report number. A first conforming report is number 1 and
                // leaves NumeroCINaoConforme null.
                Assert.Equal("Relatório de Inspeção 1 salvo com sucesso.", mensagens.Single());
                Assert.Equal(DialogResult.OK, tela.DialogResult);
            }
            var gravada = new InspecaoCI(InspecaoCI.Buscar("ABC1D23", null, null, null, null, null, null, null, null, null).Single());
            Assert.Equal(1, gravada.NumeroCIConforme);
            Assert.Null(gravada.NumeroCINaoConforme);
            Assert.Equal("Joao Pereira", gravada.NomeProprietario);
            Assert.Equal("BRANCA", gravada.Veiculo.Cor.Nome);
            Assert.Equal("Rita Tecnica", gravada.ResponsavelTecnico.Nome);
        }

        /// <summary>
        /// Each row spoils one input: a three-character chassis, a four-character plate, or an
        /// empty owner. The owner's error is placed on the group box rather than the text box.
        /// </summary>
        [Theory]
        [InlineData("ABC1D23", "123", "Joao", "mskChassi")]
        [InlineData("AB12", Chassi, "Joao", "mskPlaca")]
        [InlineData("ABC1D23", Chassi, "", "grpProprietario")]
        public void CampoObrigatorioVazioOuInvalidoNaoGrava(string placa, string chassi, string proprietario, string campoComErro)
        {
            using (var tela = new FormCadastrarCI())
            {
                tela.Show();
                Preencher(tela, placa, chassi, proprietario);
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));
                Assert.Equal("Verifique o preenchimento do formulário!", mensagens.Single());
                Assert.NotEqual("", Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, campoComErro)));
            }
            // Searching with every filter null finds nothing, because the refused save wrote no
            // report.
            Assert.Empty(InspecaoCI.Buscar(null, null, null, null, null, null, null, null, null, null));
        }

        [Fact]
        public void CilindroComRequalificacaoVencidaImpedeOCadastroQuandoValidado()
        {
            using (var tela = new FormCadastrarCI())
            {
                tela.Show();
                Preencher(tela, "ABC1D23", Chassi, "Joao");
                // _gnv is a private field of the form, read through Apoio.Campo. The added
                // cylinder's next requalification was yesterday.
                var gnv = Apoio.Campo<InspecaoVeiculoGNV>(tela, "_gnv");
                gnv.NumeroSelo = "S-1";
                gnv.Cilindros.Add(new InspecaoVeiculoCilindroGNV { NumeroSerie = "CIL-9", ProximaRequalificacao = DateTime.Today.AddDays(-1) });
                // With the check on, the save is refused and the error names the cylinder's
                // serial. With it off, the same data saves as report 1.
                Apoio.Campo<CheckBox>(tela, "chkValidarProximaRequalificacao").Checked = true;
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));
                Assert.Equal("A requalificação do cilindro CIL-9 está vencida",
                    Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, "grdCilindrosGNV")));

                Apoio.Campo<CheckBox>(tela, "chkValidarProximaRequalificacao").Checked = false;
                Assert.Equal("Relatório de Inspeção 1 salvo com sucesso.", Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar")).Single());
            }
        }

        /// <summary>
        /// Cadastra o relatório da inspeção pendente da linha (com duas fotos) pela janela principal;
        /// devolve a placa e o chassi que a tela trouxe.
        /// </summary>
        private static string[] CadastrarDaLinha(string placa)
        {
            // Seeds a Vistoriada line inspection for the plate. The panel's Cadastrar path then
            // opens the entry form filled from it.
            Apoio.InspecaoDaLinha(placa, SituacaoInspecaoMovel.Vistoriada);
            string[] veiculo = null;
            using (var painel = new ZenvaTro.OIC.CertificadosMELMELIN.FormPainelMELMELIN())
            {
                painel.Show();
                Apoio.Campo<ComboBox>(painel, "cmbCadastro").SelectedItem = "Relatório de Inspeção";
                // DoEvents processes pending messages so the combo selection is handled before the
                // button click.
                Application.DoEvents();
                Apoio.Mensagens(() => Apoio.Clicar(painel, "btnCadastrar"), DialogResult.OK, tela =>
                {
                    // Plate and chassis are read before Preencher overwrites them, so the result
                    // is what the screen loaded.
                    veiculo = new[] { Apoio.Campo<MaskedTextBox>(tela, "mskPlaca").Text, Apoio.Campo<MaskedTextBox>(tela, "mskChassi").Text };
                    Preencher((FormCadastrarCI)tela, placa, Chassi, "Joao Pereira");
                    Apoio.Clicar(tela, "btnSalvar");
                });
            }
            return veiculo;
        }

        [Fact]
        public void CadastroDaInspecaoPendenteDaJanelaPrincipalTrazPlacaChassiEGravaAsFotosDaLinha()
        {
            // The saved report is expected to hold the two photos of the line inspection.
            Assert.Equal(new[] { "DEF4G56", Chassi }, CadastrarDaLinha("DEF4G56"));
            var gravada = InspecaoCI.Buscar("DEF4G56", null, null, null, null, null, null, null, null, null).Single();
            Assert.Equal(2, WSEnvioUGC.ObterFotos("CI", gravada.Codigo).Count);
        }

        [Fact]
        public void TesteMarcadoNaListaDeVerificacaoEscolhidaFicaNaoConformeNoRelatorioEAoReabrir()
        {
            // Checklist 4 has one group, Iluminacao, with two tests. In the tree, the first node
            // is that group and its children are the tests.
            Banco.Executar("INSERT INTO Checklist (Codigo, Nome) VALUES (4, 'Inspecao visual'); INSERT INTO ChecklistTeste VALUES (4, 'Iluminacao', 'Farois'), (4, 'Iluminacao', 'Lanternas')");
            // A Func so the same node lookup works on the entry form and on the reopened one.
            Func<Form, TreeNodeCollection> testes = tela => Apoio.Campo<TreeView>(Apoio.Campo<object>(tela, "arvoreTeste1"), "treeView1").Nodes[0].Nodes;
            using (var tela = new FormCadastrarCI())
            {
                tela.Show();
                Preencher(tela, "ABC1D23", Chassi, "Joao Pereira");
                Apoio.Campo<ComboBox>(tela, "cmbChecklist").SelectedValue = 4;
                // Checking the first test makes the report non-conforming number 1, with only
                // Farois marked Nao_Conforme. Reopening the report restores the checks.
                testes(tela)[0].Checked = true;
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));
            }
            var gravada = new InspecaoCI(InspecaoCI.Buscar("ABC1D23", null, null, null, null, null, null, null, null, null).Single());
            Assert.Equal(1, gravada.NumeroCINaoConforme);
            Assert.Equal("Farois", gravada.TodosItensChecklist.Single(t => t.Resultado == ResultadoTeste.Nao_Conforme).Teste.Descricao);
            using (var tela = new FormCadastrarCI(gravada))
            {
                tela.Show();
                Assert.Equal(new[] { true, false }, testes(tela).Cast<TreeNode>().Select(n => n.Checked));
            }
        }

        [Fact]
        public void ConsultaPedeUmFiltroEListaOCadastrado()
        {
            Cadastrar("ABC1D23");
            using (var tela = new FormRelatorioCI())
            {
                tela.Show();
                // Searching with no filter puts the error on the plate box instead of listing.
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar"));
                Assert.Equal("No mínimo um campo deve ser preenchido!", Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, "mskPlaca")));

                var grade = Pesquisar(tela, "ABC1D23");
                Assert.Equal(1, grade.Rows.Count);
                Assert.Equal("Conforme", grade[Coluna(grade, "Situação"), 0].Value);
            }
        }

        [Fact]
        public void EdicaoPelaConsultaGravaAMudancaComONumeroEAsFotos()
        {
            // Created through the line path so the report has photos, which the edit must keep.
            CadastrarDaLinha("ABC1D23");
            using (var tela = new FormRelatorioCI())
            {
                tela.Show();
                var grade = Pesquisar(tela, "ABC1D23");
                var mensagens = Apoio.Mensagens(() => ClicarCelula(grade, Coluna(grade, "Editar")), DialogResult.OK, janela =>
                {
                    // The OS box is on tab tbpCI, so that tab is selected first.
                    Apoio.Campo<TabControl>(janela, "tabControl1").SelectedTab = Apoio.Campo<TabPage>(janela, "tbpCI");
                    Apoio.Campo<TextBox>(janela, "txtOS").Text = "OS-55";
                    Apoio.Clicar(janela, "btnSalvar");
                });
                Assert.Equal("OS-55", grade[Coluna(grade, "OS"), 0].Value);
                Assert.Contains("Relatório de Inspeção 1 salvo com sucesso.", mensagens);
            }
            Assert.Single(InspecaoCI.Buscar(null, null, null, null, null, "OS-55", null, null, null, null));
            // CI 1 still has two non-null photos after the edit.
            Assert.Equal(2, WSEnvioUGC.ObterFotos("CI", 1).Count(f => f != null));
        }

        [Fact]
        public void CancelamentoPedeUsuarioMotivoEObservacaoEMudaASituacao()
        {
            Cadastrar("ABC1D23");
            using (var tela = new FormRelatorioCI())
            {
                tela.Show();
                var grade = Pesquisar(tela, "ABC1D23");
                // Clicking column 0 selects the first row, which btnDesativar then acts on.
                ClicarCelula(grade, 0);
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnDesativar"), DialogResult.OK, janela =>
                {
                    // A save with nothing chosen is refused and the window stays open. The
                    // required fields are filled before the second save.
                    Apoio.Clicar(janela, "btnSalvar");
                    Assert.True(janela.Visible);
                    Apoio.Campo<ComboBox>(janela, "cmbUsuario").SelectedIndex = 0;
                    Apoio.Campo<ComboBox>(janela, "cmbMotivo").SelectedIndex = 1;
                    Apoio.Campo<TextBox>(janela, "txtObservacao").Text = "Placa errada";
                    Apoio.Clicar(janela, "btnSalvar");
                });
                Assert.Equal("Cancelado", grade[Coluna(grade, "Situação"), 0].Value);
            }
        }

        [Fact]
        public void ImpressaoEExportacaoLevamOsDadosDoRelatorio()
        {
            var inspecao = Cadastrar("ABC1D23", "Maria Souza");
            string impressora = Path.Combine(Path.GetTempPath(), "impressora");
            // One second back, so only a PDF written by this print counts in a folder shared with
            // earlier runs. Single throws on zero or several matches.
            DateTime inicio = DateTime.Now.AddSeconds(-1);
            using (var tela = new FormRelatorioCI())
            {
                tela.Show();
                var grade = Pesquisar(tela, "ABC1D23");
                Apoio.Mensagens(() => ClicarCelula(grade, Coluna(grade, "Imprimir")), DialogResult.OK, janela =>
                {
                    Assert.IsType<FormImprimirCI>(janela);
                    Apoio.Clicar(janela, "btnImprimir");
                });
            }
            string pdf = Directory.GetFiles(impressora, "rptCI_*.pdf").Single(f => File.GetLastWriteTime(f) >= inicio);
            string texto = Geradores.Leitor.Texto(File.ReadAllBytes(pdf));
            Assert.Contains("Maria Souza", texto);
            Assert.Contains("ABC1D23", texto);
            Assert.Contains("BRANCA", texto);

            // A new folder and identification before exporting. The first report's file is
            // expected as RI_1.pdf and must name the RT.
            string pasta = Apoio.NovaPasta();
            Apoio.Identificar();
            using (var viewer = new ReportViewer())
                RelatorioCI.Exportar(inspecao, viewer, pasta);
            Assert.Contains("Rita Tecnica", Geradores.Leitor.Texto(File.ReadAllBytes(Path.Combine(pasta, "RI_1.pdf"))));
        }
    }
}
