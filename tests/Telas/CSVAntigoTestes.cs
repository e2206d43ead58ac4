using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN.Relatorios;
using ZenvaTro.OIC.Servicos;
using Leitor = ZenvaTro.OIC.Testes.Geradores.Leitor;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>CSV do fluxo antigo (DENATRAN): autorizações.</summary>
    public class CSVAntigoTestes
    {
        private readonly string _pasta;

        public CSVAntigoTestes()
        {
            _pasta = Apoio.NovaPasta();
            Apoio.Identificar();
            Apoio.LeitorDePdf(_pasta);
            // Base de veículos e autorizações do portal: uma ativa com dois escopos, uma vencida.
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao,
                "INSERT INTO Veiculo (Placa, Chassi) VALUES ('ABC1D23', '9BWZZZ377VT004251');" +
                "INSERT INTO EscopoCSV VALUES (3, 'Rebaixamento de suspensão'), (5, 'Troca de motor');" +
                "INSERT INTO AutorizacaoVeiculo VALUES (41, '9BWZZZ377VT004251', '2026-01-01 00:00:00', '2099-01-01 00:00:00', 'Ativa', 'Modificação de suspensão');" +
                "INSERT INTO AutorizacaoVeiculo VALUES (42, '9BWZZZ377VT004251', '2020-01-01 00:00:00', '2021-01-01 00:00:00', 'Ativa', 'Troca de motor');" +
                "INSERT INTO AutorizacaoVeiculoEscopo VALUES (41, 3), (41, 5);"))
                comando.ExecuteNonQuery();
        }

        [Fact]
        public void ConsultaAutorizacoesMostraEscoposEExportaPDF()
        {
            using (var tela = new FormRelatorioAutorizacao())
            {
                tela.Show();
                Apoio.Campo<MaskedTextBox>(tela, "mskPlaca").Text = "ABC1D23";
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar"));
                var grade = Apoio.Campo<DataGridView>(tela, "gridMestre");
                Assert.Equal(new object[] { 41 }, grade.Rows.Cast<DataGridViewRow>().Select(l => l.Cells[0].Value).ToArray());
                Assert.Equal("Válida / Ativa", grade.Rows[0].Cells["DescricaoStatus"].Value);
                var escopos = Apoio.Campo<DataGridView>(tela, "grdEscopos");
                Assert.Equal(new object[] { "Rebaixamento de suspensão", "Troca de motor" }, escopos.Rows.Cast<DataGridViewRow>().Select(l => l.Cells[0].Value).ToArray());

                Apoio.Campo<CheckBox>(tela, "chkVencidas").Checked = true;
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar"));
                Assert.Equal("Vencida", grade.Rows[1].Cells["DescricaoStatus"].Value);

                var mensagens = Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Imprimir"), DialogResult.OK, Apoio.EscolherPasta(_pasta));
                Assert.Equal(new[] { "Autorização exportada com sucesso." }, mensagens);
                string pdf = Leitor.Texto(File.ReadAllBytes(Path.Combine(_pasta, "AutorizacaoCSV41.pdf")));
                Assert.Contains("Modificação de suspensão", pdf);
                Assert.Contains("Troca de motor", pdf);
            }
        }
    }
}
