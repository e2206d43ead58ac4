/*
 * Collects the installation serial and the organization's data, then checks the serial, a positive
 * numeric code and the CNPJ. If every check passes, it saves an Orgao and records the serial and
 * code through Programa. Only then are Atualizado and DialogResult.OK set, which closes a modal
 * showing.
 */
using System;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Controles.Formularios.Configuracoes
{
    /// <summary>
    /// Identificação da instalação: serial e dados do organismo. Aberta só depois da senha UGC aceita;
    /// Atualizado fica verdadeiro quando os dados são gravados.
    /// </summary>
    public class FormOrganismo : Form
    {
        private TextBox txtSerial;
        private TextBox txtCodigo;
        private ComboBox cmbTipo;
        private TextBox txtRazaoSocial;
        private TextBox txtNomeFantasia;
        private TextBox txtCNPJ;
        private TextBox txtEndereco;
        private TextBox txtCEP;
        private TextBox txtTelefone;
        private TextBox txtEmail;
        private TextBox txtMunicipio;
        private ComboBox cmbUF;
        private TextBox txtNumeroOIASV;
        private Button btnSalvar;
        private Button btnCancelar;

        public bool Atualizado { get; private set; }

        public FormOrganismo()
        {
            InitializeComponent();
            Icon = Tema.Instancia.Icone;
            // Each TipoOrgao value becomes an item, so SelectedItem is a boxed TipoOrgao that the
            // save handler casts back.
            cmbTipo.DataSource = Enum.GetValues(typeof(TipoOrgao));
            cmbUF.DataSource = UF.BuscarTodos();
            cmbUF.DisplayMember = "Nome";
        }

        /// <summary>
        /// Rows stack with a running top that adds 30 each: 13 rows starting at 12 put the buttons
        /// at 402 and the client height at 442. Only Cancelar carries a DialogResult, so Salvar
        /// closes the form only through its handler.
        /// </summary>
        private void InitializeComponent()
        {
            int topo = 12;
            Func<string, string, TextBox> campo = (rotulo, nome) =>
            {
                Controls.Add(new Label { Text = rotulo, Left = 12, Top = topo + 3, AutoSize = true });
                var caixa = new TextBox { Name = nome, Left = 130, Top = topo, Width = 250 };
                Controls.Add(caixa);
                topo += 30;
                return caixa;
            };
            txtSerial = campo("Serial:", "txtSerial");
            txtCodigo = campo("Código do organismo:", "txtCodigo");
            Controls.Add(new Label { Text = "Tipo:", Left = 12, Top = topo + 3, AutoSize = true });
            cmbTipo = new ComboBox { Name = "cmbTipo", Left = 130, Top = topo, Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
            Controls.Add(cmbTipo);
            topo += 30;
            txtRazaoSocial = campo("Razão social:", "txtRazaoSocial");
            txtNomeFantasia = campo("Nome fantasia:", "txtNomeFantasia");
            txtCNPJ = campo("CNPJ:", "txtCNPJ");
            txtEndereco = campo("Endereço:", "txtEndereco");
            txtCEP = campo("CEP:", "txtCEP");
            txtTelefone = campo("Telefone:", "txtTelefone");
            txtEmail = campo("E-mail:", "txtEmail");
            txtMunicipio = campo("Município:", "txtMunicipio");
            Controls.Add(new Label { Text = "UF:", Left = 12, Top = topo + 3, AutoSize = true });
            cmbUF = new ComboBox { Name = "cmbUF", Left = 130, Top = topo, Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
            Controls.Add(cmbUF);
            topo += 30;
            txtNumeroOIASV = campo("Nº OIA-SV:", "txtNumeroOIASV");
            btnSalvar = new Button { Name = "btnSalvar", Text = "Salvar", Left = 200, Top = topo, Width = 85 };
            btnCancelar = new Button { Name = "btnCancelar", Text = "Cancelar", Left = 295, Top = topo, Width = 85, DialogResult = DialogResult.Cancel };
            btnSalvar.Click += btnSalvar_Click;
            Controls.AddRange(new Control[] { btnSalvar, btnCancelar });
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(395, topo + 40);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            Text = "Identificação do Organismo";
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            int codigo, numeroOIASV;
            // The result is ignored, so a blank or non-numeric OIA-SV number is saved as 0.
            int.TryParse(txtNumeroOIASV.Text, out numeroOIASV);
            // The code must parse and be above zero: "0" or "12a" are rejected, "15" passes.
            if (String.IsNullOrWhiteSpace(txtSerial.Text) || !int.TryParse(txtCodigo.Text, out codigo) || codigo <= 0)
            {
                Dialogo.MostraAlerta("Informe o serial e o código do organismo.");
                return;
            }
            if (!NumeroCNPJ.Validar(txtCNPJ.Text))
            {
                Dialogo.MostraAlerta("CNPJ inválido.");
                return;
            }
            new Orgao
            {
                Codigo = codigo,
                Tipo = (TipoOrgao)cmbTipo.SelectedItem,
                RazaoSocial = txtRazaoSocial.Text,
                NomeFantasia = txtNomeFantasia.Text,
                CNPJ = txtCNPJ.Text,
                Endereco = txtEndereco.Text,
                CEP = txtCEP.Text,
                Telefone = txtTelefone.Text,
                Email = txtEmail.Text,
                Municipio = new Municipio { Nome = txtMunicipio.Text, UF = (UF)cmbUF.SelectedItem },
                NumeroOIASV = numeroOIASV
            }.Grava();
            Programa.GravarIdentificacao(txtSerial.Text.Trim(), codigo);
            Atualizado = true;
            DialogResult = DialogResult.OK;
        }
    }
}
