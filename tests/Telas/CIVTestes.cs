/*
 * Exercises the CIV screens end to end against the portal database: each test seeds rows with
 * GravarCIV, opens the search form or an edit, cancel or print form, drives its controls by field
 * name and then checks both the grid and the stored CIV. Consulta, Coluna and Mensagens chain
 * together so a test can search by plate and then click a grid cell as a user would, handling the
 * pop-up window that cell opens. Message-box texts are collected and compared instead of being
 * shown. The constructor runs before every test, so each one starts from its own folder, identity
 * and an empty Parametro cache.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using ZenvaTro.OIC.CertificadosMELMELIN.Relatorios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;
using InspecaoCIV = ZenvaTro.OIC.Negocio.InspecaoCIV;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>CIVs (produtos perigosos): consulta, edição, cancelamento, impressão e máscara, pelas telas.</summary>
    public class CIVTestes
    {
        public CIVTestes()
        {
            Apoio.NovaPasta();
            Apoio.Identificar();
            // Clears the private static _instancia of Parametro through reflection, so
            // Parametro.Instancia is not reused from an earlier test; the print test relies on
            // this when it asserts margins of 0 for the non-conforming case.
            typeof(Parametro).GetField("_instancia", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>CIV emitido, como o portal o guarda: um item aprovado e, se não conforme, um reprovado.</summary>
        private static void GravarCIV(int numero, string placa, string chassi, DateTime data, int? impresso, bool conforme = true)
        {
            // The numero argument is used as both Codigo and NumeroCIV, so tests can load the
            // record with InspecaoCIV.Obter(numero). A non-conforming CIV also gets
            // NumeroCIVNaoConforme = 700 + numero, for example 701 for CIV 1; a conforming one
            // stores NULL there.
            using (var conexao = Portal.Abrir())
            {
                // The date is written as text in yyyy-MM-dd HH:mm:ss form; CodOrgao is fixed at
                // 10, and owner and postcode are constants that the edit test later changes.
                using (var comando = Portal.Comando(conexao, "INSERT INTO InspecaoCIV (Codigo, CodOrgao, NumeroCIV, NumeroCIVNaoConforme, NumeroCIVImpresso, DataInspecao, Conforme, Proprietario, CEP, Placa, Chassi) VALUES (@p0, 10, @p0, @p1, @p2, @p3, @p4, 'Transportes Sul', '90010-150', @p5, @p6)",
                    numero, conforme ? (int?)null : 700 + numero, impresso, data.ToString("yyyy-MM-dd HH:mm:ss"), conforme, placa, chassi))
                    comando.ExecuteNonQuery();
                // Two items are inserted in one statement: the brakes item is always approved
                // ("A"), while the tank valve item is "A" when conforme and "R" otherwise.
                using (var comando = Portal.Comando(conexao, "INSERT INTO InspecaoCIVItem (CodInspecaoCIV, CodGrupo, NomeGrupo, NomeItem, Resultado, Observacao) VALUES (@p0, 1, 'Freios', 'Freio de serviço', 'A', NULL), (@p0, 2, 'Tanque', 'Válvula de alívio', @p1, 'vazamento')",
                    numero, conforme ? "A" : "R"))
                    comando.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Leaves the form open with the results of a plate search; the caller owns it and disposes
        /// it in its using block.
        /// </summary>
        private static FormRelatorioCIV Consulta(string placa)
        {
            var tela = new FormRelatorioCIV(false);
            tela.Show();
            Apoio.Campo<MaskedTextBox>(tela, "mskPlaca").Text = placa;
            Apoio.Clicar(tela, "btnPesquisar");
            return tela;
        }

        /// <summary>
        /// Finds a column by its header text rather than by position; First throws
        /// InvalidOperationException when no header matches, which makes the test fail.
        /// </summary>
        private static int Coluna(DataGridView grade, string coluna)
        {
            return grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == coluna).Index;
        }

        /// <summary>
        /// Raises the grid's protected OnCellClick through reflection for row 0 in the named
        /// column, acting as a click on that cell. Any message box is answered with OK, and the
        /// actions in janelas are handed on to handle the windows that the click opens.
        /// </summary>
        private static List<string> Mensagens(FormRelatorioCIV tela, string coluna, params Action<Form>[] janelas)
        {
            var grade = Apoio.Campo<DataGridView>(tela, "gridMestre");
            return Apoio.Mensagens(() => grade.GetType().GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(grade, new object[] { new DataGridViewCellEventArgs(Coluna(grade, coluna), 0) }), DialogResult.OK, janelas);
        }

        [Theory]
        [InlineData("mskPlaca", "ABC1D23", 1)]
        [InlineData("mskChassi", "9BZBDB659JD009025", 2)]
        [InlineData("nudInspecao", "1", 1)]
        [InlineData("txtNumeroCIVImpresso", "5002", 2)]
        [InlineData("chkDataInspecao", "", 2)]
        public void ConsultaFiltraPorPlacaChassiNumeroNumeroImpressoEPeriodo(string campo, string valor, int esperado)
        {
            // CIV 1 is dated ten days back and CIV 2 is today at 09:00. The period case, from
            // yesterday to today, therefore keeps only CIV 2, and number 1 or plate ABC1D23 keeps
            // only CIV 1.
            GravarCIV(1, "ABC1D23", "9BWZZZ377VT004251", DateTime.Today.AddDays(-10), 5001);
            GravarCIV(2, "DEF4567", "9BZBDB659JD009025", DateTime.Today.AddHours(9), 5002);
            using (var tela = new FormRelatorioCIV(false))
            {
                tela.Show();
                // Each filter needs its own kind of control: a numeric value for the CIV number,
                // the checkbox plus two dates for the period, and plain text for everything else.
                if (campo == "nudInspecao")
                    Apoio.Campo<NumericUpDown>(tela, campo).Value = int.Parse(valor);
                else if (campo == "chkDataInspecao")
                {
                    Apoio.Campo<CheckBox>(tela, campo).Checked = true;
                    Apoio.Campo<DateTimePicker>(tela, "dtpInspecaoInicio").Value = DateTime.Today.AddDays(-1);
                    Apoio.Campo<DateTimePicker>(tela, "dtpInspecaoFim").Value = DateTime.Today;
                }
                else
                    Apoio.Campo<Control>(tela, campo).Text = valor;
                Apoio.Clicar(tela, "btnPesquisar");

                var grade = Apoio.Campo<DataGridView>(tela, "gridMestre");
                // Placeholder new-row lines are skipped, so the assert checks that exactly one row
                // came back and that its first cell holds the expected code.
                Assert.Equal(new object[] { esperado }, grade.Rows.Cast<DataGridViewRow>().Where(l => !l.IsNewRow).Select(l => l.Cells[0].Value));
                Assert.Equal("Ativo", grade[Coluna(grade, "Situação"), 0].Value);
            }
        }

        [Theory]
        [InlineData("", "mskPlaca")]
        [InlineData("AB12", "mskPlaca")]
        public void FiltroVazioEPlacaInvalidaSaoRecusados(string placa, string campoComErro)
        {
            // An empty plate and the four-character "AB12" are both refused before any search
            // runs, so the grid stays at zero rows even though a matching CIV exists.
            GravarCIV(1, "ABC1D23", "9BWZZZ377VT004251", DateTime.Today, 5001);
            using (var tela = new FormRelatorioCIV(false))
            {
                tela.Show();
                Apoio.Campo<MaskedTextBox>(tela, "mskPlaca").Text = placa;
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar"));

                Assert.Equal("Verifique o preenchimento do formulário!", mensagens.Single());
                Assert.NotEmpty(Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, campoComErro)));
                Assert.Equal(0, Apoio.Campo<DataGridView>(tela, "gridMestre").Rows.Count);
            }
        }

        [Fact]
        public void EdicaoGravaOsDadosEAEdicaoEAConsultaMostraAMudanca()
        {
            GravarCIV(1, "ABC1D23", "9BWZZZ377VT004251", DateTime.Today, 5001);
            using (var tela = Consulta("ABC1D23"))
            {
                // The edit window changes the owner and the printed number and records the change
                // as a correction with a detail text, all in one save.
                var mensagens = Mensagens(tela, "Editar", janela =>
                {
                    Apoio.Campo<TextBox>(janela, "txtProprietario").Text = "Transportes Norte";
                    Apoio.Campo<TextBox>(janela, "txtNumeroCIVImpresso").Text = "5100";
                    Apoio.Campo<CheckBox>(janela, "chkCorrecao").Checked = true;
                    Apoio.Campo<TextBox>(janela, "txtDetalhamento").Text = "Nome do proprietário corrigido";
                    Apoio.Clicar(janela, "btnSalvar");
                });

                Assert.Equal("CIV alterado com sucesso!", mensagens.Single());
                var grade = Apoio.Campo<DataGridView>(tela, "gridMestre");
                Assert.Equal("Transportes Norte", grade[Coluna(grade, "Proprietário"), 0].Value);
                // The "Número CIV" column shows the printed number typed in the edit (5100), not
                // the stored NumeroCIV of 1.
                Assert.Equal(5100, grade[Coluna(grade, "Número CIV"), 0].Value);
                // Reloads from the database, so this checks the edit record that was saved, not
                // the form's in-memory state.
                var edicao = new InspecaoCIV(InspecaoCIV.Obter(1)).Edicoes.Single();
                Assert.True(edicao.Correcao && !edicao.Acrescimo);
                Assert.Equal("Nome do proprietário corrigido", edicao.Detalhamento);
            }
        }

        /// <summary>
        /// Each case breaks one rule: no edit type checked, an empty detail, or a chassis of 16
        /// characters, one short of the 17 used elsewhere. The field named by campoComErro must
        /// show an error.
        /// </summary>
        [Theory]
        [InlineData(false, "Corrigido", "9BWZZZ377VT004251", "chkCorrecao")]
        [InlineData(true, "", "9BWZZZ377VT004251", "txtDetalhamento")]
        [InlineData(true, "Corrigido", "9BWZZZ377VT00425", "mskChassi")]
        public void EdicaoSemTipoDetalheOuChassiValidoNaoGrava(bool correcao, string detalhe, string chassi, string campoComErro)
        {
            GravarCIV(1, "ABC1D23", "9BWZZZ377VT004251", DateTime.Today, 5001);
            using (var tela = new ZenvaTro.OIC.CertificadosMELMELIN.Rotinas.FormCadastrarCIV(new InspecaoCIV(InspecaoCIV.Obter(1))))
            {
                tela.Show();
                Apoio.Campo<CheckBox>(tela, "chkCorrecao").Checked = correcao;
                Apoio.Campo<TextBox>(tela, "txtDetalhamento").Text = detalhe;
                Apoio.Campo<MaskedTextBox>(tela, "mskChassi").Text = chassi;
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));

                Assert.Equal("Verifique o preenchimento do formulário!", mensagens.Single());
                Assert.NotEmpty(Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, campoComErro)));
                // No edit record may exist after a refused save.
                Assert.Empty(new InspecaoCIV(InspecaoCIV.Obter(1)).Edicoes);
            }
        }

        [Fact]
        public void CancelamentoDeixaOCIVCanceladoSemEditarNemCancelar()
        {
            // A portal user flagged rt is registered first so that index 0 of cmbUsuario in the
            // cancel window has an entry to select.
            Apoio.CadastrarUsuarioPortal("rt", "x", "Paulo Responsável", rt: true);
            GravarCIV(1, "ABC1D23", "9BWZZZ377VT004251", DateTime.Today, 5001);
            using (var tela = Consulta("ABC1D23"))
            {
                var mensagens = Mensagens(tela, "Cancelar", janela =>
                {
                    Apoio.Campo<ComboBox>(janela, "cmbUsuario").SelectedIndex = 0;
                    Apoio.Campo<ComboBox>(janela, "cmbMotivo").SelectedIndex = 1;
                    Apoio.Campo<TextBox>(janela, "txtObservacao").Text = "Impresso torto";
                    Apoio.Clicar(janela, "btnSalvar");
                });

                Assert.Equal("CIV cancelado com sucesso!", mensagens.Single());
                var grade = Apoio.Campo<DataGridView>(tela, "gridMestre");
                Assert.Equal("Cancelado", grade[Coluna(grade, "Situação"), 0].Value);
                // Once a CIV is cancelled, its Editar and Cancelar cells are empty while Imprimir
                // stays available.
                Assert.Null(grade[Coluna(grade, "Editar"), 0].Value);
                Assert.Null(grade[Coluna(grade, "Cancelar"), 0].Value);
                Assert.Equal("Imprimir", grade[Coluna(grade, "Imprimir"), 0].Value);
            }
        }

        [Theory]
        [InlineData(-1, 0, "Nota", "cmbUsuario")]
        [InlineData(0, -1, "Nota", "cmbMotivo")]
        [InlineData(0, 0, "", "txtObservacao")]
        public void CancelamentoExigeUsuarioMotivoEObservacao(int usuario, int motivo, string observacao, string campoComErro)
        {
            // Index -1 leaves a combo box with no selection, and these cases check that each of
            // user, reason and note is required on its own while the CIV stays Ativo.
            Apoio.CadastrarUsuarioPortal("rt", "x", "Paulo Responsável", rt: true);
            GravarCIV(1, "ABC1D23", "9BWZZZ377VT004251", DateTime.Today, 5001);
            using (var tela = new ZenvaTro.OIC.CertificadosMELMELIN.Rotinas.FormCancelarCIV(1))
            {
                tela.Show();
                Apoio.Campo<ComboBox>(tela, "cmbUsuario").SelectedIndex = usuario;
                Apoio.Campo<ComboBox>(tela, "cmbMotivo").SelectedIndex = motivo;
                Apoio.Campo<TextBox>(tela, "txtObservacao").Text = observacao;
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));

                Assert.Equal("Verifique o preenchimento do formulário!", mensagens.Single());
                Assert.NotEmpty(Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, campoComErro)));
                Assert.Equal(SituacaoCIV.Ativo, InspecaoCIV.Obter(1).Situacao);
            }
        }

        [Theory]
        [InlineData(true, new[] { "rptCIV", "rptCIVVerso", "rptRelatorioInspecao", "rptSuplemento" })]
        [InlineData(false, new[] { "rptRelatorioInspecao", "rptSuplemento", "rptCIVRNC" })]
        public void ImpressaoLevaOsDocumentosComOsDadosDoCIVEGuardaAsMargens(bool conforme, string[] documentos)
        {
            // A random printed number lets the test pick its own documents out of the shared temp
            // "impressora" folder, together with the list of files that were there before.
            int impresso = new Random().Next(100000, 999999);
            GravarCIV(1, "ABC1D23", "9BWZZZ377VT004251", DateTime.Today, impresso, conforme);
            var civ = new InspecaoCIV(InspecaoCIV.Obter(1));
            // An added edit is saved before printing so that the supplement document has a detail
            // line to show.
            civ.Grava(new InspecaoEdicao { Acrescimo = true, DataHora = DateTime.Now, Detalhamento = "Placa acrescentada" });
            string impressora = Path.Combine(Path.GetTempPath(), "impressora");
            var antes = Directory.Exists(impressora) ? Directory.GetFiles(impressora) : new string[0];
            using (var tela = Consulta("ABC1D23"))
                Mensagens(tela, "Imprimir", janela =>
                {
                    Assert.IsType<FormImprimirCIV>(janela);
                    Apoio.Campo<NumericUpDown>(janela, "nudEsquerdaFrente").Value = 3.5m;
                    Apoio.Campo<NumericUpDown>(janela, "nudMargemTopoSegundaViaVersoCIV").Value = 4;
                    // Atualizar is clicked only for a conforming CIV. The later asserts expect the
                    // typed margins to be stored in that case and 0 otherwise.
                    if (conforme)
                        Apoio.Clicar(janela, "btnAtualizar");
                    Apoio.Clicar(janela, "btnImprimir");
                });

            // Each new file is read as text and kept only if it carries this run's printed number.
            // It is keyed by the part of its name before the first "_2", so the key set must equal
            // the expected document names exactly.
            var impressos = Directory.GetFiles(impressora).Except(antes).Select(f => new { f, texto = Geradores.Leitor.Texto(File.ReadAllBytes(f)) })
                .Where(i => i.texto.Contains("NumeroCIVImpresso: " + impresso))
                .ToDictionary(i => Path.GetFileName(i.f).Substring(0, Path.GetFileName(i.f).IndexOf("_2")), i => i.texto);
            Assert.Equal(documentos.OrderBy(d => d), impressos.Keys.OrderBy(d => d));
            Assert.Contains("Placa: ABC1D23", impressos["rptRelatorioInspecao"]);
            Assert.Contains("Detalhamento: Placa acrescentada", impressos["rptSuplemento"]);
            Assert.Equal(conforme ? 3.5m : 0, Parametro.Instancia.MargemEsquerdaCIVFrente);
            Assert.Equal(conforme ? 4 : 0, Parametro.Instancia.MargemTopoSegundaViaVersoCIV);
        }

        [Fact]
        public void MascaraForaDeSerieAvisaEMascaraDaSerieEPreenchida()
        {
            // No form series is registered in this test, so the mask cell first gives the
            // out-of-series warning.
            GravarCIV(1, "ABC1D23", "9BWZZZ377VT004251", DateTime.Today, 5001);
            using (var tela = Consulta("ABC1D23"))
                Assert.Equal("Número do CIV não pertence a uma série de formulários cadastrada", Mensagens(tela, "Imprimir Máscara").Single());

            // Builds a one-sheet .xls template whose third row (index 2) has text with
            // placeholders in cells 1 and 3 and the plain number 7 in cell 4.
            var mascara = new HSSFWorkbook();
            var linha = mascara.CreateSheet("CIV").CreateRow(2);
            linha.CreateCell(1).SetCellValue("Placa {Placa}");
            linha.CreateCell(3).SetCellValue("{NumeroCIVImpresso}");
            linha.CreateCell(4).SetCellValue(7);
            string arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            using (var saida = File.Create(arquivo))
                mascara.Write(saida);

            // Writes into the template file at that path; the assert then reopens the file and
            // expects the placeholders filled with the plate and with printed number 5001 as text,
            // while the numeric cell is left as 7.
            new RelatorioCIV(new InspecaoCIV(InspecaoCIV.Obter(1)), null).GeraImpressaoMascara(arquivo);

            using (var entrada = File.OpenRead(arquivo))
            {
                var celulas = new HSSFWorkbook(entrada).GetSheet("CIV").GetRow(2);
                Assert.Equal("Placa ABC1D23", celulas.GetCell(1).StringCellValue);
                Assert.Equal("5001", celulas.GetCell(3).StringCellValue);
                Assert.Equal(7, celulas.GetCell(4).NumericCellValue);
            }
        }
    }
}
