/*
 * Tests the reception form and the service-order forms against two stores. The portal database is
 * seeded through Portal; the local database is seeded through Banco with municipalities and one
 * postal-code row. Preencher fills the reception form, Clicar brings a button's tabs into view
 * before pressing it, and Linhas reads one column of a grid. Most tests press btnRecepcionar
 * first, because the later fields and grids are filled from the portal data that reception looks
 * up. The order tests then read back what was stored through OrdemServico and Cliente.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>Recepção do veículo e ordens de serviço (na recepção e no cadastro de OS).</summary>
    public class RecepcaoTestes
    {
        private const string Chassi = "9BWZZZ377VT004251";
        private static readonly byte[] PdfAutorizacao = { 37, 80, 68, 70, 45, 55, 55, 55 };
        private readonly string _pasta;

        public RecepcaoTestes()
        {
            // Every test gets a fresh folder and identification before the seed rows below are
            // inserted.
            _pasta = Apoio.NovaPasta();
            Apoio.Identificar();
            // Base de veículos, escopos, autorizações, serviços e captadores do portal; municípios e CEPs do banco local.
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao,
                "INSERT INTO Orgao (Codigo, Nome) VALUES (10, 'Inspeções Teste');" +
                "INSERT INTO Veiculo VALUES ('ABC1D23', @p0, '01234567897', '52998224725', 'VW/GOL 1.6', 'AUTOMOVEL', 2015, 2016, 100, 1600, 5, 0, 1.5, 0.4, 'PRATA', 'PASSAGEIRO', 'PARTICULAR', 'NAO APLICAVEL', 'ALCOOL/GASOLINA', 'Alarme,Recall', 'Suspensão rebaixada');" +
                "INSERT INTO EscopoCSV VALUES (3, 'Rebaixamento de suspensão'), (5, 'Troca de motor');" +
                "INSERT INTO AutorizacaoPrevia VALUES (777, @p0, 3, 'Rebaixamento', 'PASSAGEIRO', 'AUTOMOVEL', 'NAO APLICAVEL', 'ALCOOL/GASOLINA', 5, @p1);" +
                "INSERT INTO AutorizacaoVeiculo (Chassi, DataCadastro, DataValidade, Situacao, Descricao) VALUES (@p0, '2026-11-01 00:00:00', '2027-11-01 00:00:00', 'Ativa', 'Modificação de suspensão');" +
                "INSERT INTO InspecaoCIV (CodOrgao, NumeroCIV, DataInspecao, Placa, Chassi) VALUES (10, 123, '2026-10-05 10:00:00', 'ABC1D23', @p0);" +
                "INSERT INTO Servico (CodOrgao, Nome, Valor, DescontoMaximo, CondicoesContratuais, DocumentoLegal) VALUES (10, 'Inspeção CSV', 150, 20, 'Pagamento à vista', 'Portaria 30/2004');" +
                "INSERT INTO Captador (CodOrgao, Nome) VALUES (10, 'Joao Captador');", Chassi, PdfAutorizacao))
                comando.ExecuteNonQuery();
            // The CEP search test and the Canoas client test both rely on these local rows for the
            // address and city they expect.
            Banco.Executar("INSERT INTO Municipio (Nome, UF) VALUES ('Canoas', 'RS'), ('Porto Alegre', 'RS');" +
                "INSERT INTO Logradouro (Cep, Nome, Bairro, Municipio, Uf) VALUES ('90010000', 'Rua dos Andradas', 'Centro Histórico', 'Porto Alegre', 'RS')");
        }

        /// <summary>Preenche a recepção; null deixa o campo vazio.</summary>
        private static void Preencher(FormRecepcionarMELMELIN tela, string finalidade, string placa, string chassi, string cpfCnpj, params int[] escopos)
        {
            // finalidade is the name of the radio button to check, not its caption.
            Apoio.Campo<RadioButton>(tela, finalidade).Checked = true;
            Apoio.Campo<MaskedTextBox>(tela, "mskPlaca").Text = placa;
            Apoio.Campo<MaskedTextBox>(tela, "mskChassi").Text = chassi;
            // The Renavam is always the value of the seeded vehicle row.
            Apoio.Campo<MaskedTextBox>(tela, "txtRenavam").Text = "01234567897";
            Apoio.Campo<MaskedTextBox>(tela, "txtCpfCnpj").Text = cpfCnpj;
            Apoio.Campo<ComboBox>(tela, "cmbUFVeiculo").Text = "RS";
            // The scope list is the first child control of dadosEscopos. Each item is an EscopoCSV
            // and is checked only when its Codigo is in escopos, so a call with no escopos leaves
            // every scope unchecked.
            var lista = (CheckedListBox)Apoio.Campo<Control>(tela, "dadosEscopos").Controls[0];
            for (int i = 0; i < lista.Items.Count; i++)
                lista.SetItemChecked(i, escopos.Contains((int)((EscopoCSV)lista.Items[i]).Codigo));
        }

        /// <summary>Abre as abas onde o botão está e clica nele.</summary>
        private static void Clicar(Form tela, string botao)
        {
            // Walks up from the button through its parents and selects each TabPage it passes in
            // its TabControl. Nested tabs are therefore all open before the click.
            for (Control pai = Apoio.Campo<Button>(tela, botao).Parent; pai != null; pai = pai.Parent)
                if (pai is TabPage)
                    ((TabControl)pai.Parent).SelectedTab = (TabPage)pai;
            Apoio.Clicar(tela, botao);
        }

        private static object[] Linhas(FormRecepcionarMELMELIN tela, string grade, int coluna)
        {
            // Returns raw cell values, not formatted text, so their types matter. The tests expect
            // strings in some grids and an int in another.
            return Apoio.Campo<DataGridView>(tela, grade).Rows.Cast<DataGridViewRow>().Select(l => l.Cells[coluna].Value).ToArray();
        }

        [Fact]
        public void RecepcaoCSVNovoTrazVeiculoHistoricoEEscoposAutorizados()
        {
            using (var tela = new FormRecepcionarMELMELIN())
            {
                tela.Show();
                // Scope 3 is checked, which is the scope code of the seeded prior authorization
                // 777.
                Preencher(tela, "rbtSegurancaVeicularNovo", "ABC1D23", Chassi, "52998224725", 3);
                var mensagens = Apoio.Mensagens(() => Apoio.Clicar(tela, "btnRecepcionar"));
                // A single message lists the authorized scopes after a blank line.
                Assert.Equal(new[] { "Escopos Autorizados:\n\n13 - Rebaixamento de suspensão" }, mensagens);
                Assert.Equal("VW/GOL 1.6", Apoio.Campo<Label>(tela, "txtMarcaModelo").Text);
                // The vehicle's comma-separated indicators are shown joined by " - " after
                // "Possui:" and end with a period. For example, "Alarme,Recall" becomes "Possui:
                // Alarme - Recall.".
                Assert.Equal("Possui: Alarme - Recall.", Apoio.Campo<TextBox>(tela, "txtIndicadorAutorizacao").Text);
                Assert.Equal("PRATA", Apoio.Campo<ComboBox>(tela, "cmbCor").Text);
                Assert.Equal("Sim", Apoio.Campo<Label>(tela, "lblGerarCSVResultado").Text);
                // The history grid holds the seeded CIV number as a string, the vehicle
                // authorization grid holds the int 1, and the new-vehicle grid holds the
                // authorization number 777 as a string.
                Assert.Equal(new object[] { "123" }, Linhas(tela, "gridHistorico", 0));
                Assert.Equal(new object[] { 1 }, Linhas(tela, "gridAutorizaocoes", 0));
                Assert.Equal(new object[] { "777" }, Linhas(tela, "gridAutorizacoesNovo", 0));
            }
        }

        /// <summary>
        /// The rows cover a 16-character chassis, a missing plate with that same short chassis, a
        /// 10-digit CPF, a 12-digit CNPJ, and a new-vehicle reception with no scope checked. Each
        /// row must produce exactly its one message.
        /// </summary>
        [Theory]
        [InlineData("rbtSegurancaVeicularNovo", "ABC1D23", "9BWZZZ377VT00425", "52998224725", "Informe chassi válido!")]
        [InlineData("rbtSegurancaVeicular", "", "9BWZZZ377VT00425", "52998224725", "Informe placa ou chassi válido!")]
        [InlineData("rbtSegurancaVeicular", "ABC1D23", "", "5299822472", "Informe um CPF ou CNPJ válido!")]
        [InlineData("rbtSegurancaVeicular", "ABC1D23", "", "112223330001", "Informe um CPF ou CNPJ válido!")]
        [InlineData("rbtSegurancaVeicularNovo", "ABC1D23", Chassi, "52998224725", "Marque um escopo!")]
        public void RecepcaoRecusaDadosInvalidos(string finalidade, string placa, string chassi, string cpfCnpj, string mensagem)
        {
            using (var tela = new FormRecepcionarMELMELIN())
            {
                tela.Show();
                Preencher(tela, finalidade, placa, chassi, cpfCnpj);
                Assert.Equal(new[] { mensagem }, Apoio.Mensagens(() => Apoio.Clicar(tela, "btnRecepcionar")));
                // The model label stays empty, so no vehicle data was filled after a refused
                // reception.
                Assert.Equal("", Apoio.Campo<Label>(tela, "txtMarcaModelo").Text);
            }
        }

        [Theory]
        [InlineData("rbtSegurancaVeicular", "Segurança Veicular")]
        [InlineData("rbtProdutosPerigosos", "Produtos Perigosos")]
        [InlineData("rbtInspecaoTecnica", "Inspeção Técnica")]
        [InlineData("rbtCVC", "CVC")]
        [InlineData("rbtCPSV", "CPSV")]
        public void FinalidadeVemDoRadioMarcado(string radio, string finalidade)
        {
            using (var tela = new FormRecepcionarMELMELIN())
            {
                tela.Show();
                // Plate only, with an empty chassis and no scopes checked.
                Preencher(tela, radio, "ABC1D23", "", "52998224725");
                // With a finalidade other than the new-vehicle one, no scope is required and the
                // reception shows no message.
                Assert.Empty(Apoio.Mensagens(() => Apoio.Clicar(tela, "btnRecepcionar")));
                Assert.Equal(finalidade, Apoio.Campo<Label>(tela, "txtFinalidadeParametro").Text);
                // The vehicle authorization is shown numbered from 1, followed by its description
                // and validity.
                Assert.Equal("1 - Modificação de suspensão (válida até 01/11/2027)", Apoio.Campo<TextBox>(tela, "txtIndicadorAutorizacao").Text);
            }
        }

        [Fact]
        public void OrdemDeServicoDaRecepcaoBuscaCEPGravaEApareceNoHistorico()
        {
            using (var tela = new FormRecepcionarMELMELIN())
            {
                tela.Show();
                Preencher(tela, "rbtSegurancaVeicular", "ABC1D23", "", "52998224725");
                // Reception runs first so the order is tied to the looked-up vehicle. The local
                // Clicar is used for the later buttons because they sit inside tabs.
                Apoio.Clicar(tela, "btnRecepcionar");
                Apoio.Campo<TextBox>(tela, "txtCliente").Text = "Paulo Neves";
                Apoio.Campo<MaskedTextBox>(tela, "mskCPFCliente").Text = "52998224725";
                Apoio.Campo<MaskedTextBox>(tela, "mskCEPCliente").Text = "90010000";
                // The CEP search opens a window, which is confirmed with btnOK to fill the address
                // fields.
                Apoio.Mensagens(() => Clicar(tela, "btnPesquisarCEPCliente"), DialogResult.OK, janela => Apoio.Clicar(janela, "btnOK"));
                Assert.Equal("Rua dos Andradas", Apoio.Campo<TextBox>(tela, "txtEnderecoCliente").Text);
                Assert.Equal("Porto Alegre", Apoio.Campo<ComboBox>(tela, "cmbCidadeCliente").Text);
                Apoio.Campo<ComboBox>(tela, "cmbServico").SelectedIndex = 0;
                // Choosing the first service loads the seeded service's value, 150.
                Assert.Equal(150, Apoio.Campo<NumericUpDown>(tela, "nudValor").Value);
                Apoio.Campo<NumericUpDown>(tela, "nudDesconto").Value = 20;
                // The value 150 minus the discount 20 gives 130, shown as "R$ " followed by the
                // decimal's text in the current culture.
                Assert.Equal("R$ " + 130m, Apoio.Campo<TextBox>(tela, "txtValorTotal").Text);

                var mensagens = Apoio.Mensagens(() => Clicar(tela, "btnSalvarOS"));

                // Expects order number 1 together with the current month and year, as the first
                // order in the per-test data.
                Assert.Equal(new[] { "Ordem de Serviço nº 1 (1/" + DateTime.Today.ToString("MM/yyyy") + ") gravada!" }, mensagens);
                // Column 4 of the order grid holds the order's status.
                Assert.Equal(new object[] { "Aberta" }, Linhas(tela, "grdOS", 4));
            }
            // The form is disposed by now, so the saved order is read back by plate. Its chassis
            // comes from the vehicle lookup, even though only the plate was typed.
            var os = OrdemServico.ListarOrdemServicoVeiculo("ABC1D23", null).Single();
            Assert.Equal(new object[] { "Inspeção CSV", 130m, "Porto Alegre", Chassi }, new object[] { os.Servico.Nome, os.ValorTotal, os.CidadeCliente.Nome, os.Chassi });
            // The client is saved as well, carrying the address the CEP search filled in.
            Assert.Equal("Rua dos Andradas", Cliente.Buscar("Paulo", null, null).Single().Endereco);
        }

        [Fact]
        public void ClienteDeOrdemAnteriorEAchadoPelaPesquisa()
        {
            // The client is stored with a formatted CNPJ, while the search below types the CNPJ
            // unformatted into a masked box and must still find it.
            new Cliente { Proprietario = "Rita Lopes", CNPJ = "11.222.333/0001-81", UF = UF.Obter("RS"), Municipio = "Canoas", Email = "rita@lopes.com.br" }.Grava();
            using (var tela = new FormRecepcionarMELMELIN())
            {
                tela.Show();
                Preencher(tela, "rbtSegurancaVeicular", "ABC1D23", "", "52998224725");
                Apoio.Clicar(tela, "btnRecepcionar");
                Apoio.Campo<MaskedTextBox>(tela, "mskCNPJCliente").Text = "11222333000181";
                // Confirming the search window with btnSelecionar copies the client's name, city
                // and email into the form.
                Apoio.Mensagens(() => Clicar(tela, "btnPesquisarPessoaCliente"), DialogResult.OK, janela => Apoio.Clicar(janela, "btnSelecionar"));
                Assert.Equal("Rita Lopes", Apoio.Campo<TextBox>(tela, "txtCliente").Text);
                Assert.Equal("Canoas", Apoio.Campo<ComboBox>(tela, "cmbCidadeCliente").Text);
                Assert.Equal("rita@lopes.com.br", Apoio.Campo<TextBox>(tela, "txtEmailCliente").Text);
            }
        }

        /// <summary>
        /// Each row sets the service selection, value, discount, courtesy flag and email, then
        /// expects one validation message or none. A discount of 20 passes and 21 fails, matching
        /// the seeded DescontoMaximo of 20. A courtesy order with a discount, a zero value and two
        /// addresses in the email field are all refused.
        /// </summary>
        [Theory]
        [InlineData(true, 150, 20, false, "", null)]
        [InlineData(false, 150, 0, false, "", "Informe o Serviço!")]
        [InlineData(true, 150, 21, false, "", "Desconto maior que o Desconto Máximo do Serviço!")]
        [InlineData(true, 150, 10, true, "", "A Ordem de Serviço não pode ser cortesia e possuir Desconto maior que zero!")]
        [InlineData(true, 0, 0, false, "", "Campo \"Valor\" Inválido!")]
        [InlineData(true, 150, 0, false, "a@b.com; c@d.com", "Email do Cliente Inválido!")]
        public void CriacaoDaOrdemSegueAsRegras(bool servico, int valor, int desconto, bool cortesia, string email, string erro)
        {
            using (var tela = new FormRecepcionarMELMELIN())
            {
                tela.Show();
                Preencher(tela, "rbtSegurancaVeicular", "ABC1D23", "", "52998224725");
                Apoio.Clicar(tela, "btnRecepcionar");
                Apoio.Campo<ComboBox>(tela, "cmbServico").SelectedIndex = servico ? 0 : -1;
                Apoio.Campo<NumericUpDown>(tela, "nudValor").Value = valor;
                Apoio.Campo<NumericUpDown>(tela, "nudDesconto").Value = desconto;
                Apoio.Campo<CheckBox>(tela, "chkCortesia").Checked = cortesia;
                Apoio.Campo<TextBox>(tela, "txtEmailCliente").Text = email;
                bool valida = false;
                // The private ValidaCriacaoOrdemServico is invoked by reflection, so only
                // validation runs and nothing is saved. Both its bool result and the messages it
                // raises are checked.
                var mensagens = Apoio.Mensagens(() => valida = (bool)typeof(FormRecepcionarMELMELIN).GetMethod("ValidaCriacaoOrdemServico", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tela, null));
                Assert.Equal(erro == null, valida);
                // A failure's message ends with Environment.NewLine, so the expected text adds it.
                Assert.Equal(erro == null ? new string[0] : new[] { erro + Environment.NewLine }, mensagens);
            }
        }

        [Theory]
        [InlineData("cliente@empresa.com.br", true)]
        [InlineData("a.b-c_d@sub.dominio.org", true)]
        [InlineData("cliente@[10.0.0.1]", true)]
        [InlineData("cliente@empresa", false)]
        [InlineData("cliente empresa@x.com", false)]
        [InlineData("", false)]
        public void EmailValido(string email, bool valido)
        {
            // ValidaEmail is called without a form. A domain without a dot, a space and an empty
            // string are refused; a bracketed IP literal is accepted.
            Assert.Equal(valido, FormRecepcionarMELMELIN.ValidaEmail(email));
        }

        [Fact]
        public void CadastroDeOrdemDeServicoGravaNoPortal()
        {
            using (var tela = new FormCadastrarOS())
            {
                tela.Show();
                Apoio.Campo<MaskedTextBox>(tela, "mskPlaca").Text = "ABC1D23";
                // Looking up by plate alone must raise no message and must fill the model label
                // from the seeded vehicle.
                Assert.Empty(Apoio.Mensagens(() => Clicar(tela, "btnConsultarBIN")));
                Assert.Equal("VW/GOL 1.6", Apoio.Campo<Label>(tela, "txtMarcaModelo").Text);
                Apoio.Campo<TextBox>(tela, "txtNomeCliente").Text = "Paulo Neves";
                Apoio.Campo<ComboBox>(tela, "cmbServico").SelectedIndex = 0;
                // The first entries are the service and captador seeded for agency 10.
                Apoio.Campo<ComboBox>(tela, "cmbCaptador").SelectedIndex = 0;
                var mensagens = Apoio.Mensagens(() => Clicar(tela, "btnSalvar"));
                Assert.Equal(new[] { "Ordem de Serviço nº 1 (1/" + DateTime.Today.ToString("MM/yyyy") + ") gravada!" }, mensagens);
            }
            // The order is read back by chassis alone, which shows the plate lookup stored the
            // seeded chassis. The total is the full 150 because no discount was set.
            var os = OrdemServico.ListarOrdemServicoVeiculo(null, Chassi).Single();
            Assert.Equal(new object[] { "Paulo Neves", 150m, "Joao Captador", "VW/GOL 1.6" }, new object[] { os.NomeCliente, os.ValorTotal, os.Captador.Nome, os.MarcaModelo });
        }

        [Fact]
        public void ExportaAutorizacaoPreviaEmPDFEAbreNoLeitor()
        {
            string pasta = Path.Combine(_pasta, "autorizacoes");
            Directory.CreateDirectory(pasta);
            // O leitor de PDF do sistema (xdg-open): anota o arquivo aberto.
            File.WriteAllText(Path.Combine(_pasta, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + Path.Combine(_pasta, "abertos.txt") + "\"\n");
            // Makes the script executable so it can run as a command.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(_pasta, "xdg-open")).WaitForExit();
            string caminho = Environment.GetEnvironmentVariable("PATH");
            // Putting the test folder first in PATH, with the Unix ':' separator, makes this
            // script run in place of any other xdg-open.
            Environment.SetEnvironmentVariable("PATH", _pasta + ":" + caminho);
            try
            {
                using (var tela = new FormRecepcionarMELMELIN())
                {
                    tela.Show();
                    Preencher(tela, "rbtSegurancaVeicularNovo", "ABC1D23", Chassi, "52998224725", 3);
                    Apoio.Mensagens(() => Apoio.Clicar(tela, "btnRecepcionar"));
                    Apoio.Mensagens(() => Apoio.ClicarColuna(Apoio.Campo<DataGridView>(tela, "gridAutorizacoesNovo"), "Imprimir"), DialogResult.OK, Apoio.EscolherPasta(pasta));
                }
            }
            finally
            {
                // PATH is restored in finally even if the form throws, so later tests see the
                // original value.
                Environment.SetEnvironmentVariable("PATH", caminho);
            }
            string arquivo = Path.Combine(pasta, "AutorizacaoPrevia777.pdf");
            // The file is named after authorization 777 and must equal the seeded document bytes
            // exactly.
            Assert.Equal(PdfAutorizacao, File.ReadAllBytes(arquivo));
            // The viewer runs in another process, so the log file is polled at most 20 times, 100
            // ms apart (about two seconds), before it is read.
            for (int i = 0; i < 20 && !File.Exists(Path.Combine(_pasta, "abertos.txt")); i++)
                System.Threading.Thread.Sleep(100);
            // Trim drops the newline that echo writes after the path.
            Assert.Equal(arquivo, File.ReadAllText(Path.Combine(_pasta, "abertos.txt")).Trim());
        }
    }
}
