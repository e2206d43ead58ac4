/*
 * Tests the old-flow CSV features outside registration. The constructor seeds the portal with one
 * vehicle and two scopes. It adds authorization 41, active with both scopes, and authorization 42,
 * whose window has passed. It also adds three CSVs: 501 (situation 1, authorization 41) and 502
 * (situation 0) under organ code 10, and 503 (situation 1) under organ code 11 with 501's plate.
 * The tests cover the authorization report and the cancel dialog, and call InspecaoCSV search,
 * deactivation and final binary directly. In FormRelatorioCSV they click link columns through a
 * reflected OnCellClick and go through deactivation, which can duplicate a line inspection back to
 * pending. The last test reads back the printed CSV layout with Leitor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.CertificadosMELMELIN.Relatorios;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos;
using CSV = ZenvaTro.OIC.Negocio.InspecaoCSV;
using Leitor = ZenvaTro.OIC.Testes.Geradores.Leitor;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>CSV do fluxo antigo (DENATRAN): autorizações, consulta e cancelamento.</summary>
    public class CSVAntigoTestes
    {
        /// <summary>
        /// Export target for the save-folder dialogs, and the folder where aberto.txt, listing the
        /// PDFs opened, is expected.
        /// </summary>
        private readonly string _pasta;

        public CSVAntigoTestes()
        {
            _pasta = Apoio.NovaPasta();
            Apoio.Identificar();
            // Makes PDF opening go through Apoio's reader for this folder. The print test checks
            // aberto.txt here for the paths it opened.
            Apoio.LeitorDePdf(_pasta);
            // Base de veículos e autorizações do portal: uma ativa com dois escopos, uma vencida.
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao,
                "INSERT INTO Veiculo (Placa, Chassi) VALUES ('ABC1D23', '9BWZZZ377VT004251');" +
                "INSERT INTO EscopoCSV VALUES (3, 'Rebaixamento de suspensão'), (5, 'Troca de motor');" +
                "INSERT INTO AutorizacaoVeiculo VALUES (41, '9BWZZZ377VT004251', '2026-01-01 00:00:00', '2099-01-01 00:00:00', 'Ativa', 'Modificação de suspensão');" +
                "INSERT INTO AutorizacaoVeiculo VALUES (42, '9BWZZZ377VT004251', '2020-01-01 00:00:00', '2021-01-01 00:00:00', 'Ativa', 'Troca de motor');" +
                "INSERT INTO AutorizacaoVeiculoEscopo VALUES (41, 3), (41, 5);" +
                // CSVs que o DENATRAN numerou para o organismo.
                "INSERT INTO InspecaoCSV (NumeroCSV, DigitoVerificador, CodOrgao, DataInspecao, DataEmissao, Situacao, Proprietario, Placa, Chassi, CodTipo, NomeTipo, CodAutorizacao) VALUES " +
                "(501, 7, 10, '2026-12-01 10:00:00', '2026-12-01 11:00:00', 1, 'Maria Souza', 'ABC1D23', '9BWZZZ377VT004251', 2, 'Modificação', 41), " +
                "(502, 3, 10, '2026-12-02 10:00:00', '2026-12-02 11:00:00', 0, 'Jose Lima', 'XYZ9876', '9BWZZZ377VT004252', 2, 'Modificação', NULL), " +
                "(503, 1, 11, '2026-12-02 10:00:00', '2026-12-02 11:00:00', 1, 'Outro Organismo', 'ABC1D23', '9BWZZZ377VT004251', 2, 'Modificação', NULL);"))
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
                // Without the expired filter only authorization 41 is listed. 42 is left out.
                Assert.Equal(new object[] { 41 }, grade.Rows.Cast<DataGridViewRow>().Select(l => l.Cells[0].Value).ToArray());
                Assert.Equal("Válida / Ativa", grade.Rows[0].Cells["DescricaoStatus"].Value);
                var escopos = Apoio.Campo<DataGridView>(tela, "grdEscopos");
                // Scopes of the selected row, 41, in the order of their codes.
                Assert.Equal(new object[] { "Rebaixamento de suspensão", "Troca de motor" }, escopos.Rows.Cast<DataGridViewRow>().Select(l => l.Cells[0].Value).ToArray());

                Apoio.Campo<CheckBox>(tela, "chkVencidas").Checked = true;
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar"));
                // With expired authorizations included, 42 comes second and is described as
                // Vencida.
                Assert.Equal("Vencida", grade.Rows[1].Cells["DescricaoStatus"].Value);

                // The Imprimir link exports after a folder is chosen. The file is named after the
                // authorization number, here AutorizacaoCSV41.pdf.
                var mensagens = Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Imprimir"), DialogResult.OK, Apoio.EscolherPasta(_pasta));
                Assert.Equal(new[] { "Autorização exportada com sucesso." }, mensagens);
                string pdf = Leitor.Texto(File.ReadAllBytes(Path.Combine(_pasta, "AutorizacaoCSV41.pdf")));
                Assert.Contains("Modificação de suspensão", pdf);
                Assert.Contains("Troca de motor", pdf);
            }
        }

        [Fact]
        public void CancelamentoExigeMotivoEObservacao()
        {
            using (var tela = new FormCancelarCSV())
            {
                tela.Show();
                // O Salvar cabe inteiro no rodapé, mais estreito nesta tela que na base.
                Assert.True(tela.pnlRodape.ClientRectangle.Contains(Apoio.Campo<Button>(tela, "btnSalvar").Bounds));
                // Saving with nothing chosen sets an error on both the reason combo and the detail
                // box and must not close the dialog with OK.
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));
                var erros = Apoio.Campo<ErrorProvider>(tela, "errorProvider1");
                Assert.Equal("Selecione o motivo do cancelamento", erros.GetError(Apoio.Campo<Control>(tela, "cmbMotivo")));
                Assert.Equal("Detalhe o cancelamento", erros.GetError(Apoio.Campo<Control>(tela, "txtMotivo")));
                Assert.NotEqual(DialogResult.OK, tela.DialogResult);

                // Index 1 of the reason list maps to ErroImpressao, as the final assertion shows.
                Apoio.Campo<ComboBox>(tela, "cmbMotivo").SelectedIndex = 1;
                Apoio.Campo<TextBox>(tela, "txtMotivo").Text = "Placa errada";
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));
                Assert.Equal(new object[] { DialogResult.OK, MotivoCancelamento.ErroImpressao, "Placa errada" }, new object[] { tela.DialogResult, tela.Motivo, tela.Observacao });
            }
        }

        [Fact]
        public void BuscaDoOrganismoCancelaEPDFDasVias()
        {
            // MinValue in both dates searches without a date range. 503 has the same plate but
            // organ code 11, and only 501 comes back.
            Assert.Equal(new[] { 501 }, CSV.Buscar(DateTime.MinValue, DateTime.MinValue, 0, 0, "ABC1D23", null).Select(c => c.NumeroCSV));
            // Whole second day: 502 and 503 fall in it, but only 502 is returned.
            Assert.Equal(new[] { 502 }, CSV.Buscar(new DateTime(2026, 12, 2), new DateTime(2026, 12, 2, 23, 59, 59), 0, 0, null, null).Select(c => c.NumeroCSV));
            // Filters by authorization number: only 501 carries authorization 41.
            Assert.Equal(new[] { 501 }, CSV.Buscar(DateTime.MinValue, DateTime.MinValue, 0, 41, null, null).Select(c => c.NumeroCSV));

            // Number and check digit must match the seeded pair (501, 7). The last argument is
            // passed as the DENATRAN number.
            CSV.Desativar(501, 7, MotivoCancelamento.ErroPreenchimento, "Placa errada", 1234);
            Assert.Equal(ZenvaTro.OIC.Servicos.UGC.SituacaoCSV.Cancelado, CSV.Buscar(DateTime.MinValue, DateTime.MinValue, 501, 0, null, null).Single().Situacao);
            // A further call for 501 with check digit 8 must throw InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => CSV.Desativar(501, 8, MotivoCancelamento.ErroPreenchimento, "Dígito errado", 1234));

            // false gives the second-copy PDF. true gives a PDF with the owner seeded for 502.
            Assert.Contains("2ª Via", Leitor.Texto(CSV.ObterBinarioFinal(502, 3, false)));
            Assert.Contains("Jose Lima", Leitor.Texto(CSV.ObterBinarioFinal(502, 3, true)));
        }

        /// <summary>Guarda no portal a inspeção inteira do CSV, como o organismo a enviou, emitido da inspeção da linha dada.</summary>
        private static void Conteudo(int numero, TipoCSV tipo, int codInspecaoMovel)
        {
            // Only type, line inspection code and owner name are set. The rest keeps the
            // serializer's defaults.
            var csv = new CSV { Tipo = tipo, CodInspecaoMovel = codInspecaoMovel, NomeProprietario = "Maria Souza" };
            var escrito = new StringWriter();
            // XmlSerializer writes the whole object as XML text into the StringWriter, and that
            // text goes into the Conteudo column of the matching portal row.
            new XmlSerializer(typeof(CSV)).Serialize(escrito, csv);
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "UPDATE InspecaoCSV SET Conteudo = @p0 WHERE NumeroCSV = @p1", escrito.ToString(), numero))
                comando.ExecuteNonQuery();
        }

        /// <summary>Busca os CSVs de 1 e 2/12/2026 e clica no link da coluna na linha do CSV.</summary>
        private static List<string> NaBusca(FormRelatorioCSV tela, int numero, string coluna, params Action<Form>[] janelas)
        {
            // The date filter covers both seeded inspection days, so 501 and 502 are both in the
            // grid.
            Apoio.Campo<CheckBox>(tela, "chkDataInspecao").Checked = true;
            Apoio.Campo<DateTimePicker>(tela, "dtpDesde").Value = new DateTime(2026, 12, 1);
            Apoio.Campo<DateTimePicker>(tela, "dtpAte").Value = new DateTime(2026, 12, 2, 23, 59, 59);
            Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar"));
            var grade = Apoio.Campo<DataGridView>(tela, "gridMestre");
            // Rows are matched on column 1 by the number padded to nine digits. For example 501
            // becomes "000000501", which starts the displayed "000000501-07".
            int linha = grade.Rows.Cast<DataGridViewRow>().First(r => ((string)r.Cells[1].Value).StartsWith(numero.ToString().PadLeft(9, '0'))).Index;
            // An empty header selects the untitled column, which Desativar uses to select the row.
            int indice = grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == coluna).Index;
            // DataGridView.OnCellClick is a protected instance method, so it is invoked by
            // reflection to raise the cell click as a user's click would.
            return Apoio.Mensagens(() => grade.GetType().GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(grade, new object[] { new DataGridViewCellEventArgs(indice, linha) }), DialogResult.OK, janelas);
        }

        [Fact]
        public void ConsultaImprimeAsViasEmPDFOCITVEOLaudoANTT()
        {
            // 501 becomes a CITV CSV and 502 an ANTT one, each linked to a new concluded line
            // inspection with its number.
            Conteudo(501, TipoCSV.CITV, Apoio.InspecaoDaLinha("ABC1D23", SituacaoInspecaoMovel.Concluida, numeroCSV: 501));
            Conteudo(502, TipoCSV.ANTT, Apoio.InspecaoDaLinha("XYZ9876", SituacaoInspecaoMovel.Concluida, numeroCSV: 502));
            string pdf = Path.Combine(_pasta, "CSV501.pdf");
            var abertas = new List<string>();
            Func<Control, IEnumerable<Control>> controles = null;
            // Recursive flattening of the control tree. The variable is declared first so the
            // lambda can call itself.
            controles = c => c.Controls.Cast<Control>().SelectMany(f => new[] { f }.Concat(controles(f)));
            // A janela, o número e o proprietário que a visualização traz.
            Action<Form> anotar = janela =>
            {
                // Joins the text of the first child of every ReportViewer in the window. The check
                // is only whether the seeded owner name appears in it.
                string visualizado = string.Concat(controles(janela).OfType<Microsoft.Reporting.WinForms.ReportViewer>().Select(v => v.Controls[0].Text));
                abertas.Add(janela.GetType().Name + " " + Apoio.Campo<TextBox>(janela, "txtNumeroCSV").Text + " " + visualizado.Contains("Maria Souza"));
                janela.Close();
            };
            using (var tela = new FormRelatorioCSV())
            {
                tela.Show();
                // First and second copies both export to CSV501.pdf, and the second overwrites the
                // first.
                NaBusca(tela, 501, "Imprimir 1ª Via", Apoio.EscolherPasta(_pasta));
                Assert.Contains("1ª Via", Leitor.Texto(File.ReadAllBytes(pdf)));
                NaBusca(tela, 501, "Imprimir 2ª Via", Apoio.EscolherPasta(_pasta));
                Assert.Contains("2ª Via", Leitor.Texto(File.ReadAllBytes(pdf)));

                NaBusca(tela, 501, "Imprimir CITV", anotar);
                NaBusca(tela, 502, "Imprimir LIT ANTT", anotar);
                // The print links check the stored type: 502 is ANTT and 501 is CITV, so the
                // crossed clicks only show a message.
                Assert.Equal(new[] { "CSV não é do tipo CITV Conforme!" }, NaBusca(tela, 502, "Imprimir CITV"));
                Assert.Equal(new[] { "CSV não é do tipo ANTT!" }, NaBusca(tela, 501, "Imprimir LIT ANTT"));
            }
            Assert.Equal(new[] { "FormImprimirCITV 501 True", "FormImprimirANTT 502 True" }, abertas);
            // Each export opened the same PDF once, so aberto.txt lists it twice.
            Assert.Equal(new[] { pdf, pdf }, File.ReadAllLines(Path.Combine(_pasta, "aberto.txt")));
        }

        /// <summary>Desativa o CSV da busca: motivo e observação no cancelamento, e a digital do RT do organismo (número DENATRAN 777).</summary>
        private static List<string> Desativar(FormRelatorioCSV tela, int numero, int? numeroDENATRAN = 777)
        {
            // The RT is created with the given DENATRAN number, 777 by default. Passing null
            // creates one without it.
            Apoio.CadastrarUsuarioPortal("rt", "x", "Rita Tecnica", rt: true, crea: "CREA-1", numeroDENATRAN: numeroDENATRAN);
            // Clicking the untitled column selects the CSV row before Desativar.
            NaBusca(tela, numero, "");
            Action<Form> cancelar = janela =>
            {
                Apoio.Campo<ComboBox>(janela, "cmbMotivo").SelectedIndex = 1;
                Apoio.Campo<TextBox>(janela, "txtMotivo").Text = "Placa errada";
                Apoio.Clicar(janela, "btnSalvar");
            };
            Action<Form> lerDigital = janela => Apoio.Clicar(janela, "btnLer");
            // Desativar opens the cancel dialog first and then the fingerprint reader. The actions
            // are given in that order.
            return Apoio.Mensagens(() => Apoio.Clicar(tela, "btnDesativar"), DialogResult.OK, cancelar, lerDigital);
        }

        private static object[] Cancelamento(int numero)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT Situacao, MotivoCancelamento, ObservacaoCancelamento, NumeroDENATRANCancelamento FROM InspecaoCSV WHERE NumeroCSV = @p0", numero))
            using (var leitor = comando.ExecuteReader())
            {
                leitor.Read();
                // Situation is read as a 64-bit integer. The other three stay raw objects, so
                // unset values come back as DBNull.
                return new object[] { leitor.GetInt64(0), leitor[1], leitor[2], leitor[3] };
            }
        }

        [Fact]
        public void CancelamentoPeloRTDuplicaAInspecaoDaLinhaComoAutorizada()
        {
            // Concluded line inspection linked to 501, with a fixed acquisition time that the copy
            // must keep.
            int linha = Apoio.InspecaoDaLinha("ABC1D23", SituacaoInspecaoMovel.Concluida, new DateTime(2026, 12, 1, 9, 0, 0), 501);
            using (var tela = new FormRelatorioCSV())
            {
                tela.Show();
                Assert.Equal(new[] { "1 CSV(s) cancelado(s) com sucesso." }, Desativar(tela, 501));
                // Column 4 of the first row shows the new situation after the cancel.
                Assert.Equal("Cancelado", Apoio.Campo<DataGridView>(tela, "gridMestre")[4, 0].Value);
            }
            // Situation 3 with the reason, the observation and the RT's DENATRAN number stored.
            Assert.Equal(new object[] { 3L, (long)MotivoCancelamento.ErroImpressao, "Placa errada", 777L }, Cancelamento(501));
            // A inspeção da linha volta às pendentes, com as fotos, ligada ao CSV e com a data de antes; a original fica concluída.
            var pendente = InspecaoMovelCSV.ListarPendentes().Single();
            // The pending inspection is a new row, not the original one.
            Assert.NotEqual(linha, pendente.Codigo);
            Assert.Equal(new object[] { SituacaoInspecaoMovel.Autorizada, 501, new DateTime(2026, 12, 1, 9, 0, 0), 2 },
                new object[] { pendente.Situacao, pendente.NumeroCSV, pendente.DataHoraAquisicaoLocal, InspecaoMovelCSV.BuscarInspecaoMovelCSV(pendente.Codigo).Fotos.Count });
            Assert.Equal(SituacaoInspecaoMovel.Concluida, InspecaoMovelCSV.BuscarInspecaoMovelCSV(linha).Situacao);
        }

        [Fact]
        public void SemInspecaoDaLinhaOCancelamentoAvisaQueNaoDuplicou()
        {
            using (var tela = new FormRelatorioCSV())
            {
                tela.Show();
                // With no line inspection for 501 the cancel still succeeds, but a second message
                // names the CSV whose images could not be recovered.
                Assert.Equal(new[] { "1 CSV(s) cancelado(s) com sucesso.", "Não foi possível recuperar as imagens dos seguintes CSVs:\n\n000000501-07 " }, Desativar(tela, 501));
            }
            // The CSV stays cancelled even though nothing was duplicated.
            Assert.Equal(3L, Cancelamento(501)[0]);
            Assert.Empty(InspecaoMovelCSV.ListarPendentes());
        }

        [Fact]
        public void RTSemNumeroDENATRANNaoCancelaNemDuplica()
        {
            Apoio.InspecaoDaLinha("ABC1D23", SituacaoInspecaoMovel.Concluida, numeroCSV: 501);
            using (var tela = new FormRelatorioCSV())
            {
                tela.Show();
                // Without a DENATRAN number on the RT no CSV is cancelled. The count is 0 and the
                // situation below stays 1.
                Assert.Equal(new[] { "0 CSV(s) cancelado(s) com sucesso." }, Desativar(tela, 501, null));
            }
            Assert.Equal(1L, Cancelamento(501)[0]);
            Assert.Empty(InspecaoMovelCSV.ListarPendentes());
        }

        [Fact]
        public void CSVConformeNaoPodeSerDesativado()
        {
            Apoio.InspecaoDaLinha("XYZ9876", SituacaoInspecaoMovel.Concluida, numeroCSV: 502);
            using (var tela = new FormRelatorioCSV())
            {
                tela.Show();
                NaBusca(tela, 502, "");
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnDesativar"));
                // 502 has situation 0, which is neither allowed situation, so Desativar only shows
                // this message and opens no dialog.
                Assert.Equal(new[] { "As seguintes inspeções não podem ser desativadas, pois estão\ncom situação diferente de Aguardando Prazo e Não Conforme:\n\n000000502-03 " }, mensagens);
            }
            // Unchanged situation and no new pending inspection prove nothing ran.
            Assert.Equal(0L, Cancelamento(502)[0]);
            Assert.Empty(InspecaoMovelCSV.ListarPendentes());
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ImpressaoDoCSVTrazCabecalhoDadosEspecificosETestesConformeOResultado(bool conforme)
        {
            // GNV initial CSV with one scope, a selo and an owner document. NumeroNaoConformidade
            // only shows when the result is not conforming.
            var csv = new CSV
            {
                Tipo = TipoCSV.GNVInicial, NumeroCSV = 501, DigitoVerificador = 7, NumeroNaoConformidade = 88, DataEmissao = new DateTime(2026, 12, 1),
                NomeProprietario = "Maria Souza", DocumentoProprietario = "52998224725",
                InspecaoMovelCSV = InspecaoMovelCSV.BuscarInspecaoMovelCSV(Apoio.InspecaoDaLinha("ABC1D23", SituacaoInspecaoMovel.Vistoriada)),
                GNV = new InspecaoVeiculoGNV { NumeroSelo = "S-1" },
                Escopos = { new EscopoCSV { Codigo = 3, Nome = "Instalação de GNV" } },
            };
            // Os testes da lista de verificação do organismo, na árvore da tela de cadastro: não conforme, o freio de serviço vem marcado.
            Banco.Executar("INSERT INTO Checklist (Codigo, Nome, TipoChecklist) VALUES (1, 'Segurança', 1); INSERT INTO ChecklistTeste VALUES (1, 'Freios', 'Freio de serviço'), (1, 'Freios', 'Freio de estacionamento')");
            var arvore = new ArvoreTeste();
            // Null preloads no results for the conforming case. Otherwise the service brake comes
            // in as Nao_Conforme.
            arvore.Inicializa(Checklist.BuscarTodos().Single().GruposTeste, conforme ? null : new List<InspecaoTeste> { new InspecaoTeste { Teste = new TesteRTQ { Descricao = "Freio de serviço" }, Resultado = ResultadoTeste.Nao_Conforme } });
            // Loads the tests from the tree's output, which decides whether the print uses the
            // approved or the rejected sections.
            csv.CarregaTestes(arvore.Saida);
            csv.GNV.Cilindros.Add(new InspecaoVeiculoCilindroGNV { NumeroSerie = "C-77", ProximaRequalificacao = new DateTime(2031, 5, 1) });
            // Prints land in this shared temp folder. The list taken before printing lets
            // Except(...).Single() pick out the one new file.
            string impressora = Path.Combine(Path.GetTempPath(), "impressora");
            Directory.CreateDirectory(impressora);
            var antes = Directory.GetFiles(impressora);
            using (var tela = new FormImprimirCSV(csv))
            {
                tela.Show();
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnImprimir"));
                Assert.Equal(DialogResult.OK, tela.DialogResult);
            }
            string texto = Leitor.Texto(File.ReadAllBytes(Directory.GetFiles(impressora).Except(antes).Single()));
            // Conforming prints the CSV id in Cabecalho. Not conforming leaves it empty and fills
            // CabecalhoNaoConforme with 88.
            Assert.Equal(new[] { conforme ? "501" : "" }, Leitor.Valores(texto, "Cabecalho", "CSV_Id"));
            Assert.Equal(new[] { conforme ? "" : "88" }, Leitor.Valores(texto, "CabecalhoNaoConforme", "CodNaoConformidade"));
            // Approved scopes show only when conforming. Failed tests show only when not, as group
            // plus test, here "Freios Freio de serviço".
            Assert.Equal(conforme ? new[] { "Instalação de GNV" } : new string[0], Leitor.Valores(texto, "EscoposAprovados", "Escopo_Descricao"));
            Assert.Equal(conforme ? new string[0] : new[] { "Freios Freio de serviço" },
                Leitor.Valores(texto, "TestesReprovados", "Grupo_Descricao").Zip(Leitor.Valores(texto, "TestesReprovados", "Teste_Descricao"), (g, t) => g + " " + t));
            Assert.Contains("C-77", Leitor.Valores(texto, "DadosEspecificos", "Conteudo_Coluna1"));
            // The owner's 11 digits are printed in CPF format, 529.982.247-25.
            Assert.Equal(new[] { "529.982.247-25" }, Leitor.Valores(texto, "DadosProprietario", "Cpf_Cnpj"));
            Assert.Equal(new[] { "11.222.333/0001-81" }, Leitor.Valores(texto, "DadosCadastrais_1via", "CpfCnpj"));
        }
    }
}
