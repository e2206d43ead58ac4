/*
 * Tests for the inspection-line report screen and its printed report. Each test first writes a
 * report row and its measurement rows straight to the database through GravarDaLinha. It then
 * either drives FormRelatorioLinha through search, edit and print, or builds the report in memory.
 * GravarDaLinha returns the new report code, which tests compare with the grid or pass to
 * RelatorioLinha.Obter. Printed output is taken from the newest PDF in a temporary "impressora"
 * folder and read with Leitor by data source and field.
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
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Relatorios;
using Leitor = ZenvaTro.OIC.Testes.Geradores.Leitor;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>Relatórios da linha de inspeção: consulta, edição, impressão e o resultado impresso.</summary>
    public class RelatorioLinhaTestes
    {
        public RelatorioLinhaTestes()
        {
            // xUnit creates a new instance of the class for every test and theory row, so these
            // two calls run before each one.
            Apoio.NovaPasta();
            Apoio.Identificar();
        }

        /// <summary>Grava o relatório como o programa da linha grava: o cabeçalho e as medições "Grupo.Nome=valor".</summary>
        public static int GravarDaLinha(string placa, bool aprovado, params string[] medicoes)
        {
            // Only the plate and the line's decision vary; the order number, date and chassis are
            // fixed, and the decision is stored as 1 for approved and 0 otherwise.
            Banco.Executar("INSERT INTO RelatorioLinha (OrdemServico, DataInspecao, Placa, Chassi, Resultado) VALUES ('OS-1', '2026-12-01 09:30:00', @p0, '9BWZZZ377VT004251', @p1)", placa, aprovado ? 1 : 0);
            // The new code is read back as the highest Codigo, so it relies on the row just
            // inserted having the largest code.
            int codigo = Convert.ToInt32(Banco.Escalar("SELECT MAX(Codigo) FROM RelatorioLinha"));
            foreach (string medicao in medicoes)
            {
                // Splitting uses the first '.' and the first '=', so each entry needs a '.' before
                // its '='. For example, "Alinhamento.AlinhamentoEixo1=-6,2" gives ponto 11 and
                // igual 28. That yields group "Alinhamento", name "AlinhamentoEixo1" (16
                // characters) and value "-6,2". A value may itself contain '.', as in "5.5".
                int ponto = medicao.IndexOf('.'), igual = medicao.IndexOf('=');
                Banco.Executar("INSERT INTO RelatorioLinhaMedicao (CodRelatorio, Grupo, Nome, Valor) VALUES (@p0, @p1, @p2, @p3)",
                    codigo, medicao.Substring(0, ponto), medicao.Substring(ponto + 1, igual - ponto - 1), medicao.Substring(igual + 1));
            }
            return codigo;
        }

        /// <summary>
        /// The returned grid is the same control the tests read again after editing, so later reads
        /// show whatever the screen reloaded into it.
        /// </summary>
        private static DataGridView Pesquisar(FormRelatorioLinha tela)
        {
            Apoio.Clicar(tela, "btnPesquisar");
            return Apoio.Campo<DataGridView>(tela, "gridMestre");
        }

        [Fact]
        public void EdicaoGravaERecarregaALista()
        {
            int codigo = GravarDaLinha("ABC1234", true);
            using (var tela = new FormRelatorioLinha())
            {
                tela.Show();
                var grade = Pesquisar(tela);
                // Columns are read by position: 0 code, 1 order, 3 plate, 5 result text. The
                // stored 1 must show as "Aprovado".
                Assert.Equal(new object[] { codigo, "OS-1", "ABC1234", "Aprovado" }, new[] { grade[0, 0].Value, grade[1, 0].Value, grade[3, 0].Value, grade[5, 0].Value });

                // Clicking the "Editar" cell of the first row must open
                // FormCadastrarInspecaoLinha. The lambda changes the plate, unticks approval and
                // saves.
                Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Editar"), DialogResult.OK, janela =>
                {
                    Assert.IsType<FormCadastrarInspecaoLinha>(janela);
                    Apoio.Campo<MaskedTextBox>(janela, "mskPlaca").Text = "XYZ9876";
                    Apoio.Campo<CheckBox>(janela, "chkAprovado").Checked = false;
                    Apoio.Clicar(janela, "btnSalvar");
                });

                // The grid held from before the edit must already show the new plate and
                // "Reprovado", and the database row must match.
                Assert.Equal("XYZ9876", grade[3, 0].Value);
                Assert.Equal("Reprovado", grade[5, 0].Value);
                Assert.Equal("XYZ9876", RelatorioLinha.Obter(codigo).Placa);
            }
        }

        [Fact]
        public void ImpressaoLevaAsMedicoesEOResultadoParaAImpressora()
        {
            // The line approved this report, yet alignment -6,2 is beyond its 5 m/km limit in
            // size. The theory below shows -4,9 against 5 stays "APROVADO", so the print is
            // expected to say "APROVADO RESTRIÇÕES".
            GravarDaLinha("ABC1234", true, "Equipamento.CodEquipamento=EQ-77", "Alinhamento.AlinhamentoEixo1=-6,2", "Alinhamento.AlinhamentoEixoLimite=5 m/km",
                "FreioServico.EficienciaTotalFrenagem=63 %", "Suspensao.DesequilibrioEixo1=12");
            string impressora = Path.Combine(Path.GetTempPath(), "impressora");
            // The start time is set one second back to allow for coarse file timestamps. Single
            // below then demands exactly one PDF written since then.
            DateTime inicio = DateTime.Now.AddSeconds(-1);
            using (var tela = new FormRelatorioLinha())
            {
                tela.Show();
                var grade = Pesquisar(tela);
                Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Imprimir"), DialogResult.OK, janela =>
                {
                    Assert.IsType<FormImprimirRelatorioLinha>(janela);
                    Apoio.Clicar(janela, "btnImprimir");
                });
            }
            string pdf = Directory.GetFiles(impressora, "LinhaInspecao_*.pdf").Single(f => File.GetLastWriteTime(f) >= inicio);
            string texto = Leitor.Texto(File.ReadAllBytes(pdf));
            Assert.Equal(new[] { "APROVADO RESTRIÇÕES" }, Leitor.Valores(texto, "bdsEntrada", "DescricaoResultado"));
            Assert.Equal(new[] { "EQ-77" }, Leitor.Valores(texto, "bdsEntradaEquipamento", "CodEquipamento"));
            Assert.Equal(new[] { "-6,2" }, Leitor.Valores(texto, "bdsEntradaAlinhamento", "AlinhamentoEixo1"));
            Assert.Equal(new[] { "63 %" }, Leitor.Valores(texto, "bdsEntradaFreioServico", "EficienciaTotalFrenagem"));
            Assert.Equal(new[] { "12" }, Leitor.Valores(texto, "bdsEntradaSuspensao", "DesequilibrioEixo1"));
        }

        /// <summary>
        /// The rows show the rules. A line rejection prints "REPROVADO" even with measures in
        /// range. Any measure past its limit turns an approval into "APROVADO RESTRIÇÕES", with
        /// efficiencies as minimums (54,5 % under 55 %) and imbalances or alignment as maximums (31
        /// over 30). A "não medido" value is ignored. Alignment 9 with no alignment limit recorded
        /// still prints "APROVADO".
        /// </summary>
        [Theory]
        [InlineData(true, "APROVADO", "Alinhamento.AlinhamentoEixo1=-4,9", "Alinhamento.AlinhamentoEixoLimite=5", "FreioServico.EficienciaTotalFrenagem=60 %", "FreioServico.EficienciaTotalFrenagemLimite=55 %")]
        [InlineData(false, "REPROVADO", "Alinhamento.AlinhamentoEixo1=1", "Alinhamento.AlinhamentoEixoLimite=5")]
        [InlineData(true, "APROVADO RESTRIÇÕES", "Alinhamento.AlinhamentoEixo4=5.5", "Alinhamento.AlinhamentoEixoLimite=5")]
        [InlineData(true, "APROVADO RESTRIÇÕES", "FreioServico.DesequilibrioFreioServicoEixo2=31", "FreioServico.DesequilibrioFreioServicoEixoLimite=30")]
        [InlineData(true, "APROVADO RESTRIÇÕES", "FreioServico.EficienciaTotalFrenagem=54,5 %", "FreioServico.EficienciaTotalFrenagemLimite=55 %")]
        [InlineData(true, "APROVADO RESTRIÇÕES", "FreioEstacionamento.EficienciaTotalFrenagem=15", "FreioEstacionamento.EficienciaTotalFrenagemLimite=18")]
        [InlineData(true, "APROVADO RESTRIÇÕES", "Suspensao.EficienciaEixoDir4=39", "Suspensao.EficienciaEixoLimite=40")]
        [InlineData(true, "APROVADO RESTRIÇÕES", "Suspensao.DesequilibrioEixo3=21", "Suspensao.DesequilibrioEixoLimite=20")]
        [InlineData(true, "APROVADO", "Suspensao.DesequilibrioEixo3=não medido", "Suspensao.DesequilibrioEixoLimite=20", "Alinhamento.AlinhamentoEixo1=9")]
        public void ResultadoImpressoVemDaDecisaoDaLinhaEDosLimites(bool aprovado, string resultado, params string[] medicoes)
        {
            // The report is filled in memory by the RelatorioLinhaInspecao constructor, with no
            // form or printer, and its text is read directly.
            var relatorio = new LocalReport();
            new RelatorioLinhaInspecao(relatorio, RelatorioLinha.Obter(GravarDaLinha("ABC1234", aprovado, medicoes)));
            Assert.Equal(new[] { resultado }, Leitor.Valores(Leitor.Texto(relatorio), "bdsEntrada", "DescricaoResultado"));
        }
    }
}
