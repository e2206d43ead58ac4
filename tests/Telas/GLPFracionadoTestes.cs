/*
 * Drives the GLP fracionado screens against the portal database. Helpers insert inspections and
 * numbering orders with plain SQL, open the search screen, click grid columns and answer system
 * file and folder dialogs. Tests then check grid cells, message texts, rows read back from the
 * portal and text from generated PDFs. Opening of files and links is observed through a stub
 * xdg-open, placed at the front of PATH, that writes its argument to a file. The last tests call
 * the business class directly to see when an order moves from EC to FI.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using ZenvaTro.OIC.CertificadosMELMELIN.Relatorios;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;
using Leitor = ZenvaTro.OIC.Testes.Geradores.Leitor;
using GLPNegocio = ZenvaTro.OIC.Negocio.InspecaoGLPFracionado;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>GLP fracionado: consulta, impressões, cancelamento, imagem e boleto; pedidos e ordens de numeração.</summary>
    public class GLPFracionadoTestes
    {
        private readonly string _pasta;

        /// <summary>
        /// Each test gets its own folder for the stub viewer, images and saved PDFs. Two portal
        /// users are registered in order, a technical responsible and an inspector, each with a
        /// CREA number. Inspections refer to codes 1 and 2, and the certificate test expects these
        /// two names in the signatures.
        /// </summary>
        public GLPFracionadoTestes()
        {
            _pasta = Apoio.NovaPasta();
            Apoio.Identificar();
            Apoio.CadastrarUsuarioPortal("ana", "x", "Ana Souza", rt: true, crea: "CREA-RS 1234");
            Apoio.CadastrarUsuarioPortal("bruno", "x", "Bruno Lima", inspetor: true, crea: "CREA-RS 5678");
        }

        #region Apoio

        /// <summary>
        /// Runs one statement on a new portal connection and returns ExecuteScalar's result: the
        /// first column of the first row for a select.
        /// </summary>
        private static object Portal(string sql, params object[] valores)
        {
            using (var conexao = ZenvaTro.OIC.Servicos.Portal.Abrir())
            using (var comando = ZenvaTro.OIC.Servicos.Portal.Comando(conexao, sql, valores))
                return comando.ExecuteScalar();
        }

        /// <summary>Inspeção registrada no portal (responsável técnico 1, inspetor 2).</summary>
        private static void Inspecao(int numeroGLP, bool civ, string placa, SituacaoGLP situacao = SituacaoGLP.Aprovado, string boleto = null)
        {
            // Several values are derived from numeroGLP: for 501, the boleto number is 9501, the
            // report number is RI-501 and the certificate number is the string 7000501. Organism
            // 10, the dates, owner and chassis are fixed, so inspections differ only in number,
            // type, plate, situation and boleto link.
            Portal("INSERT INTO InspecaoGLPFracionado (CodOrgao, NumeroGLP, NumeroBoleto, URLBoleto, RelatorioNumeroInspecao, TipoCIV, DataInspecao, DataValidade, Situacao, NumeroCertificado, Proprietario, CPFCNPJ, Placa, Chassi, " +
                "Renavam, AnoFabricacao, Marca, Modelo, TipoEspecie, TipoCarroceria, QuantidadeInspecao, CodResponsavelTecnico, CodInspetor) VALUES (10, @p0, @p1, @p2, @p3, @p4, '2024-03-15 10:00:00', '2025-03-15 00:00:00', @p5, @p6, " +
                "'Gás Zanetti Ltda', '11222333000181', @p7, '9BWZZZ377VT004251', '00123456789', '2015', 'VW', '24.280', 'CARGA', 'TANQUE', 3, 1, 2)",
                numeroGLP, 9000 + numeroGLP, boleto, "RI-" + numeroGLP, civ, (int)situacao, "7000" + numeroGLP, placa);
        }

        /// <summary>Ordem de confecção como o portal e a gráfica a deixaram.</summary>
        private static void Ordem(int numero, string situacao, int? inicioCIV = null, int? fimCIV = null, int? inicioSelo = null, int? fimSelo = null)
        {
            // The request date is also used as the status date, and the status code is also used
            // as its description. Quantities are fixed at 10 CIV and 10 selo, and the ranges stay
            // null unless given.
            Portal("INSERT INTO SolicitacaoNumeracaoGLP (NumeroOrdemConfeccao, CodOrgao, DataSolicitado, QuantidadeCIV, QuantidadeCIPP, QuantidadeSelo, QuantidadePlaca, Status, DescricaoStatus, DataStatus, " +
                "NumeroInicialCiv, NumeroFinalCiv, NumeroInicialSelo, NumeroFinalSelo) VALUES (@p0, 10, @p1, 10, 0, 10, 0, @p2, @p2, @p1, @p3, @p4, @p5, @p6)",
                numero, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), situacao, inicioCIV, fimCIV, inicioSelo, fimSelo);
        }

        /// <summary>
        /// Returns the shown screen after a plate search; the caller disposes it.
        /// </summary>
        private static FormRelatorioGLPFracionado Consulta(string placa)
        {
            var tela = new FormRelatorioGLPFracionado(false);
            tela.Show();
            Apoio.Campo<MaskedTextBox>(tela, "mskPlaca").Text = placa;
            Apoio.Clicar(tela, "btnPesquisar");
            return tela;
        }

        private static object Celula(Form tela, string coluna, int linha = 0)
        {
            return Apoio.Celula(Apoio.Campo<DataGridView>(tela, "gridMestre"), coluna, linha);
        }

        private static void ClicarColuna(Form tela, string coluna, int linha = 0)
        {
            var grade = Apoio.Campo<DataGridView>(tela, "gridMestre");
            // First throws if no column has that header text.
            var indice = grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == coluna).Index;
            grade.CurrentCell = grade[indice, linha];
            // OnCellClick is protected, so it is called through reflection to raise CellClick as a
            // mouse click would. Setting CurrentCell first gives handlers that read the current
            // row the right row.
            grade.GetType().GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grade, new object[] { new DataGridViewCellEventArgs(indice, linha) });
        }

        /// <summary>Responde a janela de escolha de pasta ou de arquivo do sistema com o caminho.</summary>
        private static void Escolher(Form dialogo, string caminho)
        {
            // The dialog form's private owner field holds the component that opened it. A
            // FolderBrowserDialog is answered by setting its path and closing with OK. Anything
            // else is treated as a FileDialog: the path is typed into its private file name box
            // and its open/save button is clicked. These private field names belong to the Windows
            // Forms implementation in use; if one is missing, GetField returns null and the next
            // call throws.
            var dono = dialogo.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo);
            if (dono is FolderBrowserDialog pasta)
            {
                pasta.SelectedPath = caminho;
                dialogo.DialogResult = DialogResult.OK;
                return;
            }
            ((Control)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dono)).Text = caminho;
            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dono)).PerformClick();
        }

        /// <summary>Põe no PATH um xdg-open que anota o que mandaram abrir; devolve o arquivo das anotações.</summary>
        private string VisualizadorDoSistema()
        {
            string bin = Path.Combine(_pasta, "bin");
            Directory.CreateDirectory(bin);
            string anotacoes = Path.Combine(_pasta, "aberto.txt");
            // The script appends its first argument to aberto.txt, one line per call.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + anotacoes + "\"\n");
            // WaitForExit ensures the script is executable before any code can launch it.
            System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(bin, "xdg-open") + "\"").WaitForExit();
            // Putting the folder before the rest of PATH means this xdg-open is found before any
            // installed one; the change lasts for the rest of the process.
            Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            return anotacoes;
        }

        private static string Aberto(string anotacoes)
        {
            // The stub runs in its own process, so the file is polled up to 40 times at 100 ms,
            // about four seconds. If the file never appears, ReadAllText throws. Trim drops the
            // newline that echo adds.
            for (int i = 0; i < 40 && !File.Exists(anotacoes); i++)
                System.Threading.Thread.Sleep(100);
            return File.ReadAllText(anotacoes).Trim();
        }

        #endregion

        /// <summary>
        /// 501 is a CIV inspection with plate ABC1D23 and is shown as type CIV-TFGLP; 502 has
        /// another plate and must not appear. An approved inspection with no image offers Cancelar
        /// and Anexar.
        /// </summary>
        [Fact]
        public void ConsultaPelaPlacaMostraAInspecaoESuasAcoes()
        {
            Inspecao(501, true, "ABC1D23");
            Inspecao(502, false, "XYZ9A88");
            using (var tela = Consulta("ABC1D23"))
            {
                Assert.Equal(1, Apoio.Campo<DataGridView>(tela, "gridMestre").Rows.Count);
                Assert.Equal(501, Celula(tela, "Número GLP"));
                Assert.Equal("CIV-TFGLP", Celula(tela, "Tipo GLP"));
                Assert.Equal(SituacaoGLP.Aprovado, Celula(tela, "Situação"));
                Assert.Equal("9BWZZZ377VT004251", Celula(tela, "Chassi"));
                Assert.Equal("Cancelar", Celula(tela, "Cancelar"));
                Assert.Equal("Anexar", Celula(tela, "Imagem"));
            }
        }

        /// <summary>
        /// A search with no filter is refused, with the error on nudGLP and no rows.
        /// </summary>
        [Fact]
        public void ConsultaSemNenhumFiltroERecusada()
        {
            Inspecao(501, true, "ABC1D23");
            using (var tela = new FormRelatorioGLPFracionado(false))
            {
                tela.Show();
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar"));
                Assert.Equal("Verifique o preenchimento do formulário!", mensagens.Single());
                Assert.Equal("No mínimo um campo deve ser preenchido!", Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, "nudGLP")));
                Assert.Equal(0, Apoio.Campo<DataGridView>(tela, "gridMestre").Rows.Count);

                // Um chassi incompleto é recusado, e não deixado de fora da busca.
                Apoio.Campo<MaskedTextBox>(tela, "mskChassi").Text = "9BWZZZ";
                // A partly typed chassis is refused rather than ignored, so the grid stays empty.
                Assert.Equal("Verifique o preenchimento do formulário!", Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar")).Single());
                Assert.Equal(0, Apoio.Campo<DataGridView>(tela, "gridMestre").Rows.Count);
            }
        }

        /// <summary>
        /// The three inspections have distinct plates and situations, so choosing one situation in
        /// cmbSituacao must return exactly the matching inspection.
        /// </summary>
        [Theory]
        [InlineData("Aprovado", new[] { 501 })]
        [InlineData("Reprovado", new[] { 502 })]
        [InlineData("Cancelado", new[] { 503 })]
        public void SituacaoEscolhidaFiltraAsInspecoes(string situacao, int[] encontradas)
        {
            Inspecao(501, true, "ABC1D23");
            Inspecao(502, true, "ABC1D24", SituacaoGLP.Reprovado);
            Inspecao(503, true, "ABC1D25", SituacaoGLP.Cancelado);
            using (var tela = new FormRelatorioGLPFracionado(false))
            {
                tela.Show();
                Apoio.Campo<ComboBox>(tela, "cmbSituacao").SelectedItem = situacao;
                Apoio.Clicar(tela, "btnPesquisar");
                var grade = Apoio.Campo<DataGridView>(tela, "gridMestre");
                Assert.Equal(encontradas, Enumerable.Range(0, grade.Rows.Count).Select(i => (int)Celula(tela, "Número GLP", i)));
            }
        }

        /// <summary>
        /// The folder dialog opened by Imprimir is answered with _pasta. The PDF must be saved
        /// there as GLP-501.pdf and passed to xdg-open with its full path, which the stub records.
        /// </summary>
        [Fact]
        public void ImprimirGravaOPDFDaInspecaoNaPastaEscolhidaEOAbre()
        {
            Inspecao(501, true, "ABC1D23");
            string aberto = VisualizadorDoSistema();
            using (var tela = Consulta("ABC1D23"))
                Apoio.Mensagens(() => ClicarColuna(tela, "Imprimir"), DialogResult.OK, dialogo => Escolher(dialogo, _pasta));

            string pdf = Path.Combine(_pasta, "GLP-501.pdf");
            Assert.Equal(pdf, Aberto(aberto));
            string texto = Leitor.Texto(File.ReadAllBytes(pdf));
            Assert.Equal(new[] { "ABC1D23" }, Leitor.Valores(texto, "bdsEntradaSeloGLPCIV", "PlacaVeiculo"));
            Assert.Equal(new[] { "Gás Zanetti Ltda" }, Leitor.Valores(texto, "bdsEntradaSeloGLPCIV", "RazaoSocial_NomeProprietario"));
            // The certificate number read back is the 7000501 built by Inspecao.
            Assert.Equal(new[] { "7000501" }, Leitor.Valores(texto, "bdsEntradaSeloGLPCIV", "NumeroCertificado"));
        }

        /// <summary>
        /// A CIV inspection prints rptSeloGLPCIV and removes the CIPP tab; a non-CIV one prints
        /// rptSeloGLPCIPP and removes the CIV tab. Signer names are joined to their CREA numbers
        /// with " - ".
        /// </summary>
        [Theory]
        [InlineData(true, "rptSeloGLPCIV", "bdsEntradaSeloGLPCIV", "tabCIPP")]
        [InlineData(false, "rptSeloGLPCIPP", "bdsEntradaSeloGLPCIPP", "tabCIV")]
        public void CertificadoLevaOsDadosDoOrganismoParaAImpressora(bool civ, string relatorio, string fonte, string abaRetirada)
        {
            Inspecao(501, civ, "ABC1D23");
            string impressora = Path.Combine(Path.GetTempPath(), "impressora");
            DateTime inicio = DateTime.Now.AddSeconds(-1);
            using (var tela = Consulta("ABC1D23"))
                Apoio.Mensagens(() => ClicarColuna(tela, "Certificado"), DialogResult.OK, janela =>
                {
                    Assert.IsType<FormImprimirGLP_CIV_CIPP>(janela);
                    Assert.DoesNotContain(Apoio.Campo<TabPage>(janela, abaRetirada), Apoio.Campo<TabControl>(janela, "tbcDocumentos").TabPages.Cast<TabPage>());
                    Apoio.Clicar(janela, "btnImprimir");
                });

            // The PDF is chosen from the shared temp folder by a write time no earlier than one
            // second before the test started; Single fails if no file or several files match.
            string pdf = Directory.GetFiles(impressora, relatorio + "_*.pdf").Single(f => File.GetLastWriteTime(f) >= inicio);
            string texto = Leitor.Texto(File.ReadAllBytes(pdf));
            Assert.Equal(new[] { "Porto Alegre" }, Leitor.Valores(texto, fonte, "PostoInspecao_Cidade"));
            Assert.Equal(new[] { "RS" }, Leitor.Valores(texto, fonte, "PostoInspecao_UF"));
            Assert.Equal(new[] { "11.222.333/0001-81" }, Leitor.Valores(texto, fonte, "PostoInspecao_CNPJ"));
            Assert.Equal(new[] { "90010-000" }, Leitor.Valores(texto, fonte, "PostoInspecao_CEP"));
            Assert.Equal(new[] { "(51) 3222-1100" }, Leitor.Valores(texto, fonte, "PostoInspecao_Telefone"));
            Assert.Equal(new[] { "Ana Souza - CREA-RS 1234" }, Leitor.Valores(texto, fonte, "Nome_Assinatura_NumeroCreaRespTecnico"));
            Assert.Equal(new[] { "Bruno Lima - CREA-RS 5678" }, Leitor.Valores(texto, fonte, "Nome_Assinatura_NumeroCreaInspetor"));
        }

        /// <summary>
        /// The dialog must show the GLP number. It takes the first user, a motive chosen by enum
        /// value, an observation and two boxes. The stored row must then read motive 2, user 1, and
        /// flags CIV 1, CIPP 0, Selo 1, Placa 0, matching the boxes ticked.
        /// </summary>
        [Fact]
        public void CancelamentoGuardaMotivoObservacaoEFormulariosCancelados()
        {
            Inspecao(501, true, "ABC1D23");
            using (var tela = Consulta("ABC1D23"))
            {
                var mensagens = Apoio.Mensagens(() => ClicarColuna(tela, "Cancelar"), DialogResult.OK, janela =>
                {
                    Assert.Equal("501", Apoio.Campo<Label>(janela, "lblNumeroGLP").Text);
                    Apoio.Campo<ComboBox>(janela, "cmbUsuario").SelectedIndex = 0;
                    Apoio.Campo<ComboBox>(janela, "cmbMotivo").SelectedValue = ZenvaTro.OIC.Negocio.Enums.MotivoCancelamento.ErroImpressao;
                    Apoio.Campo<TextBox>(janela, "txtObservacao").Text = "Certificado impresso torto";
                    Apoio.Campo<CheckBox>(janela, "chkCancelarCIV").Checked = true;
                    Apoio.Campo<CheckBox>(janela, "chkCancelarSelo").Checked = true;
                    Apoio.Clicar(janela, "btnSalvar");
                });

                Assert.Equal("GLP cancelado com sucesso!", mensagens.Single());
                Assert.Equal(SituacaoGLP.Cancelado, Celula(tela, "Situação"));
                // Once cancelled, the row no longer offers Cancelar.
                Assert.Null(Celula(tela, "Cancelar"));
            }
            Assert.Equal("2|Certificado impresso torto|1|1|0|1|0", Portal("SELECT MotivoCancelamento || '|' || ObservacaoCancelamento || '|' || CodUsuarioCancelamento || '|' || CancelouCIV || '|' || CancelouCIPP || '|' || CancelouSelo || '|' || CancelouPlaca FROM InspecaoGLPFracionado"));
        }

        /// <summary>
        /// An 800x600 JPEG is attached through the file dialog opened by btnAnexarSelo, and the
        /// preview must hold it at 640x480. After saving, Imagem reads Reenviar, and the stored
        /// photo type differs only by whether the inspection is CIV.
        /// </summary>
        [Theory]
        [InlineData(true, 53)]
        [InlineData(false, 81)]
        public void ImagemAnexadaVaiComOTipoDoCertificadoEMarcaAInspecao(bool civ, int tipoFoto)
        {
            Inspecao(501, civ, "ABC1D23");
            string jpg = Path.Combine(_pasta, "certificado.jpg");
            using (var imagem = new Bitmap(800, 600))
                imagem.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
            using (var tela = Consulta("ABC1D23"))
            {
                Apoio.Mensagens(() => ClicarColuna(tela, "Imagem"), DialogResult.OK, janela =>
                {
                    Apoio.Mensagens(() => Apoio.Clicar(janela, "btnAnexarSelo"), DialogResult.OK, dialogo => Escolher(dialogo, jpg));
                    Assert.Equal(new Size(640, 480), Apoio.Campo<PictureBox>(janela, "picSelo").Image.Size);
                    Apoio.Clicar(janela, "btnSalvar");
                });
                Assert.Equal("Reenviar", Celula(tela, "Imagem"));
            }
            Assert.Equal((long)tipoFoto, Portal("SELECT TipoFoto FROM InspecaoGLPFracionadoFoto"));
        }

        /// <summary>
        /// Both inspections are approved, so the situation filter lists both: row 0 is 501 with a
        /// boleto link and row 1 is 502 without one. The first click opens the link with no
        /// message; the second shows the missing-boleto message.
        /// </summary>
        [Fact]
        public void BoletoAbreOEnderecoRegistradoNoPortal()
        {
            Inspecao(501, true, "ABC1D23", boleto: "https://boletos.exemplo/9501");
            Inspecao(502, true, "ABC1D24");
            string aberto = VisualizadorDoSistema();
            using (var tela = new FormRelatorioGLPFracionado(false))
            {
                tela.Show();
                Apoio.Campo<ComboBox>(tela, "cmbSituacao").SelectedItem = "Aprovado";
                Apoio.Clicar(tela, "btnPesquisar");
                Assert.Empty(Apoio.Mensagens(() => ClicarColuna(tela, "Imprimir Boleto", 0)));
                Assert.Equal("https://boletos.exemplo/9501", Aberto(aberto));
                Assert.Equal("Não foi possível identificar o boleto registrado para este GLP", Apoio.Mensagens(() => ClicarColuna(tela, "Imprimir Boleto", 1)).Single());
            }
        }

        [Fact]
        public void SolicitacaoPeloMenuRegistraAOrdemComAsQuantidades()
        {
            using (var painel = new FormPainelMELMELIN())
            {
                // The item is found by its text among every first-level dropdown of the main menu;
                // Single fails if the text is missing or repeated.
                var entrada = Apoio.Campo<MenuStrip>(painel, "menuPrincipal").Items.Cast<ToolStripMenuItem>()
                    .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Text == "Solicitar GLP Série de Formulários");
                var mensagens = Apoio.Mensagens(() => entrada.PerformClick(), DialogResult.OK, tela =>
                {
                    foreach (var campo in new[] { "txtQdteCIV", "txtQdteSelo" })
                    {
                        Apoio.Campo<TextBox>(tela, campo).Text = campo == "txtQdteCIV" ? "50" : "20";
                        // WriteValue pushes the typed text into the bound object at once, because
                        // setting Text from code does not pass through the validation that
                        // normally writes it.
                        Apoio.Campo<TextBox>(tela, campo).DataBindings[0].WriteValue();
                    }
                    Apoio.Clicar(tela, "btnSolicitar");
                });
                Assert.Equal("Solicitação realizada com sucesso.", mensagens.Single());
            }
            var ordem = GLPNegocio.ListarSolicitacoesNumeracaoGLP(null, null, null).Single();
            // CIV 50 and Selo 20 give a requested total of 70, with CIPP and Placa at 0, and the
            // new order starts as SL.
            Assert.Equal(new[] { 50, 0, 20, 0, 70 }, new[] { ordem.QuantidadeCIV, ordem.QuantidadeCIPP, ordem.QuantidadeSelo, ordem.QuantidadePlaca, ordem.QuantidadeSolicitada });
            Assert.Equal("SL", ordem.SolicitacaoStatus);
        }

        /// <summary>
        /// All four boxes at zero are refused. One empty box is refused even when another holds 5.
        /// In both cases no order is stored.
        /// </summary>
        [Theory]
        [InlineData("0", "0", "0", "0", "Um dos documentos deve ser diferente de zero!")]
        [InlineData("", "5", "0", "0", "Um dos documentos deve ser preenchido!")]
        public void SolicitacaoSemNenhumaQuantidadeERecusada(string civ, string cipp, string selo, string placa, string mensagem)
        {
            using (var tela = new FormSolicitarInspecaoGLPNumeracao())
            {
                tela.Show();
                Apoio.Campo<TextBox>(tela, "txtQdteCIV").Text = civ;
                Apoio.Campo<TextBox>(tela, "txtQdteCIPP").Text = cipp;
                Apoio.Campo<TextBox>(tela, "txtQdteSelo").Text = selo;
                Apoio.Campo<TextBox>(tela, "txtQdtePlaca").Text = placa;
                Assert.Equal(mensagem, Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSolicitar")).Single());
            }
            Assert.Empty(GLPNegocio.ListarSolicitacoesNumeracaoGLP(null, null, null));
        }

        /// <summary>
        /// Order 31 is SL with no ranges. Order 32 is EC with CIV 5000001–5000010 and selo
        /// 800001–800010. Row 0 is updated, then cancelled with a reason, and ends as CA in the
        /// portal; row 1 is confirmed as received.
        /// </summary>
        [Fact]
        public void OrdensSaoAtualizadasCanceladasEConfirmadasPelaConsulta()
        {
            Ordem(31, "SL");
            Ordem(32, "EC", 5000001, 5000010, 800001, 800010);
            using (var tela = new FormRelatorioSolicitacaoGLPNumeracao())
            {
                tela.Show();
                Apoio.Clicar(tela, "btnPesquisar");
                Assert.Equal("Ordem de confecção No.31 foi atualizada!", Apoio.Mensagens(() => ClicarColuna(tela, "Atualizar", 0)).Single());

                var mensagens = Apoio.Mensagens(() => ClicarColuna(tela, "Cancelar", 0), DialogResult.OK, janela =>
                {
                    Apoio.Campo<TextBox>(janela, "txtMotivoCancelamento").Text = "Pedido em duplicidade";
                    Apoio.Clicar(janela, "btnCancelar");
                });
                Assert.Equal("Ordem de confecção cancelada!", mensagens.Single());
                Assert.Equal("CANCELADO", Celula(tela, "Cancelar", 0));

                mensagens = Apoio.Mensagens(() => ClicarColuna(tela, "Confirmar Recebido", 1), DialogResult.OK, janela =>
                {
                    // The receipt dialog is prefilled with the ranges of order 32, and a type with
                    // no range shows 0.
                    Assert.Equal("5000001", Apoio.Campo<TextBox>(janela, "txtNumIniCIV").Text);
                    Assert.Equal("800010", Apoio.Campo<TextBox>(janela, "txtNumFimSelo").Text);
                    Assert.Equal("0", Apoio.Campo<TextBox>(janela, "txtNumIniCIPP").Text);
                    // Uma caixa vazia é avisada antes de qualquer tipo ser confirmado.
                    Apoio.Campo<TextBox>(janela, "txtNumFimPlaca").Text = "";
                    Apoio.Clicar(janela, "btnSolicitar");
                    // The first try, with an empty end box, gives the integer warning; with 0 it
                    // succeeds, and the column then reads JÁ INFORMADO.
                    Apoio.Campo<TextBox>(janela, "txtNumFimPlaca").Text = "0";
                    Apoio.Clicar(janela, "btnSolicitar");
                });
                Assert.Equal(new[] { "Os campos número inicial e final devem ser preenchidos com números inteiros!", "Recebido com sucesso!" }, mensagens);
                Assert.Equal("JÁ INFORMADO", Celula(tela, "Confirmar Recebido", 1));
            }
            Assert.Equal("CA|Pedido em duplicidade", Portal("SELECT Status || '|' || MotivoCancelamento FROM SolicitacaoNumeracaoGLP WHERE NumeroOrdemConfeccao = 31"));
        }

        /// <summary>
        /// Order 32 offers CIV 5000001–5000010 and selo 800001–800010. Confirming both full ranges,
        /// or a CIV range starting at 5000002 inside the offer, finishes the order as FI.
        /// Confirming only CIV (a selo start of 0 skips that call) leaves it EC. A start of 5000000
        /// or an end of 5000011 lies outside the offer and throws on the CIV call.
        /// </summary>
        [Theory]
        [InlineData(5000001, 5000010, 800001, 800010, "FI")]
        [InlineData(5000001, 5000010, 0, 0, "EC")]
        [InlineData(5000002, 5000010, 800001, 800010, "FI")]
        [InlineData(5000000, 5000010, 800001, 800010, null)]
        [InlineData(5000001, 5000011, 800001, 800010, null)]
        public void RecebimentoSoFinalizaAOrdemComTodosOsIntervalosConfirmadosDentroDoDisponibilizado(int inicioCIV, int fimCIV, int inicioSelo, int fimSelo, string situacao)
        {
            Ordem(32, "EC", 5000001, 5000010, 800001, 800010);
            var numeracao = new GLPNegocio();
            Action confirmar = () =>
            {
                numeracao.ConfirmarRecebimentoNumeracaoGLP("32", "CIV", inicioCIV, fimCIV);
                if (inicioSelo > 0)
                    numeracao.ConfirmarRecebimentoNumeracaoGLP("32", "Selo", inicioSelo, fimSelo);
            };
            if (situacao == null)
                Assert.Throws<InvalidOperationException>(confirmar);
            else
                confirmar();
            // A null expected situation means the call threw, so the order must still be EC.
            Assert.Equal(situacao ?? "EC", GLPNegocio.ListarSolicitacoesNumeracaoGLP(null, null, "32").Single().SolicitacaoStatus);
        }
    }
}
