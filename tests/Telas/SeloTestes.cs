/*
 * Tests for the seal printing screens: the urban and highway accessibility seals opened from the
 * main panel menu, and the GNV seal built from the values passed to its constructor. Before each
 * test the organization's name and number are written to the Orgao table and the static Orgao
 * instance is cleared. Screens therefore show those values instead of any held earlier. Printed
 * PDFs are found in a temporary "impressora" folder by report name and write time, then read with
 * Geradores.Leitor. The tests cover printed fields, margins kept between openings, cutting the OIA
 * name to size, and required-field checks.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>Selos de acessibilidade (urbano e rodoviário, pelo menu) e GNV (como as telas do CSV o abrem).</summary>
    public class SeloTestes
    {
        private static readonly string Impressora = Path.Combine(Path.GetTempPath(), "impressora");

        public SeloTestes()
        {
            Apoio.NovaPasta();
            Apoio.Identificar();
            // Every test starts with number 7, which the seals print padded to four digits as
            // "Inspeções Teste 0007".
            OrganismoComNome("Inspeções Teste", 7);
        }

        private static void OrganismoComNome(string nome, int numeroOIASV)
        {
            // The update has no WHERE, so it sets every row of Orgao.
            Banco.Executar("UPDATE Orgao SET NomeFantasia = @p0, NumeroOIASV = @p1", nome, numeroOIASV);
            // Sets the private static _instancia field of Orgao to null through reflection, so the
            // name and number just written are not hidden by an instance created before.
            typeof(Orgao).GetField("_instancia", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>Abre a tela pela entrada do menu da janela principal e a entrega a "usar".</summary>
        private static void PeloMenu(string titulo, Action<Form> usar)
        {
            using (var painel = new FormPainelMELMELIN())
            {
                // Searches the drop-down items of every top-level menu for an exact text match.
                // Single fails if the title is missing or appears more than once.
                var entrada = Apoio.Campo<MenuStrip>(painel, "menuPrincipal").Items.Cast<ToolStripMenuItem>()
                    .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Text == titulo);
                Apoio.Mensagens(() => entrada.PerformClick(), DialogResult.OK, usar);
            }
        }

        private static string Impresso(string relatorio, DateTime inicio)
        {
            // Matches files named after the report followed by "_" and accepts only one written
            // since the test started.
            string pdf = Directory.GetFiles(Impressora, relatorio + "_*.pdf").Single(f => File.GetLastWriteTime(f) >= inicio);
            return Geradores.Leitor.Texto(File.ReadAllBytes(pdf));
        }

        [Theory]
        [InlineData("5 - Imprimir Selo Acessibilidade Urbano", "rptViewerUrbano", "rptSeloAcessibilidadeUrbano", "bdsEntradaSeloAcessibilidadeUrbano")]
        [InlineData("5 - Imprimir Selo Acessibilidade Rodoviário", "rptViewerRodoviario", "rptSeloAcessibilidadeRodoviario", "bdsEntradaSeloAcessibilidadeRodoviario")]
        public void SeloDeAcessibilidadeImpressoPeloMenuGuardaAsMargens(string titulo, string visualizador, string relatorio, string fonte)
        {
            DateTime inicio = DateTime.Now.AddSeconds(-1);
            string data = null;
            PeloMenu(titulo, tela =>
            {
                Apoio.Campo<DateTimePicker>(tela, "dtpDataInspecao").Value = new DateTime(2024, 3, 15);
                // The date is captured as the picker displays it, so the printed value is compared
                // in the same format.
                data = Apoio.Campo<DateTimePicker>(tela, "dtpDataInspecao").Text;
                Apoio.Campo<MaskedTextBox>(tela, "mskPlacaChassi").Text = "ABC1D23";
                Apoio.Campo<TextBox>(tela, "txtNumeroCSV").Text = "4455";
                // Only the urban seal has an adaptation type to fill.
                if (tela is FormImprimirSeloUrbano)
                    Apoio.Campo<ComboBox>(tela, "cmbTipoAdaptacao").Text = "Tipo 2";
                Apoio.Campo<NumericUpDown>(tela, "nudMargemEsquerda").Value = 3.5m;
                Apoio.Campo<NumericUpDown>(tela, "nudMargemSuperior").Value = 12m;
                Apoio.Clicar(tela, "btnVisualizar");
                // The preview's first child control text must list the plate as "PlacaVeiculo:
                // ABC1D23".
                Assert.Contains("PlacaVeiculo: ABC1D23", Apoio.Campo<ReportViewer>(tela, visualizador).Controls[0].Text);
                Apoio.Clicar(tela, "btnImprimir");
                Assert.Equal(DialogResult.OK, tela.DialogResult);
            });

            string texto = Impresso(relatorio, inicio);
            Assert.Equal(new[] { "ABC1D23" }, Geradores.Leitor.Valores(texto, fonte, "PlacaVeiculo"));
            Assert.Equal(new[] { "4455" }, Geradores.Leitor.Valores(texto, fonte, "NumeroCSV"));
            Assert.Equal(new[] { data }, Geradores.Leitor.Valores(texto, fonte, "DataInspecao"));
            Assert.Equal(new[] { "Inspeções Teste 0007" }, Geradores.Leitor.Valores(texto, fonte, "OIA"));

            // Reopening the screen from the menu must show the margins set in the first opening.
            PeloMenu(titulo, tela =>
            {
                Assert.Equal(3.5m, Apoio.Campo<NumericUpDown>(tela, "nudMargemEsquerda").Value);
                Assert.Equal(12m, Apoio.Campo<NumericUpDown>(tela, "nudMargemSuperior").Value);
                tela.Close();
            });
        }

        [Fact]
        public void SeloGNVAbertoComOsValoresDoCSVImprimeOsValores()
        {
            DateTime inicio = DateTime.Now.AddSeconds(-1);
            // The date, plate, installer, regulator series and cylinder series given here must
            // reach the printed seal unchanged.
            using (var tela = new FormImprimirSeloGNV(new DateTime(2025, 3, 15), "ABC1D23", "Conversões Zanetti", "RED-77", "CIL-12"))
            {
                Apoio.Mensagens(() => tela.Show());
                string data = Apoio.Campo<DateTimePicker>(tela, "dtpDataValidade").Text;
                Apoio.Campo<NumericUpDown>(tela, "nudMargemEsquerda").Value = 2m;
                Apoio.Clicar(tela, "btnVisualizar");
                Apoio.Clicar(tela, "btnImprimir");

                string texto = Impresso("rptSeloGNV", inicio);
                foreach (var valor in new[] { "PlacaVeiculo: ABC1D23", "Instalador: Conversões Zanetti", "SerieRedutoresPressao: RED-77",
                    "SerieCilindros: CIL-12", "DataValidade: " + data, "OIA: Inspeções Teste 0007" })
                    Assert.Contains(valor, texto);
                // Printing must also store the left margin in
                // Parametro.Instancia.MargemEsquerdaSeloGNV.
                Assert.Equal(2m, Parametro.Instancia.MargemEsquerdaSeloGNV);
            }
        }

        [Theory]
        [InlineData(typeof(FormImprimirSeloUrbano))]
        [InlineData(typeof(FormImprimirSeloRodoviario))]
        [InlineData(typeof(FormImprimirSeloGNV))]
        public void NomeDoOIACortadoCabeNoCampo(Type tipo)
        {
            // "Centro de Inspeção Veicular Zanetti Ltda" is cut to its first 25 characters,
            // "Centro de Inspeção Veicul". A space and the number padded to "0012" follow, giving
            // 30 characters in the field.
            OrganismoComNome("Centro de Inspeção Veicular Zanetti Ltda", 12);
            // The GNV screen needs its constructor values; the two accessibility screens are built
            // without arguments.
            var tela = tipo == typeof(FormImprimirSeloGNV)
                ? new FormImprimirSeloGNV(DateTime.Today, "ABC1D23", "", "", "")
                : (Form)Activator.CreateInstance(tipo);
            using (tela)
                Assert.Equal("Centro de Inspeção Veicul 0012", Apoio.Campo<TextBox>(tela, "txtOIA").Text);
        }

        [Theory]
        [InlineData(typeof(FormImprimirSeloUrbano), "mskPlacaChassi")]
        [InlineData(typeof(FormImprimirSeloUrbano), "txtNumeroCSV")]
        [InlineData(typeof(FormImprimirSeloUrbano), "cmbTipoAdaptacao")]
        [InlineData(typeof(FormImprimirSeloRodoviario), "mskPlacaChassi")]
        [InlineData(typeof(FormImprimirSeloRodoviario), "txtNumeroCSV")]
        [InlineData(typeof(FormImprimirSeloRodoviario), "txtOIA")]
        public void CampoObrigatorioVazioImpedeAVisualizacao(Type tipo, string vazio)
        {
            // The accessibility screens are opened with a date, plate and CSV number, so each row
            // blanks only the one field it names.
            using (var tela = (Form)Activator.CreateInstance(tipo, DateTime.Today, "ABC1D23", "4455"))
            {
                tela.Show();
                if (tela is FormImprimirSeloUrbano)
                    Apoio.Campo<ComboBox>(tela, "cmbTipoAdaptacao").Text = "Tipo 1";
                Apoio.Campo<Control>(tela, vazio).Text = "";
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnVisualizar"));

                // One message must appear, the error provider must mark the blanked control, and
                // the viewer must have no data source, meaning no preview was built.
                Assert.Equal("Verifique o preenchimento do formulário!", mensagens.Single());
                Assert.NotEmpty(Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, vazio)));
                Assert.Empty(Apoio.Campo<ReportViewer>(tela, tela is FormImprimirSeloUrbano ? "rptViewerUrbano" : "rptViewerRodoviario").LocalReport.DataSources);
            }
        }
    }
}
