/*
 * Drives the ciclomotor CSV screen inside the test process. The constructor gives every test a
 * fresh database and portal file. Each test seeds a line inspection with photos it chooses and
 * opens the screen from the main panel's pending list. It then acts on the screen inside the
 * window callback of Apoio.Mensagens, while message boxes are answered with OK. Outcomes are
 * checked in the local database, on the portal, through ErrorProvider texts, or through the PDF
 * file left in a chosen folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>CSV de ciclomotor emitido de uma inspeção da linha, aberto da janela principal.</summary>
    public class CSVCiclomotorTestes
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts in its own temporary
        /// folder. The portal user holds both roles, which fills index 0 of the inspector and
        /// responsible combos. The single municipality makes index 0 of the vehicle municipality
        /// combo Canoas.
        /// </summary>
        public CSVCiclomotorTestes()
        {
            Apoio.NovaPasta();
            Apoio.Identificar();
            Apoio.CadastrarUsuarioPortal("rt", "x", "Rita Tecnica", rt: true, inspetor: true);
            Banco.Executar("INSERT INTO Municipio (Nome, UF) VALUES ('Canoas', 'RS')");
            // A marca/modelo predefinida do ciclomotor (CodMarcaModeloCiclomotor) cadastrada.
            Banco.Executar("INSERT INTO MarcaModelo (Codigo, Nome) VALUES (1, 'HONDA/BIZ 50')");
        }

        /// <summary>Uma inspeção de ciclomotor da linha, com as fotos da câmera dadas.</summary>
        private static int Ciclomotor(params string[] fotos)
        {
            // InspecaoDaLinha stores two 8x8 photos. These are replaced by 320x240 images with
            // exactly the given descriptions, so tests can drop or add line photos.
            int codigo = Apoio.InspecaoDaLinha("AAA1111", SituacaoInspecaoMovel.CSVSerproSemAprovacao);
            var foto = new System.IO.MemoryStream();
            new System.Drawing.Bitmap(320, 240).Save(foto, System.Drawing.Imaging.ImageFormat.Png);
            Banco.Executar("DELETE FROM InspecaoMovelFoto WHERE CodInspecaoMovel = @p0", codigo);
            foreach (string descricao in fotos)
                Banco.Executar("INSERT INTO InspecaoMovelFoto (CodInspecaoMovel, Descricao, Foto) VALUES (@p0, @p1, @p2)", codigo, descricao, foto.ToArray());
            return codigo;
        }

        /// <summary>Abre a tela do ciclomotor pela lista de pendentes da janela principal; devolve as mensagens mostradas.</summary>
        private static List<string> Abrir(Action<Form> acao, params string[] fotos)
        {
            // With no photos given, the rear and front pair is used.
            Ciclomotor(fotos.Length == 0 ? new[] { "Traseira", "Dianteira" } : fotos);
            using (var painel = new FormPainelMELMELIN())
            {
                painel.Show();
                Apoio.Campo<ComboBox>(painel, "cmbCadastro").SelectedItem = "CSV - Ciclomotor";
                // Pumps pending window messages so the selection change is handled before the
                // click.
                Application.DoEvents();
                // The screen opened by the click is handed to the action and then closed, so the
                // click can return. Only the message box texts come back.
                return Apoio.Mensagens(() => Apoio.Clicar(painel, "btnCadastrar"), DialogResult.OK, tela => { acao(tela); tela.Close(); });
            }
        }

        /// <summary>Põe o valor no campo, na aba dele, e o leva à inspeção, como quando o usuário sai do campo.</summary>
        private static void Campo<T>(Form tela, string nome, Action<T> valor) where T : Control
        {
            var abas = Apoio.Campo<TabControl>(tela, "tabControl1");
            var campo = Apoio.Campo<T>(tela, nome);
            Control aba = campo;
            // Climbs until the parent is the tab control, so aba ends as the TabPage that holds
            // the field.
            while (aba.Parent != abas)
                aba = aba.Parent;
            abas.SelectedTab = (TabPage)aba;
            valor(campo);
            // WriteValue pushes the new value into the bound object right away, instead of waiting
            // for the field to lose focus.
            foreach (Binding ligacao in campo.DataBindings)
                ligacao.WriteValue();
        }

        /// <summary>Preenche os campos obrigatórios do CSV do ciclomotor.</summary>
        private static void Preencher(Form tela, string identificador)
        {
            Campo<TextBox>(tela, "txtIdentificadorCiclomotor", c => c.Text = identificador);
            Campo<ComboBox>(tela, "cmbCategoriaVeiculo", c => c.SelectedIndex = 0);
            Campo<ComboBox>(tela, "cmbCor", c => c.SelectedIndex = 3);
            Campo<ComboBox>(tela, "cmbCombustivel", c => c.SelectedIndex = 1);
            Campo<ComboBox>(tela, "cmbUFVeiculo", c => c.SelectedValue = "RS");
            Campo<ComboBox>(tela, "cmbMunicipioVeiculo", c => c.SelectedIndex = 0);
            Campo<NumericUpDown>(tela, "nudAnoFabricacao", c => c.Value = 2020);
            Campo<NumericUpDown>(tela, "nudAnoModelo", c => c.Value = 2021);
            Campo<TextBox>(tela, "txtOS", c => c.Text = "OS-7");
            var dono = Apoio.Campo<Control>(tela, "proprietario1");
            Apoio.Campo<TextBox>(dono, "txtNome").Text = "Joao Pereira";
            Apoio.Campo<TextBox>(dono, "txtDocumento").Text = "52998224725";
            Campo<ComboBox>(tela, "cbxInspetorPortal", c => c.SelectedIndex = 0);
            Campo<ComboBox>(tela, "cbxResponsavelPortal", c => c.SelectedIndex = 0);
        }

        [Fact]
        public void SalvaLocalmenteOCSVDoCiclomotorComOsDadosPredefinidos()
        {
            var mensagens = Abrir(tela =>
            {
                Preencher(tela, "CICLO-123");
                Apoio.Clicar(tela, "btnSalvarLocalmente");
            });
            Assert.Equal(new[] { "Inspeção salva com sucesso!" }, mensagens);
            // Brand, type, species and body are never filled by the test, so these asserts check
            // the predefined ciclomotor values. BRANCA is what index 3 of cmbCor is expected to
            // give.
            var salvo = new InspecaoCSVSerpro(InspecaoMovelCSV.BuscarInspecaoMovelCSV(1));
            Assert.Equal("CICLO-123", salvo.Veiculo.IdentificadorCiclomotor);
            Assert.Equal("HONDA/BIZ 50", salvo.Veiculo.Marca.Nome);
            Assert.Equal("CICLOMOTOR", salvo.Veiculo.Tipo.Nome);
            Assert.Equal("PASSAGEIRO", salvo.Veiculo.Especie.Nome);
            Assert.Equal("NAO APLICAVEL", salvo.Veiculo.Carrocaria.Nome);
            Assert.Equal("BRANCA", salvo.Veiculo.Cor.Nome);
        }

        [Fact]
        public void EnviaOCSVDoCiclomotorEGuardaOPdfComONumero()
        {
            // This folder receives both the xdg-open log and the generated PDF.
            string pasta = Path.Combine(Path.GetTempPath(), "csv-ciclomotor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            Apoio.LeitorDePdf(pasta);
            Abrir(tela =>
            {
                Preencher(tela, "CICLO-9");
                var enviar = Apoio.Campo<Button>(tela, "btnSalvarUGC");
                // Waits up to 30 × 100 ms = 3 s for the send button to appear, pumping events so
                // the screen can show it.
                for (int i = 0; i < 30 && !enviar.Visible; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                // Sending opens a folder chooser, which EscolherPasta answers with the temporary
                // folder. CSV1.pdf is expected there, named after CSV number 1.
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvarUGC"), DialogResult.OK, Apoio.EscolherPasta(pasta));
            });
            var enviado = InspecaoCSVSerpro.ObterCSV("1");
            Assert.Equal("CICLO-9", enviado.Veiculo.IdentificadorCiclomotor);
            Assert.True(File.Exists(pasta + "\\CSV1.pdf"));
            // After a successful send, the inspection is expected to leave the pending list.
            Assert.Empty(InspecaoMovelCSV.ListarPendentes());
        }

        [Fact]
        public void SemFotoDianteiraATelaAbreEORelatorioDeInspecaoLevaATraseira()
        {
            // -1 makes the count assertion fail if the callback never ran.
            int fotos = -1;
            var mensagens = Abrir(tela =>
            {
                // Ticking chkCI is expected to build the inspection report in _ci from the line
                // photos, here only the rear one.
                Campo<CheckBox>(tela, "chkCI", c => c.Checked = true);
                fotos = Apoio.Campo<InspecaoCSVSerproCI>(tela, "_ci").Fotos.Count;
            }, "Traseira");
            Assert.Empty(mensagens);
            Assert.Equal(1, fotos);
        }

        [Theory]
        [InlineData("txtIdentificadorCiclomotor", "Digite o número de identificação do ciclomotor.")]
        [InlineData("txtOS", "Digite/Selecione a Ordem de Serviço.")]
        public void CampoObrigatorioVazioNaoSalva(string campo, string erro)
        {
            string marcado = null;
            var mensagens = Abrir(tela =>
            {
                Preencher(tela, "CICLO-123");
                // The field is emptied after a full fill, so it is the only thing left wrong.
                Campo<TextBox>(tela, campo, c => c.Text = "");
                Apoio.Clicar(tela, "btnSalvarLocalmente");
                marcado = Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, campo));
            });
            Assert.Equal(new[] { "Verifique o preenchimento do formulário!" }, mensagens);
            Assert.Equal(erro, marcado);
            Assert.Equal(0, Convert.ToInt32(Banco.Escalar("SELECT COUNT(*) FROM InspecaoCSVSerpro")));
        }

        [Theory]
        [InlineData(true, "Traseira", "Dianteira")]
        [InlineData(false, "Traseira", "Dianteira", "Panoramica")]
        public void ImportarFotosSoQuandoFaltaFotoDaLinha(bool importar, params string[] fotos)
        {
            // Starts opposite to the expected value, so a callback that never runs fails the test.
            // The import button is expected only when the panoramic photo is missing from the rear
            // and front pair.
            bool visivel = !importar;
            Abrir(tela => visivel = Apoio.Campo<Button>(tela, "btnImportarFotos").Visible, fotos);
            Assert.Equal(importar, visivel);
        }
    }
}
