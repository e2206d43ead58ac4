/*
 * Tests the CIPP screens end to end against records written directly into the portal's
 * InspecaoCIPP table. Novo builds a record, and Registrar serializes it to XML and inserts it with
 * its status, plate and chassis in their own columns. The tests then open FormRelatorioCIPP,
 * search by RNC number and click an action column. ClicarColuna raises the grid's click on the
 * first row and hands the dialogs it opens to callbacks; the message texts come back for
 * comparison. Assertions read the grid, WSEnvioUGC, or the files left in a temp impressora folder.
 * Novo is also used by RelatorioCIPPTestes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN.Relatorios;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;
using InspecaoCIPP = ZenvaTro.OIC.Servicos.UGC.InspecaoCIPP;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>CIPPs do portal: consulta, edição, cancelamento, impressão e máscara, pela tela de consulta.</summary>
    public class CIPPTestes
    {
        /// <summary>
        /// Runs before every test, as xUnit creates a new instance per test.
        /// </summary>
        public CIPPTestes()
        {
            Apoio.NovaPasta();
            Apoio.Identificar();
        }

        /// <summary>CIPP emitido, como o portal o guarda (placa e chassi em campos próprios).</summary>
        public static InspecaoCIPP Novo(int numeroRNC, SituacaoCIPP situacao = SituacaoCIPP.Aprovado)
        {
            // NumeroCIPP is 7700 plus the RNC number, so 345 gives 8045, which the print and mask
            // tests look for. Conforme is true only for Aprovado. The record has a single test,
            // with Resultado 1.
            return new InspecaoCIPP
            {
                NumeroRNC = numeroRNC, NumeroCIPP = 7700 + numeroRNC, Situacao = situacao, Conforme = situacao == SituacaoCIPP.Aprovado,
                Periodica = true, Usado = true, DataInspecao = DateTime.Today, DataVencimento = DateTime.Today.AddYears(1), DataProximaInspecao = DateTime.Today.AddYears(1),
                Proprietario = "Transportes Alfa", NumeroPlaca = "ABC1D23", NumeroChassi = "9BWZZZ377VT004251", Equipamento = "12345678",
                Testes = { new InspecaoCIPPTeste { CodGrupo = 1, Grupo = "Exame externo", CodItem = 1, Item = "Costado", Teste = "Sem amassados", Resultado = 1 } }
            };
        }

        public static void Registrar(InspecaoCIPP registro)
        {
            // The whole record goes to Dados as XML, and CodOrgao is fixed at 10. The
            // null-conditional operator stores a null column when the plate or chassis is missing.
            var documento = new StringWriter();
            new XmlSerializer(typeof(InspecaoCIPP)).Serialize(documento, registro);
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "INSERT INTO InspecaoCIPP (CodOrgao, Situacao, Placa, Chassi, Dados) VALUES (10, @p0, @p1, @p2, @p3)",
                (int)registro.Situacao, registro.NumeroPlaca?.Valor, registro.NumeroChassi?.Valor, documento.ToString()))
                comando.ExecuteNonQuery();
        }

        private static DataGridView Pesquisar(FormRelatorioCIPP tela, int numeroRNC)
        {
            // Filters by RNC number only and returns the master grid that holds the action
            // columns.
            Apoio.Campo<NumericUpDown>(tela, "nudRNC").Value = numeroRNC;
            Apoio.Clicar(tela, "btnPesquisar");
            return Apoio.Campo<DataGridView>(tela, "gridMestre");
        }

        private static List<string> ClicarColuna(DataGridView grade, string coluna, params Action<Form>[] janelas)
        {
            // The column is found by header text. First throws if no header matches, so renaming a
            // header breaks these tests.
            int indice = grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == coluna).Index;
            // OnCellClick is protected, hence the reflection. The click always lands on row 0, the
            // first result, and message boxes are answered with OK.
            return Apoio.Mensagens(() => grade.GetType().GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(grade, new object[] { new DataGridViewCellEventArgs(indice, 0) }), DialogResult.OK, janelas);
        }

        [Fact]
        public void ConsultaFiltraPelaSituacaoERecusaFiltroVazio()
        {
            // Two records that differ only in situation, so the filtered result shows which one
            // the combo selected.
            Registrar(Novo(345));
            Registrar(Novo(346, SituacaoCIPP.Reprovado));
            using (var tela = new FormRelatorioCIPP(false))
            {
                tela.Show();
                // With no filter set, the search is refused with exactly one warning.
                Assert.Equal("Verifique o preenchimento do formulário!", Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar")).Single());

                Apoio.Campo<ComboBox>(tela, "cmbSituacao").SelectedItem = "Reprovado";
                Apoio.Clicar(tela, "btnPesquisar");
                var grade = Apoio.Campo<DataGridView>(tela, "gridMestre");
                // Only RNC 346 remains; the grid's new-row placeholder is skipped.
                Assert.Equal(new object[] { 346 }, grade.Rows.Cast<DataGridViewRow>().Where(l => !l.IsNewRow).Select(l => l.Cells[0].Value));
                Assert.Equal(SituacaoCIPP.Reprovado, Apoio.Celula(grade, "Situação"));
                Assert.Equal("ABC1D23", Apoio.Celula(grade, "Placa"));
            }
        }

        [Fact]
        public void EdicaoGravadaApareceNaConsulta()
        {
            Registrar(Novo(345));
            using (var tela = new FormRelatorioCIPP(false))
            {
                tela.Show();
                var grade = Pesquisar(tela, 345);
                // Both a correction flag and a detail text are set, the two things
                // EdicaoSemCampoObrigatorioNaoGrava shows are required.
                ClicarColuna(grade, "Editar", janela =>
                {
                    Apoio.Campo<TextBox>(janela, "txtProprietario").Text = "Transportes Beta";
                    Apoio.Campo<CheckBox>(janela, "chkCorrecao").Checked = true;
                    Apoio.Campo<TextBox>(janela, "txtDetalhamento").Text = "Nome do proprietário corrigido";
                    Apoio.Clicar(janela, "btnSalvar");
                });
                // The grid row shows the new owner once the dialog closes.
                Assert.Equal("Transportes Beta", Apoio.Celula(grade, "Proprietário"));
            }
            // The edit is stored as the record's single Edicoes entry, found by RNC 345.
            var edicao = WSEnvioUGC.BuscarInspecaoCIPP(null, null, null, null, null, 345, null, null).Single().Edicoes.Single();
            Assert.True(edicao.Correcao);
            Assert.Equal("Nome do proprietário corrigido", edicao.Detalhamento);
        }

        /// <summary>
        /// Each row spoils one input and names the control expected to carry the ErrorProvider
        /// text. When no correction box is checked, the error lands on chkAcrescimo.
        /// </summary>
        [Theory]
        [InlineData("", "9BWZZZ377VT004251", true, "Corrigido", "txtProprietario")]
        [InlineData("Transportes Beta", "", true, "Corrigido", "mskChassi")]
        [InlineData("Transportes Beta", "9BWZZZ377VT004251", false, "Corrigido", "chkAcrescimo")]
        [InlineData("Transportes Beta", "9BWZZZ377VT004251", true, "", "txtDetalhamento")]
        public void EdicaoSemCampoObrigatorioNaoGrava(string proprietario, string chassi, bool correcao, string detalhamento, string campoComErro)
        {
            Registrar(Novo(345));
            // Code 1 is expected to be the row Registrar just inserted.
            var registro = WSEnvioUGC.ObterInspecaoCIPP(1);
            using (var tela = new FormCadastrarCIPP(new ZenvaTro.OIC.Negocio.InspecaoCIPP(registro)))
            {
                tela.Show();
                Apoio.Campo<TextBox>(tela, "txtProprietario").Text = proprietario;
                Apoio.Campo<MaskedTextBox>(tela, "mskChassi").Text = chassi;
                Apoio.Campo<CheckBox>(tela, "chkCorrecao").Checked = correcao;
                Apoio.Campo<TextBox>(tela, "txtDetalhamento").Text = detalhamento;
                Assert.Equal("Verifique o preenchimento do formulário!", Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar")).Single());
                Assert.NotEmpty(Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, campoComErro)));
            }
            // The refused save left the stored record without edits.
            Assert.Empty(WSEnvioUGC.ObterInspecaoCIPP(1).Edicoes);
        }

        [Fact]
        public void CancelamentoMudaASituacaoETiraAEdicao()
        {
            Registrar(Novo(345));
            // A portal user flagged as RT is added so that index 0 in the cancel dialog's user
            // combo exists.
            Apoio.CadastrarUsuarioPortal("rt", "x", "Ana Souza", rt: true);
            using (var tela = new FormRelatorioCIPP(false))
            {
                tela.Show();
                var grade = Pesquisar(tela, 345);
                ClicarColuna(grade, "Cancelar", janela =>
                {
                    Apoio.Campo<ComboBox>(janela, "cmbUsuario").SelectedIndex = 0;
                    Apoio.Campo<ComboBox>(janela, "cmbMotivo").SelectedIndex = 1;
                    Apoio.Campo<TextBox>(janela, "txtObservacao").Text = "Impresso torto";
                    Apoio.Clicar(janela, "btnSalvar");
                });
                Assert.Equal(SituacaoCIPP.Cancelado, Apoio.Celula(grade, "Situação"));
                // After cancellation, the Editar cell of the row is null.
                Assert.Null(Apoio.Celula(grade, "Editar"));
            }
        }

        [Fact]
        public void ImpressaoLevaOsDocumentosDoCIPPAImpressoraEGuardaAsMargens()
        {
            var registro = Novo(345);
            // Reforma plus an edit, so the repair and supplement documents are printed alongside
            // the others.
            registro.Reforma = true;
            registro.Edicoes.Add(new InspecaoCIPPEdicao { Correcao = true, Detalhamento = "Placa corrigida", DataHora = DateTime.Now });
            Registrar(registro);
            // Printed documents land as files in this folder, each name starting with the report
            // name and an underscore.
            string impressora = Path.Combine(Path.GetTempPath(), "impressora");
            Directory.CreateDirectory(impressora);
            var anteriores = Directory.GetFiles(impressora);
            using (var tela = new FormRelatorioCIPP(false))
            {
                tela.Show();
                ClicarColuna(Pesquisar(tela, 345), "Imprimir", janela =>
                {
                    // The left front margin is applied with btnAtualizar before printing. The last
                    // assertion expects Parametro to hold the value 3 afterwards.
                    Apoio.Campo<NumericUpDown>(janela, "nudEsquerdaFrente").Value = 3;
                    Apoio.Clicar(janela, "btnAtualizar");
                    Apoio.Clicar(janela, "btnImprimir");
                });
            }
            // A pasta da impressora é a mesma para todos os programas desta máquina: só contam os documentos novos.
            var impressos = Directory.GetFiles(impressora).Except(anteriores).ToList();
            // Seven names, one per document slot of RelatorioCIPP.
            foreach (string documento in new[] { "rptCIPPFrente", "rptCIPPVersoSemAss", "rptRNCFrente", "rptRNCVerso", "rptRelatorioCIPP", "rptReparoCIPP", "rptSuplementoCIPP" })
                Assert.Contains(impressos, f => Path.GetFileName(f).StartsWith(documento + "_"));
            Assert.Contains(impressos.Where(f => Path.GetFileName(f).StartsWith("rptCIPPFrente_")), f =>
            {
                // The front must show the CIPP number 8045 and the plate.
                string frente = Geradores.Leitor.Texto(File.ReadAllBytes(f));
                return frente.Contains("8045") && frente.Contains("ABC1D23");
            });
            Assert.Equal(3, Parametro.Instancia.MargemEsquerdaCIPPFrente);
        }

        /// <summary>
        /// Without any series, the warning is about the number. With a ChassiInspecaoCipp series
        /// from 8000 to 8100, which holds 8045, but no Mascara, the warning is about the missing
        /// Excel mask.
        /// </summary>
        [Theory]
        [InlineData(false, "Número do CIPP não pertence a uma série de formulários cadastrada")]
        [InlineData(true, "Série de Formulário não possui máscara de impressão em Excel")]
        public void MascaraSemSerieOuSemMascaraAvisa(bool serie, string aviso)
        {
            Registrar(Novo(345));
            if (serie)
                ZenvaTro.OIC.Negocio.Persistencia.Banco.Executar("INSERT INTO SerieFormulario (Tipo, NumeroInicial, NumeroFinal) VALUES (@p0, 8000, 8100)", (int)TipoSerieFormulario.ChassiInspecaoCipp);
            using (var tela = new FormRelatorioCIPP(false))
            {
                tela.Show();
                // Exactly one message is expected.
                Assert.Equal(aviso, ClicarColuna(Pesquisar(tela, 345), "Imprimir Máscara").Single());
            }
        }
    }
}
