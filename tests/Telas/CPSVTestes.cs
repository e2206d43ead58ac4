/*
 * Drives the CPSV screens for an inspection coming from the line: open the registration form, fill
 * it, save it locally or send it to the DETRAN with a biometric reading, correct the plate, then
 * search, export and cancel certificates. The constructor prepares a per-test folder, the PDF
 * reader, one portal user who is both technical lead and inspector, and a vehicle row for plate
 * ABC1D23; the tests expect the BIN lookup to fill in its VW/GOL make. Abrir waits for the form's
 * asynchronous start-up, and Preencher supplies the minimum data needed to save.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN.Relatorios;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos;
using Leitor = ZenvaTro.OIC.Testes.Geradores.Leitor;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>CPSV: cadastro da inspeção da linha (salvar, enviar ao DETRAN), consulta, exportação e cancelamento.</summary>
    public class CPSVTestes
    {
        /// <summary>
        /// Folder made for this test run; the folder-picker dialogs answer with it, and the PDFs
        /// produced are read back from it.
        /// </summary>
        private readonly string _pasta;

        public CPSVTestes()
        {
            _pasta = Apoio.NovaPasta();
            Apoio.Identificar();
            Apoio.LeitorDePdf(_pasta);
            Apoio.CadastrarUsuarioPortal("rita", "1", "Rita Tecnica", rt: true, inspetor: true, numeroDENATRAN: 777);
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "INSERT INTO Veiculo (Placa, Chassi, MarcaModelo, TipoVeiculo, AnoFabricacao, AnoModelo, Cor, Especie, Carrocaria, Combustivel) " +
                "VALUES ('ABC1D23', '9BWZZZ377VT004251', 'VW/GOL', 'AUTOMOVEL', 2015, 2016, 'PRATA', 'PASSAGEIRO', 'NAO APLICAVEL', 'ALCOOL/GASOLINA')"))
                comando.ExecuteNonQuery();
        }

        /// <summary>
        /// Handles the biometric reading window: it picks the first user listed, the single portal
        /// user set up in the constructor, and clicks Ler.
        /// </summary>
        private static Action<Form> LerDigital()
        {
            return janela =>
            {
                Apoio.Campo<ComboBox>(janela, "cmbUsuario").SelectedIndex = 0;
                Apoio.Clicar(janela, "btnLer");
            };
        }

        /// <summary>Tela de cadastro aberta para a inspeção da linha, esperando a consulta de reprovação no DETRAN.</summary>
        private static FormCadastrarCPSV Abrir(int codigo)
        {
            // Polls up to 100 times with 50 ms pauses, about five seconds in total, pumping UI
            // events until the DETRAN send button appears. It returns even if the button never
            // appears, so callers that depend on it assert it.
            var tela = new FormCadastrarCPSV(InspecaoMovelCSV.BuscarInspecaoMovelCSV(codigo));
            tela.Show();
            for (int i = 0; i < 100 && !Apoio.Campo<Button>(tela, "btnSalvarUGC").Visible; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return tela;
        }

        /// <summary>
        /// Any messages from the BIN lookup are swallowed. The UF is then set straight on the
        /// private _inspecao object instead of through a control.
        /// </summary>
        private static void Preencher(FormCadastrarCPSV tela)
        {
            Apoio.Mensagens(() => Apoio.Clicar(tela, "btnConsultarBIN"));
            var inspecao = Apoio.Campo<InspecaoCPSV>(tela, "_inspecao");
            inspecao.Veiculo.UF = UF.Obter("RS");
            Apoio.Campo<TabControl>(tela, "tabControl1").SelectedTab = Apoio.Campo<TabPage>(tela, "tbpProprietario");
            var os = Apoio.Campo<TextBox>(tela, "txtOS");
            // Focus goes to the service-order box before the text is typed and then moves to
            // txtNF, so the box loses focus as it would when a user leaves the field.
            os.Focus();
            os.Text = "15";
            Apoio.Campo<TextBox>(tela, "txtNF").Focus();
            var proprietario = Apoio.Campo<Proprietario>(tela, "proprietario1");
            Apoio.Campo<TextBox>(proprietario, "txtNome").Text = "Maria Souza";
            Apoio.Campo<TextBox>(proprietario, "txtDocumento").Text = "52998224725";
        }

        [Fact]
        public void CadastroDaLinhaEnviaAoDETRANEDevolveOPDF()
        {
            int codigo = Apoio.InspecaoDaLinha("ABC1D23", SituacaoInspecaoMovel.Vistoriada);
            using (var tela = Abrir(codigo))
            {
                Assert.True(Apoio.Campo<Button>(tela, "btnSalvarUGC").Visible);
                Preencher(tela);
                // Opening the preview tab must raise no message and writes an HTML file that
                // contains the vehicle's make.
                Assert.Empty(Apoio.Mensagens(() => Apoio.Campo<TabControl>(tela, "tabControl1").SelectedTab = Apoio.Campo<TabPage>(tela, "tbpVisualizacao")));
                // Sem a pasta comum de programas (Mono), a visualização fica na pasta "zenvatro" da pasta atual.
                Assert.Contains("VW/GOL", File.ReadAllText(Path.Combine("zenvatro", "cpsv_" + codigo + ".html")));
                // The confirmation is answered Yes, then the biometric window and the folder
                // picker are handled in that order; the only message left is the question about
                // also listing the technical lead as inspector.
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarUGC"), DialogResult.Yes, LerDigital(), Apoio.EscolherPasta(_pasta));
                Assert.Equal(new[] { "O Responsável Técnico também deve constar como Inspetor?" }, mensagens);
                Assert.Equal("Rita Tecnica", Apoio.Campo<Label>(tela, "lblNomeRT").Text);
            }
            // The PDF is named from the inspection code plus "-CPSV1". A successful send also
            // takes the inspection off the pending list.
            string pdf = Leitor.Texto(File.ReadAllBytes(_pasta + "\\" + codigo + "-CPSV1.pdf"));
            Assert.Contains("000000001-", pdf);
            Assert.Contains("Maria Souza", pdf);
            Assert.DoesNotContain(InspecaoMovelCSV.ListarPendentes(), i => i.Codigo == codigo);
        }

        [Fact]
        public void SalvarLocalmenteExigeOsCamposEGuardaParaRetomar()
        {
            int codigo = Apoio.InspecaoDaLinha("ABC1D23", SituacaoInspecaoMovel.Vistoriada);
            using (var tela = Abrir(codigo))
            {
                // With nothing filled in, the save is refused: the vehicle type and service order
                // show errors, while the identification panel shows none.
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarLocalmente"));
                Assert.Equal(new[] { "Verifique o preenchimento do formulário!" }, mensagens);
                var erros = Apoio.Campo<ErrorProvider>(tela, "errorProvider1");
                Assert.Equal("", erros.GetError(Apoio.Campo<Control>(tela, "pnlIdentificacao")));
                Assert.Equal("Selecione o tipo de veículo.", erros.GetError(Apoio.Campo<Control>(tela, "cmbTipoVeiculo")));
                Assert.Equal("Digite/Selecione a Ordem de Serviço.", erros.GetError(Apoio.Campo<Control>(tela, "txtOS")));

                Preencher(tela);
                Assert.Equal(new[] { "Inspeção salva com sucesso!" }, Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarLocalmente")));
            }
            // Opening a second form on the same code shows that the local save kept the service
            // order and the vehicle make.
            using (var tela = Abrir(codigo))
            {
                var inspecao = Apoio.Campo<InspecaoCPSV>(tela, "_inspecao");
                Assert.Equal("15", inspecao.NumeroOS);
                Assert.Equal("VW/GOL", inspecao.Veiculo.Marca.Nome);
            }
        }

        [Fact]
        public void CorrecaoDePlacaRecusaPlacaInvalidaERecomecaOVeiculo()
        {
            int codigo = Apoio.InspecaoDaLinha("ABC1D23", SituacaoInspecaoMovel.Vistoriada);
            using (var tela = Abrir(codigo))
            {
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnConsultarBIN"));
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnCorrigirPlaca"), DialogResult.Yes, janela =>
                {
                    // "AB12" is refused and the dialog stays open with DialogResult.None; only the
                    // valid plate closes it.
                    Apoio.Campo<TextBox>(janela, "txtIdentificacao").Text = "AB12";
                    Apoio.Clicar(janela, "btnConfirmar");
                    Assert.Equal(DialogResult.None, janela.DialogResult);
                    Apoio.Campo<TextBox>(janela, "txtIdentificacao").Text = "XYZ9876";
                    Apoio.Clicar(janela, "btnConfirmar");
                });
                var inspecao = Apoio.Campo<InspecaoCPSV>(tela, "_inspecao");
                Assert.Equal("XYZ9876", inspecao.Veiculo.Placa.Valor);
                // A new plate clears the vehicle data that came from the lookup, such as the make,
                // and the new plate is also stored on the line inspection.
                Assert.Null(inspecao.Veiculo.Marca);
                Assert.Equal("XYZ9876", InspecaoMovelCSV.BuscarInspecaoMovelCSV(codigo).PlacaLogica.Valor);
            }
        }

        [Fact]
        public void ConsultaExportaOPDFECancelaPelaBiometria()
        {
            int codigo = Apoio.InspecaoDaLinha("ABC1D23", SituacaoInspecaoMovel.Vistoriada);
            // The certificate is created through the business classes, authenticated by the single
            // RT user and sent, so the search form starts with one approved row.
            var cpsv = new InspecaoCPSV(InspecaoMovelCSV.BuscarInspecaoMovelCSV(codigo)) { NomeProprietario = "Maria Souza" };
            cpsv.AutenticarResponsavelTecnico(Usuario.ListarUsuarioPortalRT().Single());
            cpsv.SalvarDETRAN(false);
            using (var tela = new FormRelatorioCPSV())
            {
                tela.Show();
                // Filters are cleared first, so only the plate limits the search.
                Apoio.Clicar(tela, "btnLimpar");
                Apoio.Campo<MaskedTextBox>(tela, "mskPlaca").Text = "ABC1D23";
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar"));
                var grade = Apoio.Campo<DataGridView>(tela, "gridMestre");
                Assert.Equal(1, grade.Rows.Count);
                // Column 4 is read by position and holds the certificate status.
                Assert.Equal("Aprovado", grade[4, 0].Value);

                var mensagens = Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Exportar"), DialogResult.OK, Apoio.EscolherPasta(_pasta));
                Assert.Equal(new[] { "Certificado exportado com sucesso." }, mensagens);
                Assert.Contains("ABC1D23", Leitor.Texto(File.ReadAllBytes(Path.Combine(_pasta, "CertificadoCPSV" + cpsv.NumeroCPSV + ".pdf"))));

                // Clicking the column with an empty header marks the row before the deactivate
                // button is used.
                Apoio.ClicarColuna(grade, "");
                mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnDesativar"), DialogResult.OK, LerDigital());
                Assert.Equal(new[] { "1 Certificado(s) cancelado(s) com sucesso." }, mensagens);
                Assert.Equal("Cancelado", grade[4, 0].Value);

                Apoio.ClicarColuna(grade, "");
                // The same row is now cancelled, so a second deactivation is refused with a list
                // of the certificates that cannot be deactivated.
                mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnDesativar"));
                Assert.StartsWith("Os seguintes Certificados não podem ser desativados", mensagens.Single());
            }
        }
    }
}
