/*
 * Runs the old-flow CSV registration form end to end through WinForms. The constructor seeds the
 * portal with one vehicle and active authorization 41 for it. It also seeds the local database
 * with the inspector-authentication parameter and a checklist of two groups with one test each.
 * Tests open FormCadastrarCSV either from the main panel's pending list or directly for a line
 * inspection. They set controls by name through Apoio and press buttons inside Apoio.Mensagens,
 * which answers each dialog with OK, runs the given actions on the windows that open and returns
 * the message texts. Results are read back from ErrorProvider texts, the stored CSV or the pending
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>Cadastro do CSV do fluxo antigo (DENATRAN) de uma inspeção da linha.</summary>
    public class CSVAntigoCadastroTestes
    {
        /// <summary>
        /// Must match the plate of the seeded Veiculo row and of the line inspections the tests
        /// create, so the BIN lookup and the CSV search by plate find them.
        /// </summary>
        private const string Placa = "ABC1D23";
        /// <summary>
        /// Ties the Veiculo row to AutorizacaoVeiculo 41, which is the one row the authorization
        /// picker shows and the one the final search filters on.
        /// </summary>
        private const string Chassi = "9BWZZZ377VT004251";

        public CSVAntigoCadastroTestes()
        {
            // xUnit builds a new instance per test, so every test starts from this constructor
            // with a new folder and freshly seeded data.
            Apoio.NovaPasta();
            Apoio.Identificar();
            // The only user created here is both RT and inspector, so index 0 of the reader's user
            // list, picked in LerDigital, is always this user.
            Apoio.CadastrarUsuarioPortal("rt", "x", "Rita Tecnica", rt: true, inspetor: true, crea: "CREA-77");
            // Vehicle and authorization go in one command. The authorization number 41 is what the
            // send test later uses to find the CSV.
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "INSERT INTO Veiculo (Placa, Chassi, Renavam, MarcaModelo, TipoVeiculo, AnoFabricacao, AnoModelo, CMT, PBT, Cor, Especie, Carrocaria, Combustivel) " +
                "VALUES ('" + Placa + "', '" + Chassi + "', '00123456789', 'VW/GOL', 'AUTOMOVEL', 2015, 2015, 1500, 1400, 'BRANCA', 'PASSAGEIRO', 'NAO APLICAVEL', 'GASOLINA');" +
                "INSERT INTO AutorizacaoVeiculo VALUES (41, '" + Chassi + "', '2026-01-01 00:00:00', '2099-01-01 00:00:00', 'Ativa', 'Modificação de suspensão');"))
                comando.ExecuteNonQuery();
            // Switches on inspector authentication in the local parameters, which the send test
            // relies on when it authenticates before sending.
            Banco.Executar("INSERT INTO Parametro (Nome, Valor) VALUES ('AutenticacaoInspetor', 'True')");
            // Two groups, Iluminação then Freios, each with one test. Preencher marks the first
            // test of the first group as not conforming.
            Banco.Executar("INSERT INTO Checklist (Codigo, Nome) VALUES (1, 'Segurança veicular'); INSERT INTO ChecklistTeste VALUES (1, 'Iluminação', 'Faróis'), (1, 'Freios', 'Freio de serviço')");
            // Nulls the private static instance of Parametro by reflection, so the next access
            // rebuilds it and reads the parameter inserted just above rather than an instance kept
            // from an earlier test in the same process.
            typeof(Parametro).GetField("_instancia", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>Abre o cadastro pela lista de pendentes da janela principal; devolve as mensagens mostradas.</summary>
        private static List<string> PelaJanelaPrincipal(Action<FormCadastrarCSV> acao)
        {
            // The panel is disposed when the call ends. The form comes from the pending list after
            // choosing the old CSV type and pressing Cadastrar.
            using (var painel = new FormPainelMELMELIN())
            {
                painel.Show();
                Apoio.Campo<ComboBox>(painel, "cmbCadastro").SelectedItem = "CSV - Antigo";
                // Processes queued window messages so whatever the combo selection triggers has
                // finished before Cadastrar is clicked.
                Application.DoEvents();
                // The action receives the window that Cadastrar opens, cast to the registration
                // form. The returned list holds every message shown during that time, in order.
                return Apoio.Mensagens(() => Apoio.Clicar(painel, "btnCadastrar"), DialogResult.OK, tela =>
                {
                    acao((FormCadastrarCSV)tela);
                    // Closes the form if the action left it open, so the window Cadastrar opened
                    // does not stay up after the action.
                    if (tela.Visible)
                        tela.Close();
                });
            }
        }

        /// <summary>
        /// Selects the tab page by name and pumps messages so the page's controls are shown and
        /// their handlers have run before fields on it are set.
        /// </summary>
        private static void Aba(FormCadastrarCSV tela, string aba)
        {
            Apoio.Campo<TabControl>(tela, "tabControl1").SelectedTab = Apoio.Campo<TabPage>(tela, aba);
            Application.DoEvents();
        }

        /// <summary>Modificação com a autorização escolhida, o veículo da BIN e o que ela não traz.</summary>
        private static void Preencher(FormCadastrarCSV tela)
        {
            Apoio.Campo<RadioButton>(tela, "rbtModificacao").Checked = true;
            // A escolha busca as autorizações no Load, depois de deixar a janela se desenhar: escolhe-se depois dele.
            Apoio.Mensagens(() => Apoio.Clicar(tela, "btnAutorizacao"), DialogResult.OK, janela =>
            {
                // One-shot timer: it disposes itself on the first tick, so the selection below
                // runs once, 300 ms after it starts, while the picker runs its own message loop.
                var relogio = new Timer { Interval = 300 };
                relogio.Tick += (s, e) =>
                {
                    relogio.Dispose();
                    var grade = Apoio.Campo<DataGridView>(janela, "gridMestre");
                    // The first row is authorization 41, the only one for the seeded chassis. The
                    // cell is made current before its column is clicked.
                    grade.CurrentCell = grade.Rows[0].Cells[0];
                    Apoio.ClicarColuna(grade, grade.Columns[0].HeaderText);
                    Apoio.Clicar(janela, "btnSelecionar");
                    Apoio.Clicar(janela, "btnFechar");
                };
                relogio.Start();
            });
            // Fills the vehicle data from the seeded Veiculo row. The three settings that follow
            // are data the BIN does not bring.
            Apoio.Clicar(tela, "btnConsultarBIN");
            Apoio.Campo<RadioButton>(tela, "rbtPasseio").Checked = true;
            Apoio.Campo<ComboBox>(tela, "cmbCategoriaVeiculo").SelectedIndex = 0;
            Apoio.Campo<ComboBox>(tela, "cmbUFVeiculo").SelectedValue = "RS";
            Aba(tela, "tbpProprietario");
            var dono = Apoio.Campo<Control>(tela, "proprietario1");
            Apoio.Campo<TextBox>(dono, "txtNome").Text = "Joao Pereira";
            Apoio.Campo<TextBox>(dono, "txtDocumento").Text = "52998224725";
            // Runs the Validating handlers of the owner fields so their values reach the form
            // before the tab changes.
            tela.ValidateChildren();
            // Os faróis ficam não conformes.
            Aba(tela, "tbpInconformidade");
            Apoio.Campo<ComboBox>(tela, "cmbChecklist").SelectedIndex = 0;
            // The first test of the first group is the headlight test. Checking it is what later
            // makes the stored CSV NaoConforme.
            Apoio.Campo<ArvoreTeste>(tela, "arvoreTeste1").treeView1.Nodes[0].Nodes[0].Checked = true;
            tela.ValidateChildren();
        }

        /// <summary>O leitor de digitais lê a do usuário escolhido.</summary>
        private static void LerDigital(Form leitor)
        {
            // Index 0 is the RT inspector user created in the constructor.
            Apoio.Campo<ComboBox>(leitor, "cmbUsuario").SelectedIndex = 0;
            Apoio.Clicar(leitor, "btnLer");
        }

        [Fact]
        public void CadastroPelaJanelaPrincipalAvisaAOSVaziaSalvaLocalmenteEEnviaAoDENATRAN()
        {
            // A Vistoriada line inspection is what the main panel lists as pending for the old
            // CSV.
            Apoio.InspecaoDaLinha(Placa, SituacaoInspecaoMovel.Vistoriada);
            string erroOS = null;
            var salvou = PelaJanelaPrincipal(tela =>
            {
                Preencher(tela);
                // The first save has no service order and must fail with the form-level message,
                // leaving an error on txtOS that is read next.
                Apoio.Clicar(tela, "btnSalvarLocalmente");
                erroOS = Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<TextBox>(tela, "txtOS"));
                Apoio.Campo<TextBox>(tela, "txtOS").Text = "OS-9";
                // Second save with the order filled, giving the success message. The assertion
                // below expects exactly these two messages in this order.
                Apoio.Clicar(tela, "btnSalvarLocalmente");
            });
            Assert.Equal(new[] { "Verifique o preenchimento do formulário!", "Inspeção salva com sucesso!" }, salvou);
            Assert.Equal("Digite/Selecione a Ordem de Serviço.", erroOS);

            // Reopening the same pending inspection proves that the service order was saved
            // locally.
            string os = null;
            PelaJanelaPrincipal(tela =>
            {
                os = Apoio.Campo<TextBox>(tela, "txtOS").Text;
                Aba(tela, "tbpProprietario");
                // Authentication opens the fingerprint reader, answered by LerDigital with the
                // constructor's user.
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnAutenticarInspetor"), DialogResult.OK, LerDigital);
                // The send button is made visible directly so it can be clicked in this state.
                Apoio.Campo<Button>(tela, "btnSalvarUGC").Visible = true;
                // Sending asks for a second fingerprint read, then opens the print window.
                // DoEvents lets that window finish loading before Imprimir is pressed.
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarUGC"), DialogResult.OK, LerDigital, impressao =>
                {
                    Application.DoEvents();
                    Apoio.Clicar(impressao, "btnImprimir");
                });
            });
            Assert.Equal("OS-9", os);
            // Search by authorization 41 and the plate over all dates up to tomorrow. Single
            // asserts that exactly one CSV was created.
            var csv = InspecaoCSV.Buscar(DateTime.MinValue, DateTime.Now.AddDays(1), 0, 41, Placa, null).Single();
            Assert.Equal(Servicos.UGC.SituacaoCSV.NaoConforme, csv.Situacao);
            Assert.Equal("Joao Pereira", csv.Proprietario);
            // The line inspection is found through the CSV number, so the two are linked.
            Assert.Equal(csv.NumeroCSV, InspecaoMovelCSV.BuscarInspecaoMovelNumeroCSV(csv.NumeroCSV).NumeroCSV);
            // Once sent, the inspection leaves the pending list.
            Assert.Empty(InspecaoMovelCSV.ListarPendentes());
        }

        /// <summary>Tela aberta para a inspeção da linha, com o tipo marcado.</summary>
        private static FormCadastrarCSV Abrir(string tipo)
        {
            // Builds the form straight from a new Vistoriada line inspection, without the main
            // panel. The caller disposes it.
            var tela = new FormCadastrarCSV(InspecaoMovelCSV.BuscarInspecaoMovelCSV(Apoio.InspecaoDaLinha(Placa, SituacaoInspecaoMovel.Vistoriada)));
            tela.Show();
            Apoio.Campo<RadioButton>(tela, tipo).Checked = true;
            return tela;
        }

        /// <summary>
        /// ErrorProvider.GetError returns an empty string when the control has no error, which is
        /// what the empty expected values in the theories compare to.
        /// </summary>
        private static string Erro(FormCadastrarCSV tela, string controle)
        {
            return Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, controle));
        }

        /// <summary>
        /// The four types that alter the vehicle get the authorization error and a visible
        /// authorization panel. The other three get no error and a hidden panel, since the
        /// visibility check compares against erro != "".
        /// </summary>
        [Theory]
        [InlineData("rbtModificacao", "Selecione o número da autorização.")]
        [InlineData("rbtGNVInicial", "Selecione o número da autorização.")]
        [InlineData("rbtGNVRetirada", "Selecione o número da autorização.")]
        [InlineData("rbtFabricacaoArtesanal", "Selecione o número da autorização.")]
        [InlineData("rbtGNVPeriodica", "")]
        [InlineData("rbtCITV", "")]
        [InlineData("rbtAcessibilidade", "")]
        public void OEnvioExigeAAutorizacaoSoDosTiposQueAlteramOVeiculo(string tipo, string erro)
        {
            using (var tela = Abrir(tipo))
            {
                Apoio.Campo<Button>(tela, "btnSalvarUGC").Visible = true;
                // The window that opens on send, the fingerprint reader, is closed without
                // reading.
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarUGC"), DialogResult.OK, leitor => leitor.Close());
                Assert.Equal(erro, Erro(tela, "btnAutorizacao"));
                Assert.Equal(erro != "", Apoio.Campo<Panel>(tela, "pnlAutorizacao").Visible);
            }
        }

        /// <summary>
        /// Worked cases: Modificação with 30 days passes and 31 fails; CITV with 12 months passes
        /// and 12 months plus one day fails; GNV Periódica one day before emission fails as earlier
        /// than the issue date.
        /// </summary>
        [Theory]
        [InlineData("rbtModificacao", 0, 30, "")]
        [InlineData("rbtModificacao", 0, 31, "A data de vencimento não pode ser maior que 30 dias.")]
        [InlineData("rbtCITV", 12, 0, "")]
        [InlineData("rbtCITV", 12, 1, "A data de vencimento não pode ser maior que 1 ano.")]
        [InlineData("rbtGNVPeriodica", 0, -1, "A data de vencimento não pode ser inferior a data de emissão.")]
        public void OVencimentoDoCSVVaiAte30DiasOuUmAnoNoCITV(string tipo, int meses, int dias, string erro)
        {
            using (var tela = Abrir(tipo))
            {
                Aba(tela, "tbpProprietario");
                Apoio.Campo<DateTimePicker>(tela, "dtpEmissaoCSV").Value = DateTime.Today;
                // Validity is today plus the months, then the days. For example 12 and 1 gives one
                // year and one day after the emission date set just above.
                Apoio.Campo<DateTimePicker>(tela, "dtpValidadeCSV").Value = DateTime.Today.AddMonths(meses).AddDays(dias);
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarLocalmente"));
                Assert.Equal(erro, Erro(tela, "dtpValidadeCSV"));
            }
        }

        /// <summary>
        /// Each row checks one required item of its type through the control that carries the
        /// error: the CITV number, the GNV installer lookup button or the cylinder grid.
        /// </summary>
        [Theory]
        [InlineData("rbtCITV", "txtNumeroCITV", "Digite o número do CITV, que é obrigatório para o tipo de inspeção CITV.")]
        [InlineData("rbtGNVPeriodica", "btnBuscarInstaladorGNV", "Digite a identificação do Instalador do GNV registrado no Inmetro.")]
        [InlineData("rbtGNVPeriodica", "grdCilindrosGNV", "Informe os dados de no mínimo um cilindro.")]
        public void CadaTipoExigeOsSeusDados(string tipo, string controle, string erro)
        {
            using (var tela = Abrir(tipo))
            {
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarLocalmente"));
                Assert.Equal(erro, Erro(tela, controle));
            }
        }

        /// <summary>
        /// A small collision must be rejected with the monta error on the combo, and a medium one
        /// must pass.
        /// </summary>
        [Theory]
        [InlineData(TipoMonta.Pequena, "Selecione o tipo de monta.")]
        [InlineData(TipoMonta.Media, "")]
        public void SinistroSoComMediaMonta(TipoMonta monta, string erro)
        {
            using (var tela = Abrir("rbtSinistro"))
            {
                Aba(tela, "tbpSinistro");
                Apoio.Campo<ComboBox>(tela, "cmbTipoMonta").SelectedValue = monta;
                // Commits the combo's value through its Validating handler before saving.
                tela.ValidateChildren();
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarLocalmente"));
                Assert.Equal(erro, Erro(tela, "cmbTipoMonta"));
            }
        }
    }
}
