/*
 * Drives the new-flow CSV registration form end to end through Windows Forms and checks messages,
 * error-provider texts, saved records and generated PDFs. Each test starts a line inspection with
 * photos and opens the form from the main panel. It fills the form through the BIN lookup helpers,
 * clicks save, and then asserts what the form showed and what was stored. The constructor seeds
 * the portal database with one user, three scopes, the vehicle and two prior authorizations, and
 * seeds the local database with one municipality, so the lookup and the combos have data to pick.
 * The helpers build on each other: Preencher checks scopes and runs the lookup before visiting
 * tabs, and PreencherGNV calls Preencher and then adds the GNV data. xUnit builds a new instance
 * for each test, so the seeding and the folder in _pasta are redone per test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>Cadastro do CSV (fluxo novo) de uma inspeção da linha: consulta à BIN, envio, impressões que seguem.</summary>
    public class CSVNovoTestes
    {
        /// <summary>
        /// The plate and chassis go into the seeded Veiculo and AutorizacaoPrevia rows, and the
        /// tests later search saved CSVs by this plate.
        /// </summary>
        private const string Placa = "ABC1D23";
        private const string Chassi = "9BWZZZ377VT004251";
        /// <summary>
        /// Per-test folder from Apoio.NovaPasta; tests that save create a "certificados" subfolder
        /// under it and pick it in the folder dialog.
        /// </summary>
        private readonly string _pasta;

        public CSVNovoTestes()
        {
            _pasta = Apoio.NovaPasta();
            Apoio.Identificar();
            Apoio.CadastrarUsuarioPortal("rt", "x", "Rita Tecnica", rt: true, inspetor: true, crea: "CREA-77");
            // Scope codes 1001, 1007 and 1005 are the codes later passed to MarcarEscopo; 1007
            // leads to the GNV tab and 1005 to the sinistro test.
            Portal("INSERT INTO EscopoCSV (Codigo, Nome) VALUES (1001, 'Inspeção de segurança'), (1007, 'Instalação de GNV'), (1005, 'Sinistro')");
            Portal("INSERT INTO TipoCSVEscopo (CodEscopo, TipoCSV) VALUES (1001, 1), (1007, 1), (1005, 1)");
            Portal("INSERT INTO Veiculo (Placa, Chassi, Renavam, CpfCnpjProprietario, MarcaModelo, TipoVeiculo, AnoFabricacao, AnoModelo, CMT, PBT, Cor, Especie, Carrocaria, Combustivel) " +
                "VALUES ('" + Placa + "', '" + Chassi + "', '00123456789', '52998224725', 'VW/GOL', 'AUTOMOVEL', 2015, 2015, 1500, 1400, 'BRANCA', 'PASSAGEIRO', 'NAO APLICAVEL', 'GASOLINA')");
            // Only scopes 1001 and 1007 get a prior authorization for the chassis here; the
            // sinistro test inserts its own row 503 for scope 1005.
            Portal("INSERT INTO AutorizacaoPrevia (Numero, Chassi, CodEscopo, Descricao) VALUES (501, '" + Chassi + "', 1001, 'Inspeção'), (502, '" + Chassi + "', 1007, 'Kit GNV')");
            // This row goes to the local database through Banco, not to the portal, and is the
            // item Preencher picks at index 0 in cmbMunicipioVeiculo.
            Banco.Executar("INSERT INTO Municipio (Nome, UF) VALUES ('Porto Alegre', 'RS')");
        }

        /// <summary>
        /// Runs one statement on the portal connection and disposes both the connection and the
        /// command. The class is named in full because inside this method the bare name Portal
        /// refers to the method itself.
        /// </summary>
        private static void Portal(string sql)
        {
            using (var conexao = ZenvaTro.OIC.Servicos.Portal.Abrir())
            using (var comando = ZenvaTro.OIC.Servicos.Portal.Comando(conexao, sql))
                comando.ExecuteNonQuery();
        }

        /// <summary>Inspeção da linha com fotos do tamanho das câmeras (a traseira perde a faixa de baixo).</summary>
        private static void InspecaoComFotos()
        {
            // The inspection code scopes the UPDATE below, so every photo row of that inspection
            // gets the same image.
            int codigo = Apoio.InspecaoDaLinha(Placa, SituacaoInspecaoMovel.Vistoriada);
            var foto = new MemoryStream();
            // A blank 320x240 bitmap saved as JPEG gives photo bytes with real image content for
            // the CSV PDF to render.
            new Bitmap(320, 240).Save(foto, System.Drawing.Imaging.ImageFormat.Jpeg);
            Banco.Executar("UPDATE InspecaoMovelFoto SET Foto = @p0 WHERE CodInspecaoMovel = @p1", foto.ToArray(), codigo);
        }

        /// <summary>
        /// Abre o cadastro do CSV pela lista de pendentes da janela principal e entrega a tela à
        /// ação; devolve as mensagens mostradas.
        /// </summary>
        private static System.Collections.Generic.List<string> PelaJanelaPrincipal(Action<FormCadastrarCSVNovo> acao)
        {
            using (var painel = new FormPainelMELMELIN())
            {
                painel.Show();
                // Choosing "CSV" makes btnCadastrar open FormCadastrarCSVNovo. DoEvents then runs
                // the selection handlers before the click.
                Apoio.Campo<ComboBox>(painel, "cmbCadastro").SelectedItem = "CSV";
                Application.DoEvents();
                // The click runs inside Apoio.Mensagens, so the messages listed are the ones shown
                // while the CSV form is open, including those raised by actions that are not
                // wrapped in their own Mensagens call.
                return Apoio.Mensagens(() => Apoio.Clicar(painel, "btnCadastrar"), DialogResult.OK, tela =>
                {
                    acao((FormCadastrarCSVNovo)tela);
                    // An action may leave the form open, for example after a validation failure,
                    // so the form is closed here when it is still visible.
                    if (tela.Visible)
                        tela.Close();
                });
            }
        }

        private static void MarcarEscopo(FormCadastrarCSVNovo tela, int codigo)
        {
            // The scope list is a CheckedListBox nested inside the listaEscopos control, and its
            // items are EscopoCSV objects.
            var lista = Apoio.Campo<CheckedListBox>(Apoio.Campo<Control>(tela, "listaEscopos"), "lstEscopos");
            // A code missing from the list gives index -1, and SetItemChecked then throws, which
            // fails the test at this step.
            lista.SetItemChecked(lista.Items.Cast<EscopoCSV>().ToList().FindIndex(e => e.Codigo == codigo), true);
        }

        /// <summary>Vai à aba, como o usuário, antes de preencher os campos dela.</summary>
        private static void Aba(FormCadastrarCSVNovo tela, string aba)
        {
            Apoio.Campo<TabControl>(tela, "tabControl1").SelectedTab = Apoio.Campo<TabPage>(tela, aba);
            // Lets the tab-change handlers run before the caller reads or writes the tab's
            // controls.
            Application.DoEvents();
        }

        /// <summary>Consulta na BIN e preenche o que a BIN não traz.</summary>
        private static void Preencher(FormCadastrarCSVNovo tela, params int[] escopos)
        {
            // Scopes are checked before the lookup, matching the order a user follows.
            foreach (int escopo in escopos)
                MarcarEscopo(tela, escopo);
            // CPF and Renavam match the seeded Veiculo row, so the BIN lookup finds it; for
            // example, txtMarcaModelo becomes "VW/GOL", which the first test asserts.
            Apoio.Campo<MaskedTextBox>(tela, "mskCPF").Text = "52998224725";
            Apoio.Campo<ComboBox>(tela, "cmbUFVeiculo").SelectedValue = "RS";
            Apoio.Campo<MaskedTextBox>(tela, "mskRenavam").Text = "00123456789";
            Apoio.Clicar(tela, "btnConsultarBIN");
            Aba(tela, "tabDadosAtuais");
            Apoio.Campo<ComboBox>(tela, "cmbCategoriaVeiculo").SelectedIndex = 0;
            Apoio.Campo<ComboBox>(tela, "cmbUFVeiculo").SelectedValue = "RS";
            Apoio.Campo<ComboBox>(tela, "cmbMunicipioVeiculo").SelectedIndex = 0;
            Aba(tela, "tbpProprietario");
            // Index 0 in both portal combos is the first portal user. Only Rita Tecnica is seeded,
            // as RT and inspector, so both combos pick her, and the edit test expects her name
            // back.
            Apoio.Campo<ComboBox>(tela, "cbxInspetorPortal").SelectedIndex = 0;
            Apoio.Campo<ComboBox>(tela, "cbxResponsavelPortal").SelectedIndex = 0;
            // The owner fields sit inside the proprietario1 user control, so they are found
            // through it and not through the form.
            var dono = Apoio.Campo<Control>(tela, "proprietario1");
            Apoio.Campo<TextBox>(dono, "txtNome").Text = "Joao Pereira";
            Apoio.Campo<TextBox>(dono, "txtDocumento").Text = "52998224725";
            Apoio.Campo<Button>(tela, "btnSalvarUGC").Visible = true;
            // ValidateChildren raises Validating on every child control, so the error provider
            // reflects the values filled above before the caller clicks save.
            tela.ValidateChildren();
        }

        /// <summary>O instalador do kit no portal e os selos impressos após a emissão.</summary>
        private static void SelosGNV()
        {
            // Installer 77 is the row the installer search dialog offers when PreencherGNV clicks
            // btnSelecionar.
            Portal("INSERT INTO InstaladorGNV (Numero, Nome, AtestadoQualidade) VALUES (77, 'Conversoes Zanetti', 'AQ-9')");
            // With this parameter on, saving a GNV CSV opens the seal form after emission. This is
            // why the GNV tests pass an extra callback that handles the seal window.
            Banco.Executar("INSERT INTO Parametro (Nome, Valor) VALUES ('ImprimirSelosAposEmissaoCertificados', 'True')");
        }

        /// <summary>Preenche o CSV de instalação de GNV: redutor, instalador e cilindro.</summary>
        private static void PreencherGNV(FormCadastrarCSVNovo tela)
        {
            Preencher(tela, 1007);
            Aba(tela, "tbpGNV");
            Apoio.Campo<TextBox>(tela, "txtMarcaRedutor").Text = "Lovato";
            Apoio.Campo<TextBox>(tela, "txtNumeroSerieRedutor").Text = "RED-77";
            // The installer search opens a dialog, and btnSelecionar in it takes the seeded
            // installer; the seal test later expects "Conversoes Zanetti".
            Apoio.Mensagens(() => Apoio.Clicar(tela, "btnBuscarInstaladorGNV"), DialogResult.OK, janela => Apoio.Clicar(janela, "btnSelecionar"));
            // The cylinder is added straight to the bsCilindros binding source. Its next
            // requalification is set two years from today, so the date is always in the future
            // when the test runs.
            Apoio.Campo<BindingSource>(tela, "bsCilindros").Add(new InspecaoVeiculoCilindroGNV
            {
                Marca = "Faber", NumeroSerie = "CIL-12", Certificado = "C-1", Fabricacao = new DateTime(2020, 1, 1),
                ProximaRequalificacao = DateTime.Today.AddYears(2), CapacidadeVolumetrica = 60
            });
            // Ends on the owner tab, where Preencher also leaves the form, so callers continue
            // with txtOS and the save button from the same tab.
            Aba(tela, "tbpProprietario");
        }

        /// <summary>A data de emissão (até os segundos) gravada no documento que o portal guarda do CSV 1.</summary>
        private static string EmissaoNoDocumento()
        {
            // Reads the document the portal stores for CSV number "1", the only CSV these tests
            // emit. It parses the document as XML and keeps the first 19 characters of
            // DataEmissao, so the edit test compares the emission time only down to the seconds.
            // Substring throws if the value is shorter than that.
            return System.Xml.Linq.XDocument.Parse(ZenvaTro.OIC.Servicos.UGC.WSEnvioUGC.ObterCSVNovo("1").Conteudo).Root.Element("DataEmissao").Value.Substring(0, 19);
        }

        [Fact]
        public void CadastroPelaJanelaPrincipalConsultaABINAvisaOCampoVazioEnviaEGravaOPDF()
        {
            // Flow: the first save runs with txtOS empty and must be refused. The second save,
            // with an OS number, sends the CSV, writes CSV<number>.pdf into the chosen folder and
            // clears the pending list.
            InspecaoComFotos();
            string pasta = Path.Combine(_pasta, "certificados");
            Directory.CreateDirectory(pasta);
            // Values are captured inside the callback because the form is closed and disposed by
            // the time the assertions run.
            string marca = null, erroOS = null;
            var mensagens = PelaJanelaPrincipal(tela =>
            {
                Preencher(tela, 1001);
                marca = Apoio.Campo<TextBox>(tela, "txtMarcaModelo").Text;
                // This first save is not wrapped in Mensagens, so its validation message reaches
                // the outer list checked below.
                Apoio.Clicar(tela, "btnSalvarUGC");
                // The error is read right after the refused save, before txtOS is filled, which
                // would clear it.
                erroOS = Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<TextBox>(tela, "txtOS"));
                Apoio.Campo<TextBox>(tela, "txtOS").Text = "OS-55";
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarUGC"), DialogResult.OK, Apoio.EscolherPasta(pasta));
            });
            Assert.Equal("VW/GOL", marca);
            Assert.Contains("Verifique o preenchimento do formulário!", mensagens);
            Assert.NotEmpty(erroOS);
            // Single also checks that exactly one CSV exists for the plate after both saves.
            var csv = InspecaoCSVSerpro.BuscarNovo(DateTime.MinValue, DateTime.MinValue, null, 0, Placa, null).Single();
            Assert.True(File.Exists(pasta + "\\CSV" + csv.NumeroCSV + ".pdf"));
            Assert.Empty(InspecaoMovelCSV.ListarPendentes());
        }

        [Fact]
        public void CSVEnviadoEditadoPelaBuscaMostraOInspetorESalvaAAlteracaoComAMesmaEmissao()
        {
            InspecaoComFotos();
            SelosGNV();
            string pasta = Path.Combine(_pasta, "certificados");
            Directory.CreateDirectory(pasta);
            // First emission: sends the GNV CSV and closes the seal window that opens after it.
            PelaJanelaPrincipal(tela =>
            {
                PreencherGNV(tela);
                Apoio.Campo<TextBox>(tela, "txtOS").Text = "OS-58";
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarUGC"), DialogResult.OK, Apoio.EscolherPasta(pasta), selo => selo.Close());
            });
            // The emission stamp is kept here so the test can check, after editing, that the edit
            // did not re-stamp the emission.
            string emissao = EmissaoNoDocumento();
            string inspetor = null;
            Form seloAposEdicao = null;
            using (var busca = new ZenvaTro.OIC.CertificadosMELMELIN.Relatorios.FormRelatorioCSVNovo())
            {
                busca.Show();
                Apoio.Campo<MaskedTextBox>(busca, "mskPlaca").Text = Placa;
                Apoio.Mensagens(() => Apoio.Clicar(busca, "btnPesquisar"));
                // The Editar column of the search grid opens the same FormCadastrarCSVNovo, now
                // loaded from the saved CSV.
                Apoio.Mensagens(() => Apoio.ClicarColuna(Apoio.Campo<DataGridView>(busca, "gridMestre"), "Editar"), DialogResult.OK, janela =>
                {
                    var tela = (FormCadastrarCSVNovo)janela;
                    Aba(tela, "tbpGNV");
                    Aba(tela, "tbpProprietario");
                    // The inspector combo must show the stored inspector when an existing CSV is
                    // loaded, not just any first item.
                    inspetor = Apoio.Campo<ComboBox>(tela, "cbxInspetorPortal").Text;
                    Apoio.Campo<TextBox>(Apoio.Campo<Control>(tela, "proprietario1"), "txtNome").Text = "Joao Pereira Filho";
                    // The save button is forced visible, as Preencher does for new CSVs, before
                    // the click.
                    Apoio.Campo<Button>(tela, "btnSalvarUGC").Visible = true;
                    // The seal window is kept so the test can check that saving the edit opens the
                    // GNV seal form again.
                    Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarUGC"), DialogResult.OK, Apoio.EscolherPasta(pasta), selo => { seloAposEdicao = selo; selo.Close(); });
                });
            }
            Assert.Equal("Rita Tecnica", inspetor);
            Assert.Equal("Joao Pereira Filho", InspecaoCSVSerpro.BuscarNovo(DateTime.MinValue, DateTime.MinValue, null, 0, Placa, null).Single().Proprietario);
            Assert.Equal(emissao, EmissaoNoDocumento());
            Assert.IsType<FormImprimirSeloGNV>(seloAposEdicao);
        }

        [Fact]
        public void CSVComGNVSalvoAbreOSeloGNVPreenchidoEImprime()
        {
            InspecaoComFotos();
            SelosGNV();
            string pasta = Path.Combine(_pasta, "certificados");
            Directory.CreateDirectory(pasta);
            // Printed output lands as PDF files in this temp folder. The start time is one second
            // earlier to allow for timestamp rounding while still skipping files left by earlier
            // runs.
            string impressora = Path.Combine(Path.GetTempPath(), "impressora");
            DateTime inicio = DateTime.Now.AddSeconds(-1);
            string[] selo = null;
            PelaJanelaPrincipal(tela =>
            {
                PreencherGNV(tela);
                Apoio.Campo<TextBox>(tela, "txtOS").Text = "OS-56";
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarUGC"), DialogResult.OK, Apoio.EscolherPasta(pasta), janela =>
                {
                    // The four seal fields are read before printing, to check that the CSV's
                    // plate, installer, reducer serial and cylinder serial reach the seal form.
                    selo = new[] { "mskPlacaChassi", "txtInstalador", "txtSerieRedutor", "txtSerieCilindros" }.Select(c => Apoio.Campo<Control>(janela, c).Text).ToArray();
                    Apoio.Clicar(janela, "btnVisualizar");
                    Apoio.Clicar(janela, "btnImprimir");
                    janela.Close();
                });
            });
            Assert.Equal(new[] { Placa, "Conversoes Zanetti", "RED-77", "CIL-12" }, selo);
            // Single fails if no new seal PDF was written, or if more than one was.
            string pdf = Directory.GetFiles(impressora, "rptSeloGNV_*.pdf").Single(f => File.GetLastWriteTime(f) >= inicio);
            Assert.Contains("Instalador: Conversoes Zanetti", Geradores.Leitor.Texto(File.ReadAllBytes(pdf)));
        }

        [Theory]
        [InlineData("52998224725", "", "")]
        [InlineData("", "", "Informe obrigatoriamente apenas o CPF ou o CNPJ!")]
        [InlineData("52998224725", "11222333000181", "Informe obrigatoriamente apenas o CPF ou o CNPJ!")]
        [InlineData("52998224700", "", "Digite um CPF válido.")]
        public void OProprietarioTemSoCPFOuSoCNPJValido(string cpf, string cnpj, string erro)
        {
            InspecaoComFotos();
            string marcado = null;
            PelaJanelaPrincipal(tela =>
            {
                Preencher(tela, 1001);
                // CPF and CNPJ are on the vehicle tab, and these values replace the CPF that
                // Preencher typed.
                Aba(tela, "tbpVeiculo");
                Apoio.Campo<MaskedTextBox>(tela, "mskCPF").Text = cpf;
                Apoio.Campo<MaskedTextBox>(tela, "mskCNPJ").Text = cnpj;
                Apoio.Clicar(tela, "btnSalvarLocalmente");
                var erros = Apoio.Campo<ErrorProvider>(tela, "errorProvider1");
                // The two error texts are joined, so a row passes only when the expected message
                // sits on exactly one of the two controls, or on neither for the valid case.
                marcado = erros.GetError(Apoio.Campo<Control>(tela, "mskCPF")) + erros.GetError(Apoio.Campo<Control>(tela, "mskCNPJ"));
            });
            Assert.Equal(erro, marcado);
        }

        [Fact]
        public void DataDaInspecaoForaDaFaixaDoBancoNaoSalva()
        {
            InspecaoComFotos();
            string erro = null;
            var mensagens = PelaJanelaPrincipal(tela =>
            {
                Preencher(tela, 1001);
                Apoio.Campo<TextBox>(tela, "txtOS").Text = "OS-58";
                // A year far outside the range the form accepts for the inspection date; the test
                // checks only the start of the message because it goes on with the limits.
                Apoio.Campo<DateTimePicker>(tela, "dtpDataInspecao").Value = new DateTime(2080, 1, 2);
                Apoio.Clicar(tela, "btnSalvarLocalmente");
                erro = Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, "dtpDataInspecao"));
            });
            Assert.StartsWith("A data da inspeção deve estar compreendida entre", erro);
            // Exactly one message means the local save stopped at validation and showed no success
            // message.
            Assert.Equal(new[] { "Verifique o preenchimento do formulário!" }, mensagens);
        }

        [Fact]
        public void SinistroSemMontaEscolhidaNaoSalva()
        {
            InspecaoComFotos();
            // Scope 1005 needs its own prior authorization for the chassis, which the constructor
            // does not seed.
            Portal("INSERT INTO AutorizacaoPrevia (Numero, Chassi, CodEscopo, Descricao) VALUES (503, '" + Chassi + "', 1005, 'Sinistro')");
            string erro = null;
            var mensagens = PelaJanelaPrincipal(tela =>
            {
                Preencher(tela, 1005);
                Aba(tela, "tbpProprietario");
                Apoio.Campo<TextBox>(tela, "txtOS").Text = "OS-57";
                Apoio.Clicar(tela, "btnSalvarLocalmente");
                erro = Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, "cmbTipoMonta"));
            });
            Assert.Equal("Selecione o tipo de monta.", erro);
            Assert.DoesNotContain("Inspeção salva com sucesso!", mensagens);
        }
    }
}
