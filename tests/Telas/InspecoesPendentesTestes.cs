/*
 * Tests the pending-inspections grid on the main panel form. Each test seeds line inspections with
 * Apoio.InspecaoDaLinha, opens FormPainelMELMELIN, and reads or drives its private controls by
 * name. The constructor gives every test a fresh folder and identification before any seeding, so
 * rows from one test do not show up in the next. Registration screens opened from the panel are
 * handled in the Apoio.Mensagens callback, which reads the opened form's state and then closes it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>A lista de inspeções da linha que aguardam certificado, na janela principal.</summary>
    public class InspecoesPendentesTestes
    {
        public InspecoesPendentesTestes()
        {
            Apoio.NovaPasta();
            Apoio.Identificar();
        }

        /// <summary>
        /// Returns the formatted text of the first cell of each row, which the tests compare as
        /// plates. Comparing arrays checks the row order as well as the content.
        /// </summary>
        private static string[] Placas(DataGridView grade)
        {
            return grade.Rows.Cast<DataGridViewRow>().Select(l => Convert.ToString(l.Cells[0].FormattedValue)).ToArray();
        }

        [Fact]
        public void ListaSoAsQueAguardamCertificado()
        {
            Apoio.InspecaoDaLinha("AAA1111", SituacaoInspecaoMovel.Vistoriada);
            Apoio.InspecaoDaLinha("BBB2B22", SituacaoInspecaoMovel.Manutencao);
            // This inspection is marked as printed and duplicated as cancelled. It must then drop
            // out of the grid, while the Vistoriada and Manutencao ones stay listed.
            var certificada = InspecaoMovelCSV.BuscarInspecaoMovelCSV(Apoio.InspecaoDaLinha("CCC3333", SituacaoInspecaoMovel.Vistoriada));
            certificada.JaImpresso();
            certificada.Duplicar(SituacaoInspecaoMovel.Cancelado, false, false);
            using (var painel = new FormPainelMELMELIN())
            {
                painel.Show();
                // Processes queued window messages so the panel has loaded before its grid is read
                // on the next line.
                Application.DoEvents();
                Assert.Equal(new[] { "AAA1111", "BBB2B22" }, Placas(Apoio.Campo<DataGridView>(painel, "gridPendentes")));
            }
        }

        [Fact]
        public void CadastrarAbreATelaEscolhidaComAInspecaoEscolhida()
        {
            Apoio.InspecaoDaLinha("AAA1111", SituacaoInspecaoMovel.Vistoriada);
            Apoio.InspecaoDaLinha("BBB2B22", SituacaoInspecaoMovel.Vistoriada);
            using (var painel = new FormPainelMELMELIN())
            {
                painel.Show();
                Apoio.Campo<ComboBox>(painel, "cmbCadastro").SelectedItem = "Relatório de Inspeção";
                Application.DoEvents();
                var grade = Apoio.Campo<DataGridView>(painel, "gridPendentes");
                // Selecting the second row means the opened screen must receive BBB2B22 and not
                // the first row's plate.
                grade.CurrentCell = grade.Rows[1].Cells[0];
                string aberta = null;
                Apoio.Mensagens(() => Apoio.Clicar(painel, "btnCadastrar"), DialogResult.OK, tela =>
                {
                    aberta = Apoio.Campo<MaskedTextBox>(tela, "mskPlaca").Text;
                    tela.Close();
                });
                Assert.Equal("BBB2B22", aberta);
            }
        }

        [Theory]
        [InlineData("Laudo SISLIT")]
        [InlineData("Laudo DAER-RS")]
        public void LaudoRecebeAInspecaoComAsFotosDaLinha(string cadastro)
        {
            Apoio.InspecaoDaLinha("AAA1111", SituacaoInspecaoMovel.Vistoriada);
            using (var painel = new FormPainelMELMELIN())
            {
                painel.Show();
                Apoio.Campo<ComboBox>(painel, "cmbCadastro").SelectedItem = cadastro;
                Application.DoEvents();
                string[] fotos = null;
                Apoio.Mensagens(() => Apoio.Clicar(painel, "btnCadastrar"), DialogResult.OK, tela =>
                {
                    fotos = Apoio.Campo<Inspecao>(tela, "_inspecao").Fotos.Select(f => f.Descricao).ToArray();
                    tela.Close();
                });
                // Both laudo choices must receive the same photo descriptions, in exactly this
                // order.
                Assert.Equal(new[] { "Traseira", "Dianteira" }, fotos);
            }
        }
    }
}
