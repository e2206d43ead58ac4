/*
 * Tests the CVC inspection certificate screens end to end against a prepared local database and
 * portal database, for one vehicle that has no plate and is identified by its chassis. The
 * constructor seeds the organ, municipality, a portal user who is both technical responsible (RT)
 * and inspector, a scope, a prior authorization and the vehicle. Each test then creates a line
 * inspection with InspecaoSemPlaca. It opens FormCadastrarCVC either directly through Abrir or
 * through the CSV panel and the CSV report. Dialogs are answered through Apoio.Mensagens, which
 * returns the message texts shown while the action ran.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN;
using ZenvaTro.OIC.CertificadosMELMELIN.Relatorios;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using Leitor = ZenvaTro.OIC.Testes.Geradores.Leitor;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>CVC de um organismo da Bahia: cadastro depois do CSV (salvar, enviar ao DETRAN), consulta, exportação e cancelamento.</summary>
    public class CVCTestes
    {
        /// <summary>
        /// Chassis shared by the seeded vehicle, the prior authorization and the inspections. Tests
        /// compare screen labels and PDF text against it.
        /// </summary>
        private const string Chassi = "9BWZZZ377VT004251";
        /// <summary>
        /// Folder from Apoio.NovaPasta, chosen in every save dialog, so the PDFs the tests read
        /// back are written there.
        /// </summary>
        private readonly string _pasta;

        /// <summary>
        /// Runs before each test. Later seed rows depend on the organ being moved to Salvador/BA,
        /// and the seeded vehicle relies on the BA municipality row existing.
        /// </summary>
        public CVCTestes()
        {
            _pasta = Apoio.NovaPasta();
            Apoio.Identificar();
            Banco.Executar("UPDATE Orgao SET Municipio = 'Salvador', UF = 'BA'");
            // Nulls the static _instancia field of Orgao after the UPDATE, so a value held there
            // from before is not reused with the old municipality and UF.
            typeof(Orgao).GetField("_instancia", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Banco.Executar("INSERT INTO Municipio (Nome, UF) VALUES ('Salvador', 'BA')");
            Apoio.LeitorDePdf(_pasta);
            // A single portal user who is both RT and inspector.
            // ConsultaExportaOPDFECancelaPelaBiometria relies on ListarUsuarioPortalRT returning
            // exactly this one.
            Apoio.CadastrarUsuarioPortal("rita", "1", "Rita Tecnica", rt: true, inspetor: true, numeroDENATRAN: 777);
            Portal("INSERT INTO EscopoCSV (Codigo, Nome) VALUES (1001, 'Inspeção de segurança')");
            Portal("INSERT INTO TipoCSVEscopo (CodEscopo, TipoCSV) VALUES (1001, 1)");
            // Prior authorization 501 ties the chassis to scope 1001, which the insert above maps
            // to CSV type 1.
            Portal("INSERT INTO AutorizacaoPrevia (Numero, Chassi, CodEscopo, Descricao) VALUES (501, '" + Chassi + "', 1001, 'Inspeção')");
            // Veículo novo: na base ainda sem placa.
            Portal("INSERT INTO Veiculo (Placa, Chassi, MarcaModelo, TipoVeiculo, AnoFabricacao, AnoModelo, CMT, PBT, CapacidadeCarga, Cor, Especie, Carrocaria, Combustivel) " +
                "VALUES (NULL, '" + Chassi + "', 'VW/GOL', 'AUTOMOVEL', 2024, 2025, 1.5, 1.4, 0.4, 'BRANCA', 'PASSAGEIRO', 'NAO APLICAVEL', 'GASOLINA')");
        }

        /// <summary>
        /// Runs one non-query statement on a fresh portal connection. The connection and the
        /// command are disposed right after it runs.
        /// </summary>
        private static void Portal(string sql)
        {
            using (var conexao = ZenvaTro.OIC.Servicos.Portal.Abrir())
            using (var comando = ZenvaTro.OIC.Servicos.Portal.Comando(conexao, sql))
                comando.ExecuteNonQuery();
        }

        /// <summary>Inspeção da linha de um veículo sem placa, identificado pelo chassi, com fotos do tamanho das câmeras.</summary>
        private static int InspecaoSemPlaca()
        {
            // Creates the line inspection with no plate, already in the Vistoriada state.
            int codigo = Apoio.InspecaoDaLinha(null, SituacaoInspecaoMovel.Vistoriada);
            // Marks the inspection as identified by chassis, which the screens then show in
            // lblIdentificacao.
            Banco.Executar("UPDATE InspecaoMovel SET IdentificadoPorPlaca = 0 WHERE Codigo = @p0", codigo);
            var foto = new MemoryStream();
            // A blank 320×240 bitmap is encoded as JPEG. Every photo row of this inspection
            // receives the same bytes.
            new System.Drawing.Bitmap(320, 240).Save(foto, System.Drawing.Imaging.ImageFormat.Jpeg);
            Banco.Executar("UPDATE InspecaoMovelFoto SET Foto = @p0 WHERE CodInspecaoMovel = @p1", foto.ToArray(), codigo);
            return codigo;
        }

        /// <summary>
        /// Handler for the fingerprint window. It picks the first user in cmbUsuario and clicks
        /// btnLer, so the only seeded RT is the one authenticated.
        /// </summary>
        private static Action<Form> LerDigital()
        {
            return janela =>
            {
                Apoio.Campo<ComboBox>(janela, "cmbUsuario").SelectedIndex = 0;
                Apoio.Clicar(janela, "btnLer");
            };
        }

        /// <summary>Consulta a base estadual e preenche a UF, a OS e o proprietário.</summary>
        private static void Preencher(FormCadastrarCVC tela)
        {
            // The BIN lookup may raise messages, so it runs inside Mensagens. The UF is then set
            // on the inspection object directly, not through a control.
            Apoio.Mensagens(() => Apoio.Clicar(tela, "btnConsultarBIN"));
            Apoio.Campo<InspecaoCVC>(tela, "_inspecao").Veiculo.UF = UF.Obter("BA");
            Apoio.Campo<TabControl>(tela, "tabControl1").SelectedTab = Apoio.Campo<TabPage>(tela, "tbpProprietario");
            var os = Apoio.Campo<TextBox>(tela, "txtOS");
            // The OS text is set while txtOS has focus, and focus then moves to txtNF. This makes
            // txtOS lose focus, so handlers that run on leaving it see "OS-56".
            os.Focus();
            os.Text = "OS-56";
            Apoio.Campo<TextBox>(tela, "txtNF").Focus();
            var proprietario = Apoio.Campo<Proprietario>(tela, "proprietario1");
            Apoio.Campo<TextBox>(proprietario, "txtNome").Text = "Joao Pereira";
            Apoio.Campo<TextBox>(proprietario, "txtDocumento").Text = "52998224725";
        }

        /// <summary>CSV do veículo sem placa pela lista de pendentes, como no cadastro do CSV; o CVC segue o envio.</summary>
        private static void PreencherCSV(FormCadastrarCSVNovo tela)
        {
            // The scope list is a CheckedListBox nested inside the listaEscopos user control. The
            // first scope is checked.
            var escopos = Apoio.Campo<CheckedListBox>(Apoio.Campo<Control>(tela, "listaEscopos"), "lstEscopos");
            escopos.SetItemChecked(0, true);
            Apoio.Campo<MaskedTextBox>(tela, "mskCPF").Text = "52998224725";
            // UF is chosen before the BIN lookup, and chosen again after the lookup and tab
            // switch, in case the lookup reloads the combo.
            Apoio.Campo<ComboBox>(tela, "cmbUFVeiculo").SelectedValue = "BA";
            Apoio.Clicar(tela, "btnConsultarBIN");
            Apoio.Campo<TabControl>(tela, "tabControl1").SelectedTab = Apoio.Campo<TabPage>(tela, "tabDadosAtuais");
            // Pumps pending messages after the tab change, so controls on the newly shown page are
            // ready before their values are set.
            Application.DoEvents();
            Apoio.Campo<ComboBox>(tela, "cmbCategoriaVeiculo").SelectedIndex = 0;
            Apoio.Campo<ComboBox>(tela, "cmbUFVeiculo").SelectedValue = "BA";
            Apoio.Campo<ComboBox>(tela, "cmbMunicipioVeiculo").SelectedIndex = 0;
            Apoio.Campo<TextBox>(tela, "txtNFVeiculo").Text = "NF-123";
            Apoio.Campo<TabControl>(tela, "tabControl1").SelectedTab = Apoio.Campo<TabPage>(tela, "tbpProprietario");
            Application.DoEvents();
            Apoio.Campo<ComboBox>(tela, "cbxInspetorPortal").SelectedIndex = 0;
            Apoio.Campo<ComboBox>(tela, "cbxResponsavelPortal").SelectedIndex = 0;
            var dono = Apoio.Campo<Control>(tela, "proprietario1");
            Apoio.Campo<TextBox>(dono, "txtNome").Text = "Joao Pereira";
            Apoio.Campo<TextBox>(dono, "txtDocumento").Text = "52998224725";
            Apoio.Campo<TextBox>(tela, "txtOS").Text = "OS-55";
            // Forces the send button visible instead of waiting for the DETRAN reprovation check,
            // as Esperar does for the CVC screen.
            Apoio.Campo<Button>(tela, "btnSalvarUGC").Visible = true;
            // Runs the validation handlers of all child controls, so the values typed above are
            // validated before the save click.
            tela.ValidateChildren();
        }

        /// <summary>Tela do CVC aberta para a cópia da inspeção da linha, esperando a consulta de reprovação no DETRAN.</summary>
        private static FormCadastrarCVC Abrir(int codigo)
        {
            // Opens the screen with no Serpro CSV and no CSV number, and shows it. Esperar is
            // needed because the send buttons appear only after the asynchronous DETRAN check.
            var tela = new FormCadastrarCVC(InspecaoMovelCSV.BuscarInspecaoMovelCSV(codigo), (InspecaoCSVSerpro)null, null);
            tela.Show();
            Esperar(tela);
            return tela;
        }

        /// <summary>Espera a consulta de reprovação no DETRAN, que mostra os botões de envio.</summary>
        private static void Esperar(Form tela)
        {
            // Polls at most 100 times with 50 ms sleeps, about 5 seconds, pumping messages each
            // time. It returns silently if btnSalvarUGC never becomes visible.
            for (int i = 0; i < 100 && !Apoio.Campo<Button>(tela, "btnSalvarUGC").Visible; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        [Fact]
        public void DepoisDoCSVOCVCEnviadoAoDETRANDevolveOPDF()
        {
            int codigo = InspecaoSemPlaca();
            string aberto = null, proprietario = null;
            using (var painel = new FormPainelMELMELIN())
            {
                painel.Show();
                // Selecting "CSV" in the panel makes btnCadastrar open FormCadastrarCSVNovo, whose
                // save then chains into the CVC screen.
                Apoio.Campo<ComboBox>(painel, "cmbCadastro").SelectedItem = "CSV";
                Application.DoEvents();
                Apoio.Mensagens(() => Apoio.Clicar(painel, "btnCadastrar"), DialogResult.Yes, tela =>
                {
                    PreencherCSV((FormCadastrarCSVNovo)tela);
                    Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarUGC"), DialogResult.Yes, Apoio.EscolherPasta(_pasta), cvc =>
                    {
                        // Captures the screen type and identification from inside the nested
                        // handler, because the CVC window is closed before the outer using ends.
                        aberto = cvc.GetType().Name + " " + Apoio.Campo<Label>(cvc, "lblIdentificacao").Text;
                        proprietario = Apoio.Campo<InspecaoCVC>(cvc, "_inspecao").NomeProprietario;
                        // Fechada pela resposta, como o Close de dentro de um relógio não a fecha sob o Mono.
                        cvc.DialogResult = DialogResult.Cancel;
                    });
                });
            }
            // O CSV passa ao CVC uma cópia homologada da inspeção da linha, que o CVC retoma aqui.
            Assert.Equal("FormCadastrarCVC " + Chassi, aberto);
            Assert.Equal("Joao Pereira", proprietario);
            // The homologated copy is expected at the next code. For example, line inspection 7
            // gives copy 8.
            int copia = codigo + 1;
            Assert.Equal(SituacaoInspecaoMovel.Homologada, InspecaoMovelCSV.BuscarInspecaoMovelCSV(copia).Situacao);
            using (var tela = Abrir(copia))
            {
                Preencher(tela);
                // Opening the visualization tab must raise no message. It writes cvc_<copy>.html
                // under the zenvatro folder, which is then checked for the model.
                Assert.Empty(Apoio.Mensagens(() => Apoio.Campo<TabControl>(tela, "tabControl1").SelectedTab = Apoio.Campo<TabPage>(tela, "tbpVisualizacao")));
                Assert.Contains("VW/GOL", File.ReadAllText(Path.Combine("zenvatro", "cvc_" + copia + ".html")));
                // The send is answered Yes, then the fingerprint window is handled by LerDigital
                // and the folder is chosen. The only message expected is the RT-as-inspector
                // question.
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarUGC"), DialogResult.Yes, LerDigital(), Apoio.EscolherPasta(_pasta));
                Assert.Equal(new[] { "O Responsável Técnico também deve constar como Inspetor?" }, mensagens);
                Assert.Equal("Rita Tecnica", Apoio.Campo<Label>(tela, "lblNomeRT").Text);
            }
            // Reads back the PDF the send wrote to the chosen folder and extracts its text for the
            // number and owner checks.
            string pdf = Leitor.Texto(File.ReadAllBytes(_pasta + "\\1-CVC1.pdf"));
            Assert.Contains("000000001-", pdf);
            Assert.Contains("Joao Pereira", pdf);
            // After the send, the copy moves from Homologada to Concluida.
            Assert.Equal(SituacaoInspecaoMovel.Concluida, InspecaoMovelCSV.BuscarInspecaoMovelCSV(copia).Situacao);
        }

        [Fact]
        public void ConsultaExportaOPDFECancelaPelaBiometria()
        {
            // Builds and sends the certificate through the business layer, without the screen.
            // Single throws unless exactly one portal RT exists.
            var cvc = new InspecaoCVC(InspecaoMovelCSV.BuscarInspecaoMovelCSV(InspecaoSemPlaca())) { NomeProprietario = "Joao Pereira" };
            cvc.AutenticarResponsavelTecnico(Usuario.ListarUsuarioPortalRT().Single());
            cvc.SalvarDETRAN(false);
            using (var tela = new FormRelatorioCVC())
            {
                tela.Show();
                Apoio.Clicar(tela, "btnLimpar");
                Apoio.Campo<MaskedTextBox>(tela, "mskChassi").Text = Chassi;
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar"));
                var grade = Apoio.Campo<DataGridView>(tela, "gridMestre");
                // Filtering by chassis must yield exactly one row. Column 4 holds the status text.
                Assert.Equal(1, grade.Rows.Count);
                Assert.Equal("Aprovado", grade[4, 0].Value);

                // Export answers OK and picks the folder. The file is CertificadoCVC plus the
                // certificate number, and its text must contain the chassis.
                var mensagens = Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Exportar"), DialogResult.OK, Apoio.EscolherPasta(_pasta));
                Assert.Equal(new[] { "Certificado exportado com sucesso." }, mensagens);
                Assert.Contains(Chassi, Leitor.Texto(File.ReadAllBytes(Path.Combine(_pasta, "CertificadoCVC" + cvc.NumeroCVC + ".pdf"))));

                // Clicks the column with an empty name before btnDesativar. The cancellation that
                // follows reports one certificate and flips column 4 to "Cancelado".
                Apoio.ClicarColuna(grade, "");
                mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnDesativar"), DialogResult.OK, LerDigital());
                Assert.Equal(new[] { "1 Certificado(s) cancelado(s) com sucesso." }, mensagens);
                Assert.Equal("Cancelado", grade[4, 0].Value);
            }
        }

        /// <summary>
        /// The full chassis yields no identification error and the test continues. The chassis one
        /// character short yields the identification error, and the test ends after the first save
        /// attempt.
        /// </summary>
        [Theory]
        [InlineData(Chassi, "")]
        [InlineData("9BWZZZ377VT00425", "Digite um chassi contendo apenas letras e números, sendo no mínimo 3 e no máximo 21 caracteres.")]
        public void SalvarLocalmenteExigeOsCamposEGuardaParaRetomar(string chassi, string erroIdentificacao)
        {
            int codigo = InspecaoSemPlaca();
            // The UPDATE has no WHERE, so every InspecaoMovel row takes the case's chassis.
            Banco.Executar("UPDATE InspecaoMovel SET Chassi = @p0", chassi);
            using (var tela = Abrir(codigo))
            {
                var erros = Apoio.Campo<ErrorProvider>(tela, "errorProvider1");
                // Saving with nothing filled shows one generic message, and the errors land on the
                // individual controls checked below.
                Assert.Equal(new[] { "Verifique o preenchimento do formulário!" }, Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarLocalmente")));
                Assert.Equal(erroIdentificacao, erros.GetError(Apoio.Campo<Control>(tela, "pnlIdentificacao")));
                Assert.Equal("Selecione o tipo de veículo.", erros.GetError(Apoio.Campo<Control>(tela, "cmbTipoVeiculo")));
                Assert.Equal("Digite/Selecione a Ordem de Serviço.", erros.GetError(Apoio.Campo<Control>(tela, "txtOS")));
                if (erroIdentificacao.Length > 0)
                    return;

                Preencher(tela);
                // 2001 characters is one over the 2000 limit, so the save reports the observation
                // error instead of succeeding.
                Apoio.Campo<InspecaoCVC>(tela, "_inspecao").Observacao = new string('x', 2001);
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarLocalmente"));
                Assert.Equal("A observação deve conter no máximo 2000 caracteres.", erros.GetError(Apoio.Campo<Control>(tela, "txtObservacao")));
                Apoio.Campo<InspecaoCVC>(tela, "_inspecao").Observacao = "Sem avarias";
                Assert.Equal(new[] { "Inspeção salva com sucesso!" }, Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarLocalmente")));
            }
            // Reopening the same inspection shows that the local save kept the OS, the make from
            // the BIN lookup and the observation.
            using (var tela = Abrir(codigo))
            {
                var inspecao = Apoio.Campo<InspecaoCVC>(tela, "_inspecao");
                Assert.Equal("OS-56", inspecao.NumeroOS);
                Assert.Equal("VW/GOL", inspecao.Veiculo.Marca.Nome);
                Assert.Equal("Sem avarias", inspecao.Observacao);
            }
        }

        [Fact]
        public void CorrecaoDoChassiRecusaChassiInvalidoERecomecaOVeiculo()
        {
            int codigo = InspecaoSemPlaca();
            using (var tela = Abrir(codigo))
            {
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnConsultarBIN"));
                // The correction dialog first gets a 15-character chassis. Confirm leaves
                // DialogResult at None, so the dialog stays open, and the 17-character value is
                // then accepted.
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnCorrigirChassi"), DialogResult.Yes, janela =>
                {
                    Apoio.Campo<TextBox>(janela, "txtIdentificacao").Text = "9BWZZZ377VT0042";
                    Apoio.Clicar(janela, "btnConfirmar");
                    Assert.Equal(DialogResult.None, janela.DialogResult);
                    Apoio.Campo<TextBox>(janela, "txtIdentificacao").Text = "9BWZZZ377VT004252";
                    Apoio.Clicar(janela, "btnConfirmar");
                });
                var inspecao = Apoio.Campo<InspecaoCVC>(tela, "_inspecao");
                Assert.Equal("9BWZZZ377VT004252", inspecao.Veiculo.Chassi);
                // A corrected chassis clears the vehicle's make and the BIN lookup number, so the
                // vehicle data must be looked up again. The new chassis is also written to the
                // stored inspection.
                Assert.Null(inspecao.Veiculo.Marca);
                Assert.Null(inspecao.NumeroConsultaBIN);
                Assert.Equal("9BWZZZ377VT004252", Apoio.Campo<Label>(tela, "lblIdentificacao").Text);
                Assert.Equal("9BWZZZ377VT004252", InspecaoMovelCSV.BuscarInspecaoMovelCSV(codigo).Chassi.Valor);
            }
        }

        [Fact]
        public void SalvoLocalmenteDaConsultaDoCSVAntigoERetomadoAoEmitirDeNovoEEnviadoUmaVez()
        {
            int codigo = InspecaoSemPlaca();
            // Marks the inspection as concluded with CSV 501. The portal row below gives the CSV
            // report a result for this chassis.
            Banco.Executar("UPDATE InspecaoMovel SET NumeroCSV = 501, Situacao = @p0 WHERE Codigo = @p1", (int)SituacaoInspecaoMovel.Concluida, codigo);
            Portal("INSERT INTO InspecaoCSV (NumeroCSV, DigitoVerificador, CodOrgao, DataInspecao, DataEmissao, Situacao, Proprietario, Placa, Chassi, CodTipo, NomeTipo) " +
                "VALUES (501, 7, 10, '2026-12-01 10:00:00', '2026-12-01 11:00:00', 1, 'Maria Souza', NULL, '" + Chassi + "', 2, 'Modificação')");
            string retomada = null;
            using (var busca = new FormRelatorioCSV())
            {
                busca.Show();
                Apoio.Campo<MaskedTextBox>(busca, "mskChassi").Text = Chassi;
                Apoio.Mensagens(() => Apoio.Clicar(busca, "btnPesquisar"));
                // Clicks "Emitir CVC" in the report grid, answers Yes, waits for the send buttons
                // and runs the given action. The window is closed by setting DialogResult to
                // Cancel.
                Action<Action<Form>> emitirCVC = acao => Apoio.Mensagens(() => Apoio.ClicarColuna(Apoio.Campo<DataGridView>(busca, "gridMestre"), "Emitir CVC"), DialogResult.Yes, cvc =>
                {
                    Esperar(cvc);
                    acao(cvc);
                    cvc.DialogResult = DialogResult.Cancel;
                });
                emitirCVC(cvc =>
                {
                    Preencher((FormCadastrarCVC)cvc);
                    Apoio.Mensagens(() => Apoio.Clicar(cvc, "btnSalvarLocalmente"));
                });
                // The second emission must reopen the locally saved draft, with its OS and owner,
                // before sending it.
                emitirCVC(cvc =>
                {
                    retomada = Apoio.Campo<InspecaoCVC>(cvc, "_inspecao").NumeroOS + " " + Apoio.Campo<InspecaoCVC>(cvc, "_inspecao").NomeProprietario;
                    Apoio.Mensagens(() => Apoio.Clicar(cvc, "btnSalvarUGC"), DialogResult.Yes, LerDigital(), Apoio.EscolherPasta(_pasta));
                });
            }
            Assert.Equal("OS-56 Joao Pereira", retomada);
            // The search finds exactly one certificate while the local InspecaoCVC table holds no
            // rows. Saving locally and then sending thus leaves one certificate, not one per
            // opening.
            Assert.Single(InspecaoCVC.Buscar(null, null, DateTime.MinValue, DateTime.MaxValue));
            Assert.Equal(0L, Banco.Escalar("SELECT COUNT(*) FROM InspecaoCVC"));
        }

        [Fact]
        public void EmitidoDaConsultaDoCSVAntigoTrazONumeroEOProprietarioDoCSV()
        {
            var movel = InspecaoMovelCSV.BuscarInspecaoMovelCSV(InspecaoSemPlaca());
            // The CSV object carries number 41 but the third argument is 42. The inspection and
            // txtNumeroCSV take 42, while the owner name comes from the CSV object.
            using (var tela = new FormCadastrarCVC(movel, new InspecaoCSV { NumeroCSV = 41, NomeProprietario = "Maria Souza", DocumentoProprietario = "52998224725" }, 42))
            {
                tela.Show();
                var inspecao = Apoio.Campo<InspecaoCVC>(tela, "_inspecao");
                Assert.Equal(42, inspecao.NumeroCSV);
                Assert.Equal("Maria Souza", inspecao.NomeProprietario);
                Assert.Equal("42", Apoio.Campo<TextBox>(tela, "txtNumeroCSV").Text);
            }
        }
    }
}
