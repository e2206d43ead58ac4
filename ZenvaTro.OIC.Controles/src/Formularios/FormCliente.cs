/*
 * Searches past clients by name, CPF or CNPJ through Cliente.Buscar and returns the chosen
 * Cliente, by overriding FormSelecao's load, clear and select hooks. The three-argument
 * constructor pre-fills the filters and searches on load.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios
{
    /// <summary>Pesquisa dos clientes já atendidos por nome, CPF ou CNPJ; Selecionar devolve o escolhido em Cliente.</summary>
    public class FormCliente : FormSelecao
    {
        private TextBox txtNome;
        private TextBox txtCPF;
        private TextBox txtCNPJ;

        /// <summary>O cliente escolhido.</summary>
        public Cliente Cliente { get; private set; }

        public FormCliente()
        {
            lblTitulo.Text = "Pesquisar Cliente";
            Text = "Cliente";
            int esquerda = 12;
            // Lays the filters left to right: the label at the running left, the box 45 px after
            // it, and the next field 55 px past the box's width. Nome's box sits at 57, CPF's
            // label at 267 and box at 312, CNPJ's label at 422 and box at 467.
            Func<string, string, int, TextBox> campo = (rotulo, nome, largura) =>
            {
                pnlFiltro.Controls.Add(new Label { Text = rotulo, Left = esquerda, Top = 12, AutoSize = true });
                var caixa = new TextBox { Name = nome, Left = esquerda + 45, Top = 9, Width = largura };
                pnlFiltro.Controls.Add(caixa);
                esquerda += largura + 55;
                return caixa;
            };
            txtNome = campo("Nome:", "txtNome", 200);
            txtCPF = campo("CPF:", "txtCPF", 100);
            txtCNPJ = campo("CNPJ:", "txtCNPJ", 120);
        }

        /// <summary>Abre com o filtro preenchido e já pesquisado.</summary>
        public FormCliente(string nome, string cpf, string cnpj) : this()
        {
            txtNome.Text = nome;
            txtCPF.Text = cpf;
            txtCNPJ.Text = cnpj;
            Load += (s, e) => CarregaGrid();
        }

        protected override void CarregaMestre()
        {
            gridMestre.DataSource = Cliente.Buscar(txtNome.Text, txtCPF.Text, txtCNPJ.Text);
            // The column bound to Proprietario is shown with the header Nome.
            AlteraTituloColunaGridView(gridMestre, "Proprietario", "Nome");
        }

        protected override void LimpaFormulario()
        {
            txtNome.Text = txtCPF.Text = txtCNPJ.Text = string.Empty;
        }

        protected override void SelecionaRegistro()
        {
            // The as cast leaves Cliente null when there is no current row, so the form is not
            // flagged to close.
            Cliente = gridMestre.CurrentRow?.DataBoundItem as Cliente;
            FecharSelecionar = Cliente != null;
        }
    }
}
