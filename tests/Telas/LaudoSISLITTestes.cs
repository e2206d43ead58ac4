/*
 * Tests the laudo screens end to end: the registration form built from a line inspection, and the
 * report form that searches, exports PDFs and cancels laudos. The constructor creates a fresh
 * folder, points the PDF reader helper at it, and registers one portal user flagged as technical
 * responsible. Enviar and LerDigital both depend on that user. Saving and cancelling pass through
 * a fingerprint window answered by LerDigital. PDF exports pass through a folder chooser answered
 * by Apoio.EscolherPasta with the test folder.
 */
using System;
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
    /// <summary>Laudos SISLIT: consulta, exportação e cancelamento pela biometria do responsável técnico.</summary>
    public class LaudoSISLITTestes
    {
        /// <summary>
        /// Per-test folder from Apoio.NovaPasta; exported PDFs are written here and read back from
        /// here.
        /// </summary>
        private readonly string _pasta;

        public LaudoSISLITTestes()
        {
            _pasta = Apoio.NovaPasta();
            Apoio.Identificar();
            Apoio.LeitorDePdf(_pasta);
            Apoio.CadastrarUsuarioPortal("rita", "1", "Rita Tecnica", rt: true);
        }

        /// <summary>Laudo enviado ao SISLIT pelo cadastro; devolve o número dele.</summary>
        private static int Enviar(string placa, bool conforme = true)
        {
            var laudo = new InspecaoLaudoSISLIT { Proprietario = "Maria Souza", Conforme = conforme };
            laudo.Veiculo.Placa = placa;
            laudo.Veiculo.Chassi = "9BWZZZ377VT004251";
            // Single() needs exactly one technical-responsible user, which is the one the
            // constructor registers. If a second one were registered, this call would throw.
            laudo.AutenticarResponsavelTecnico(Usuario.ListarUsuarioPortalRT().Single());
            laudo.SalvarLaudoSISLIT();
            // The number is read after saving. It is the value the report grid must show in its
            // "Número" column.
            return laudo.NumeroLaudo;
        }

        /// <summary>
        /// Builds the callback for the fingerprint window: pick the user at the given index in
        /// cmbUsuario, then press btnLer. Every test passes 0.
        /// </summary>
        private static Action<Form> LerDigital(int indice)
        {
            return janela =>
            {
                Apoio.Campo<ComboBox>(janela, "cmbUsuario").SelectedIndex = indice;
                Apoio.Clicar(janela, "btnLer");
            };
        }

        [Fact]
        public void CadastroDaLinhaEnviaAoSISLITEExportaOPDF()
        {
            int codigo = Apoio.InspecaoDaLinha("ABC1D23", SituacaoInspecaoMovel.Vistoriada);
            using (var tela = new FormCadastrarLaudoSISLIT(InspecaoMovelCSV.BuscarInspecaoMovelCSV(codigo)))
            {
                tela.Show();
                var erros = Apoio.Campo<ErrorProvider>(tela, "errorProvider1");
                // The first save, with an empty owner, must fail with a single message and must
                // put the owner error on txtProprietario.
                Assert.Equal(new[] { "Verifique o preenchimento do formulário!" }, Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar")));
                Assert.Equal("Digite o proprietário.", erros.GetError(Apoio.Campo<Control>(tela, "txtProprietario")));

                // Person and invoice data go straight onto the form's private _inspecao object,
                // while vehicle data go through the controls. ValidateChildren then copies the
                // control values into laudo.Veiculo, as the Especie check confirms.
                var laudo = Apoio.Campo<InspecaoLaudoSISLIT>(tela, "_inspecao");
                laudo.Proprietario = "Maria Souza";
                laudo.CPF = "52998224725";
                laudo.RG = "1234567";
                laudo.Endereco = "Rua das Flores";
                laudo.NumeroEndereco = "10";
                laudo.Bairro = "Centro";
                laudo.Municipio = new Municipio { Nome = "Porto Alegre", UF = UF.Obter("RS") };
                laudo.Telefone = "5132221100";
                laudo.NumeroOS = "15";
                laudo.NumeroNF = "99";
                laudo.ValorNF = 150;
                Apoio.Campo<MaskedTextBox>(tela, "mskRenavam").Text = "00639884962";
                Apoio.Campo<Control>(tela, "txtMarcaModelo").Text = "VW/GOL";
                foreach (string combo in new[] { "cmbTipoVeiculo", "cmbCarrocaria", "cmbCategoriaVeiculo", "cmbEspecie", "cmbCombustivel", "cmbCor", "cmbUFVeiculo" })
                    Apoio.Campo<ComboBox>(tela, combo).SelectedIndex = 0;
                Apoio.Campo<NumericUpDown>(tela, "nudAnoModelo").Value = Apoio.Campo<NumericUpDown>(tela, "nudAnoFabricacao").Value = 2015;
                tela.ValidateChildren();
                Assert.NotNull(laudo.Veiculo.Especie);
                // The second save asks one yes/no question. Answering Yes, reading the fingerprint
                // and choosing the folder is the exact order of dialogs this test expects.
                Assert.Equal(new[] { "O Responsável Técnico também deve constar como Inspetor?" }, Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"), DialogResult.Yes, LerDigital(0), Apoio.EscolherPasta(_pasta)));

                var enviado = InspecaoLaudoSISLIT.Buscar(null, null, null, null, null).Single();
                Assert.Equal(new object[] { "Maria Souza", "ABC1D23" }, new object[] { enviado.Proprietario, enviado.NumeroPlaca.Valor });
                // The exported file name joins the laudo code, a fixed middle part and the laudo
                // number.
                string pdf = Leitor.Texto(File.ReadAllBytes(_pasta + "\\" + laudo.Codigo + "-CertificadoSISLIT" + laudo.NumeroLaudo + ".pdf"));
                Assert.Contains("Maria Souza", pdf);
            }
        }

        [Fact]
        public void ConsultaExportaOPDFECancelaPelaBiometria()
        {
            int numero = Enviar("ABC1D23");
            Enviar("XYZ9876");
            using (var tela = new FormRelatorioLaudoSISLIT())
            {
                tela.Show();
                // Two laudos exist, so searching one plate must leave exactly one row.
                var grade = Apoio.Pesquisar(tela, "ABC1D23");
                Assert.Equal(1, grade.Rows.Count);
                Assert.Equal(numero, Apoio.Celula(grade, "Número"));
                Assert.Equal("Aprovado", Apoio.Celula(grade, "Situação"));

                Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Imprimir"), DialogResult.OK, Apoio.EscolherPasta(_pasta));
                string pdf = Leitor.Texto(File.ReadAllBytes(Path.Combine(_pasta, "LaudoSISLIT" + numero + ".pdf")));
                Assert.Contains("Maria Souza", pdf);
                Assert.Contains("ABC1D23", pdf);

                // The column with an empty header is clicked to select the row before btnDesativar
                // acts on it.
                Apoio.ClicarColuna(grade, "");
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnDesativar"), DialogResult.OK, LerDigital(0));
                Assert.Equal(new[] { "1 Laudo(s) cancelado(s) com sucesso." }, mensagens);
                Assert.Equal("Cancelado", Apoio.Celula(grade, "Situação"));
            }
        }

        [Fact]
        public void SoLaudoAprovadoOuReprovadoPodeSerCancelado()
        {
            // Conforme false makes the laudo show as Reprovado, and it can still be cancelled
            // once.
            Enviar("ABC1D23", false);
            using (var tela = new FormRelatorioLaudoSISLIT())
            {
                tela.Show();
                var grade = Apoio.Pesquisar(tela, "ABC1D23");
                Assert.Equal("Reprovado", Apoio.Celula(grade, "Situação"));
                Apoio.ClicarColuna(grade, "");
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnDesativar"), DialogResult.OK, LerDigital(0));
                Assert.Equal("Cancelado", Apoio.Celula(grade, "Situação"));

                // A second cancel of the now cancelled laudo must be refused with a single
                // message.
                Apoio.ClicarColuna(grade, "");
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnDesativar"), DialogResult.OK, LerDigital(0));
                Assert.StartsWith("Os seguintes Laudos não podem ser desativados", mensagens.Single());
            }
        }
    }
}
