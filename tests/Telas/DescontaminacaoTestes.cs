/*
 * Exercises the decontamination certificate screens against the portal database. Emitir inserts
 * one inspection with one compartment, one instrument, one seal and one note. Each test then
 * drives FormRelatorioDescontaminacao, or a dialog opened from its grid. Search, edit, cancel and
 * print are checked through grid cells and message texts, and also by reading rows back from the
 * portal or text from the generated PDF. Modal dialogs are answered inside the callback given to
 * Apoio.Mensagens, and the list it returns is compared in order with the expected messages. The
 * last theory builds the report straight onto a LocalReport, with no screen involved.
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
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Testes.Geradores;
using InspecaoNegocio = ZenvaTro.OIC.Negocio.InspecaoDescontaminacao;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>Certificados de descontaminação: consulta, edição, cancelamento e impressão, pelas telas.</summary>
    public class DescontaminacaoTestes
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test starts in a fresh folder from
        /// Apoio.NovaPasta before Apoio.Identificar runs.
        /// </summary>
        public DescontaminacaoTestes()
        {
            Apoio.NovaPasta();
            Apoio.Identificar();
        }

        /// <summary>Certificado emitido pelo organismo, como o portal o guarda; devolve o código.</summary>
        private static int Emitir(int numero, string placa, string chassi, string data = null, string especial = null, int orgao = 10)
        {
            // All inserts share one connection because SQLite's last_insert_rowid() reports the
            // key of the last insert made on that same connection.
            using (var conexao = Portal.Abrir())
            {
                // Appends SELECT last_insert_rowid() to each statement, so ExecuteScalar returns
                // the new row's key; the child inserts below ignore that value.
                Func<string, object[], long> executar = (sql, valores) =>
                {
                    using (var comando = Portal.Comando(conexao, sql + "; SELECT last_insert_rowid();", valores))
                        return Convert.ToInt64(comando.ExecuteScalar());
                };
                // The returned key links the four child rows. The inspection date defaults to
                // today at midnight, and the validity date is fixed. The organism defaults to 10;
                // tests pass 11 to create a certificate that the search must not return.
                int codigo = (int)executar("INSERT INTO InspecaoDescontaminacao (CodOrgao, NumeroDescontaminacao, NumeracaoEspecial, DataInspecao, DataValidade, Proprietario, Placa, Chassi, Processo, Finalidade) " +
                    "VALUES (@p0, @p1, @p2, @p3, '2027-06-30 00:00:00', 'Transportes Silva', @p4, @p5, 'Lavagem a vapor', 'Troca de produto')",
                    new object[] { orgao, numero, especial, data ?? DateTime.Today.ToString("yyyy-MM-dd 00:00:00"), placa, chassi });
                // Exactly one child of each kind is created, which is why later tests use Single()
                // on seals and compartments and expect capacity 5000, seal L-123 and serial EX-77.
                executar("INSERT INTO CompartimentoDescontaminacao (CodInspecao, Capacidade, Produto) VALUES (@p0, 5000, 'Gasolina')", new object[] { codigo });
                executar("INSERT INTO InstrumentoDescontaminacao (CodInspecao, Tipo, Descricao, NumeroSerie, DataCalibracao) VALUES (@p0, 1, 'Explosímetro X', 'EX-77', '2026-01-10 00:00:00')", new object[] { codigo });
                executar("INSERT INTO LacreDescontaminacao (CodInspecao, Numero, Contem) VALUES (@p0, 'L-123', 'Boca de visita')", new object[] { codigo });
                executar("INSERT INTO NotaDescontaminacao (CodInspecao, Descricao) VALUES (@p0, 'Tanque livre de gases')", new object[] { codigo });
                return codigo;
            }
        }

        /// <summary>
        /// Leaves out the placeholder row a DataGridView adds for new entries when user insertion
        /// is allowed, so an empty result counts as 0.
        /// </summary>
        private static int Linhas(DataGridView grade)
        {
            return grade.Rows.Cast<DataGridViewRow>().Count(l => !l.IsNewRow);
        }

        /// <summary>
        /// A blank search must be refused with the general warning and a field error on mskPlaca.
        /// Two of the three certificates share the plate, but 43 belongs to organism 11, so the
        /// plate search returns only 41.
        /// </summary>
        [Fact]
        public void PesquisaSemFiltroERecusadaEComFiltroTrazOsCertificadosDoOrganismo()
        {
            Emitir(41, "ABC1D23", "9BWZZZ377VT004251");
            Emitir(42, "XYZ9876", "9BZBDB659JD009025");
            Emitir(43, "ABC1D23", "9BWZZZ377VT004253", orgao: 11);
            using (var tela = new FormRelatorioDescontaminacao(false))
            {
                tela.Show();
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar"));
                Assert.Equal("Verifique o preenchimento do formulário!", mensagens.Single());
                Assert.Equal("No mínimo um campo deve ser preenchido!", Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, "mskPlaca")));

                var grade = Apoio.Pesquisar(tela, "ABC1D23");
                Assert.Equal(1, Linhas(grade));
                Assert.Equal(41, Apoio.Celula(grade, "Número Descontaminação"));
                Assert.Equal("9BWZZZ377VT004251", Apoio.Celula(grade, "Chassi"));
                // The Editar column shows its action text for a certificate that has not been
                // cancelled.
                Assert.Equal("Editar", Apoio.Celula(grade, "Editar"));
            }
        }

        [Fact]
        public void GradeDoResultadoNaoMudaDeTamanhoACadaPintura()
        {
            Emitir(41, "ABC1D23", "9BWZZZ377VT004251");
            using (var tela = new FormRelatorioDescontaminacao(false))
            {
                tela.Show();
                var grade = Apoio.Pesquisar(tela, "ABC1D23");
                // The first Refresh lets any size change from the initial layout happen before the
                // handler is attached, so only changes caused by the second paint are counted.
                grade.Refresh();
                int mudancas = 0;
                grade.SizeChanged += (s, e) => mudancas++;
                grade.Refresh();
                Assert.Equal(0, mudancas);
            }
        }

        /// <summary>
        /// The inspection is stored at 15:30 today. The range -3..-1 ends yesterday and finds
        /// nothing. The ranges -3..0 and 0..0 end today and must find it, even though 15:30 is
        /// later than the midnight value given to the pickers, so the end date counts as a whole
        /// day.
        /// </summary>
        [Theory]
        [InlineData(-3, -1, 0)]
        [InlineData(-3, 0, 1)]
        [InlineData(0, 0, 1)]
        public void PeriodoDaInspecaoContaDiasInteiros(int inicio, int fim, int encontrados)
        {
            Emitir(41, "ABC1D23", "9BWZZZ377VT004251", DateTime.Today.ToString("yyyy-MM-dd 15:30:00"));
            using (var tela = new FormRelatorioDescontaminacao(false))
            {
                tela.Show();
                Apoio.Campo<CheckBox>(tela, "chkDataInspecao").Checked = true;
                Apoio.Campo<DateTimePicker>(tela, "dtpInspecaoInicio").Value = DateTime.Today.AddDays(inicio);
                Apoio.Campo<DateTimePicker>(tela, "dtpInspecaoFim").Value = DateTime.Today.AddDays(fim);
                // The click runs through Apoio.Mensagens, but its messages are not checked here;
                // only the row count is.
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar"));
                Assert.Equal(encontrados, Linhas(Apoio.Campo<DataGridView>(tela, "gridMestre")));
            }
        }

        [Fact]
        public void EdicaoGravaNoPortalEAPesquisaMostraAAlteracao()
        {
            int codigo = Emitir(41, "ABC1D23", "9BWZZZ377VT004251");
            using (var tela = new FormRelatorioDescontaminacao(false))
            {
                tela.Show();
                var grade = Apoio.Pesquisar(tela, "ABC1D23");
                // Clicking Editar must open FormCadastrarDescontaminacao; the callback changes two
                // fields and saves inside that dialog.
                var mensagens = Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Editar"), DialogResult.OK, janela =>
                {
                    Assert.IsType<FormCadastrarDescontaminacao>(janela);
                    Apoio.Campo<TextBox>(janela, "txtProprietario").Text = "Maria Souza";
                    Apoio.Campo<TextBox>(janela, "txtNumeracaoEspecial").Text = "ESP-9";
                    Apoio.Clicar(janela, "btnSalvar");
                });

                Assert.Equal("Descontaminação alterada com sucesso!", mensagens.Single());
                // After the dialog closes, the grid shows the new values. The stored record still
                // has its single seal and compartment, so saving the edited header keeps the child
                // rows.
                Assert.Equal("Maria Souza", Apoio.Celula(grade, "Proprietário"));
                Assert.Equal("ESP-9", Apoio.Celula(grade, "Numeração Especial"));
                var gravada = InspecaoNegocio.Obter(codigo);
                Assert.Equal("L-123", gravada.Lacres.Single().Numero);
                Assert.Equal("Gasolina", gravada.Compartimentos.Single().Produto);
            }
        }

        /// <summary>
        /// Each row spoils one field (a blank owner, a four-character plate or a blank chassis) and
        /// names the control that must carry the error.
        /// </summary>
        [Theory]
        [InlineData("", "ABC1D23", "9BWZZZ377VT004251", "txtProprietario")]
        [InlineData("Maria", "AB12", "9BWZZZ377VT004251", "mskPlaca")]
        [InlineData("Maria", "ABC1D23", "", "mskChassi")]
        public void EdicaoComCampoInvalidoNaoGrava(string proprietario, string placa, string chassi, string campoComErro)
        {
            int codigo = Emitir(41, "ABC1D23", "9BWZZZ377VT004251");
            using (var tela = new FormCadastrarDescontaminacao(new InspecaoNegocio(InspecaoNegocio.Obter(codigo))))
            {
                tela.Show();
                Apoio.Campo<TextBox>(tela, "txtProprietario").Text = proprietario;
                Apoio.Campo<MaskedTextBox>(tela, "mskPlaca").Text = placa;
                Apoio.Campo<MaskedTextBox>(tela, "mskChassi").Text = chassi;
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));

                Assert.Equal("Verifique o preenchimento do formulário!", mensagens.Single());
                Assert.NotEmpty(Apoio.Campo<ErrorProvider>(tela, "errorProvider1").GetError(Apoio.Campo<Control>(tela, campoComErro)));
                // The stored owner must still be the value written by Emitir, so a failed
                // validation writes nothing.
                Assert.Equal("Transportes Silva", InspecaoNegocio.Obter(codigo).Proprietario);
            }
        }

        [Fact]
        public void CancelamentoMudaASituacaoETiraEditarECancelar()
        {
            // A portal user flagged rt is registered so that cmbUsuario in the cancel dialog has
            // an entry at index 0; the final query expects that user's name.
            Apoio.CadastrarUsuarioPortal("rt", "senha", "Rita Tavares", rt: true);
            int codigo = Emitir(41, "ABC1D23", "9BWZZZ377VT004251");
            using (var tela = new FormRelatorioDescontaminacao(false))
            {
                tela.Show();
                var grade = Apoio.Pesquisar(tela, "ABC1D23");
                var mensagens = Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Cancelar"), DialogResult.OK, janela =>
                {
                    Assert.IsType<FormCancelarDescontaminacao>(janela);
                    // The first save, made with nothing chosen, must fail validation; that is why
                    // the expected messages start with the form warning before the success text.
                    Apoio.Clicar(janela, "btnSalvar");
                    Apoio.Campo<ComboBox>(janela, "cmbUsuario").SelectedIndex = 0;
                    Apoio.Campo<ComboBox>(janela, "cmbMotivo").SelectedIndex = 1;
                    Apoio.Campo<TextBox>(janela, "txtObservacao").Text = "Impresso torto";
                    Apoio.Clicar(janela, "btnSalvar");
                });

                Assert.Equal(new[] { "Verifique o preenchimento do formulário!", "Descontaminação cancelado com sucesso!" }, mensagens);
                // Once cancelled, the row reads Cancelada and the Editar and Cancelar cells are
                // empty, so neither action is offered again.
                Assert.Equal("Cancelada", Apoio.Celula(grade, "Situação").ToString());
                Assert.Null(Apoio.Celula(grade, "Editar"));
                Assert.Null(Apoio.Celula(grade, "Cancelar"));
                // Joins motive, observation and the cancelling user's name with '|'; motive index
                // 1 in the combo is expected to be stored as 2.
                using (var conexao = Portal.Abrir())
                using (var comando = Portal.Comando(conexao, "SELECT MotivoCancelamento || '|' || ObservacaoCancelamento || '|' || u.Nome FROM InspecaoDescontaminacao d JOIN UsuarioPortal u ON u.Codigo = d.CodUsuarioCancelamento WHERE d.Codigo = @p0", codigo))
                    Assert.Equal("2|Impresso torto|Rita Tavares", comando.ExecuteScalar());
            }
        }

        [Fact]
        public void ImpressaoLevaOsDadosDoCertificadoParaAImpressora()
        {
            Emitir(41, "ABC1D23", "9BWZZZ377VT004251");
            // Printed PDFs are expected in a shared impressora folder under the system temp path,
            // named rptCertificadoDescontaminacao_ followed by a suffix.
            string impressora = Path.Combine(Path.GetTempPath(), "impressora");
            Directory.CreateDirectory(impressora);
            // Outras execuções podem imprimir na mesma pasta: o arquivo é o que não estava lá antes.
            var antes = Directory.GetFiles(impressora);
            using (var tela = new FormRelatorioDescontaminacao(false))
            {
                tela.Show();
                var grade = Apoio.Pesquisar(tela, "ABC1D23");
                Apoio.Mensagens(() => Apoio.ClicarColuna(grade, "Imprimir"), DialogResult.OK, janela =>
                {
                    Assert.IsType<FormImprimirDescontaminacao>(janela);
                    Apoio.Clicar(janela, "btnImprimir");
                });
            }
            // First() throws if printing produced no new file, which fails the test at this point.
            string pdf = Directory.GetFiles(impressora, "rptCertificadoDescontaminacao_*.pdf").Except(antes).First();
            string texto = Leitor.Texto(File.ReadAllBytes(pdf));
            // Leitor.Valores reads values by dataset and field from the extracted text. Number 41
            // is printed padded to six digits, and column Compartimento1 holds capacity and then
            // product.
            Assert.Equal(new[] { "000041" }, Leitor.Valores(texto, "dtsInspecao", "NumeroCertificado"));
            Assert.Equal(new[] { "5000", "Gasolina" }, Leitor.Valores(texto, "dtsCompartimento", "Compartimento1"));
            Assert.Equal(new[] { "EX-77" }, Leitor.Valores(texto, "dtsExplosimetro", "NumeroSerie"));
            Assert.Equal(new[] { "L-123" }, Leitor.Valores(texto, "dtsLacre", "Numero"));
            Assert.Equal(new[] { "Lavagem a vapor" }, Leitor.Valores(texto, "dtsProcesso", "NomeProcesso"));
            Assert.Equal(new[] { "Tanque livre de gases" }, Leitor.Valores(texto, "dtsNota", "DescircaoNota"));
        }

        /// <summary>
        /// Without a special numbering, the certificate number is the padded 000041; with ESP-9,
        /// that text replaces it. Seven compartments wrap after six, so Compartimento1 holds
        /// compartment 1 (1000, P1) and then compartment 7 (7000, P7) on the next row.
        /// </summary>
        [Theory]
        [InlineData(null, 1, "000041", "1000|P1")]
        [InlineData("ESP-9", 7, "ESP-9", "1000|P1|7000|P7")]
        public void CertificadoUsaANumeracaoEspecialEQuebraOsCompartimentosDeSeisEmSeis(string especial, int compartimentos, string numero, string primeiraColuna)
        {
            int codigo = Emitir(41, "ABC1D23", "9BWZZZ377VT004251", especial: especial);
            var inspecao = new InspecaoNegocio(InspecaoNegocio.Obter(codigo));
            // Compartments are replaced only on the object in memory and never saved, so the
            // report is built from these values.
            inspecao.Compartimentos = Enumerable.Range(1, compartimentos).Select(i => new Servicos.UGC.CompartimentoDescontaminacao { Capacidade = 1000 * i, Produto = "P" + i }).ToList();
            // An oximeter is added beside the stored explosimeter; each instrument must land in
            // the dataset that matches its Tipo.
            inspecao.Instrumentos.Add(new Servicos.UGC.InstrumentoDescontaminacao { Tipo = Servicos.UGC.TipoInstrumentoDescontaminacao.Oximetro, Descricao = "Oxímetro", NumeroSerie = "OX-1" });
            var relatorio = new LocalReport();
            // The constructor fills the LocalReport passed to it, and the instance itself is not
            // kept.
            new RelatorioDescontaminacao(relatorio, inspecao);

            string texto = Leitor.Texto(relatorio);
            Assert.Equal(new[] { numero }, Leitor.Valores(texto, "dtsInspecao", "NumeroCertificado"));
            Assert.Equal(primeiraColuna, string.Join("|", Leitor.Valores(texto, "dtsCompartimento", "Compartimento1")));
            Assert.Equal(new[] { "EX-77" }, Leitor.Valores(texto, "dtsExplosimetro", "NumeroSerie"));
            Assert.Equal(new[] { "OX-1" }, Leitor.Valores(texto, "dtsOximetro", "NumeroSerie"));
        }
    }
}
