/*
 * Loads an existing CIV inspection into the fields, checks them in ValidaFormulario, and in
 * Inserir writes them back onto that same InspecaoCIV object. Inserir then saves the inspection
 * together with one new InspecaoEdicao record that describes the change. The inspection object is
 * the state the form shares: the constructor only reads it and Inserir only writes it. A blank
 * plate and a blank printed number are stored as null, and the constructor shows a null plate or
 * number as an empty box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    /// <summary>
    /// Edits an issued CIV: the changed data is saved in the portal together with the edit (addition
    /// or correction and its details), which the certificate's supplement lists.
    /// </summary>
    public class FormCadastrarCIV : FormCadastro
    {
        /// <summary>
        /// The inspection being edited. Inserir sets its properties directly, so the caller's
        /// object holds the new values after saving.
        /// </summary>
        private readonly InspecaoCIV _inspecao;
        private Panel pnlTudo;
        private Label lblNumero;
        private Label lblNumeroInspecao;
        private Label lblProprietario;
        private TextBox txtProprietario;
        private Label lblCEP;
        private MaskedTextBox mskCEP;
        private Label lblPlaca;
        private MaskedTextBox mskPlaca;
        private Label lblChassi;
        private MaskedTextBox mskChassi;
        private Label lblNumeroCIVImpresso;
        private TextBox txtNumeroCIVImpresso;
        private Label lblObservacao;
        private TextBox txtObservacao;
        private CheckBox chkAcrescimo;
        private CheckBox chkCorrecao;
        private Label lblDetalhamento;
        private TextBox txtDetalhamento;
        private System.ComponentModel.IContainer components = null;

        public FormCadastrarCIV(InspecaoCIV inspecao)
        {
            InitializeComponent();

            _inspecao = inspecao;
            // The CIV number is shown in a label, so it cannot be changed on this form.
            lblNumeroInspecao.Text = inspecao.NumeroCIV.ToString();
            txtProprietario.Text = inspecao.Proprietario;
            mskCEP.Text = inspecao.CEP;
            // The null-conditional reads let an inspection with no plate or chassis open with an
            // empty mask instead of throwing.
            mskPlaca.Text = inspecao.NumeroPlaca?.Valor;
            mskChassi.Text = inspecao.NumeroChassi?.Valor;
            // NumeroCIVImpresso is nullable. A missing number gives null text, which leaves the
            // box empty.
            txtNumeroCIVImpresso.Text = inspecao.NumeroCIVImpresso?.ToString();
            txtObservacao.Text = inspecao.Observacao;
            // Set only after every field is filled. The form saves through Inserir and
            // MensagemInsercao even though an existing CIV is being edited.
            Novo = true;
        }

        protected override string MensagemInsercao
        {
            get { return "CIV alterado com sucesso!"; }
        }

        protected override void ValidaFormulario()
        {
            if (string.IsNullOrEmpty(txtProprietario.Text))
                AdicionaErro(txtProprietario, "Informe o proprietário");

            // The plate is optional, so only a non-empty plate is passed to NumeroPlaca.Validar.
            if (!string.IsNullOrEmpty(mskPlaca.Text) && !NumeroPlaca.Validar(mskPlaca.Text))
                AdicionaErro(mskPlaca, "Informe uma placa válida");

            // The chassis is checked even when empty, so whether a blank chassis passes depends
            // entirely on NumeroChassi.Validar.
            if (!NumeroChassi.Validar(mskChassi.Text))
                AdicionaErro(mskChassi, "Informe um chassi válido");

            int numero;
            // A blank box is allowed; "12A" fails TryParse. MaxLength 9 keeps any digit string at
            // or below 999999999, which is below int.MaxValue, so digits alone never overflow.
            if (!string.IsNullOrEmpty(txtNumeroCIVImpresso.Text) && !int.TryParse(txtNumeroCIVImpresso.Text, out numero))
                AdicionaErro(txtNumeroCIVImpresso, "O número do CIV deve conter apenas números");

            // At least one of the two boxes must be checked, and checking both also passes.
            if (!chkAcrescimo.Checked && !chkCorrecao.Checked)
                AdicionaErro(chkCorrecao, "Marque se a edição é acréscimo ou correção");

            if (string.IsNullOrEmpty(txtDetalhamento.Text))
                AdicionaErro(txtDetalhamento, "Detalhe a edição");
        }

        protected override void Inserir()
        {
            ExecutaMetodo("Alterando CIV", () =>
            {
                _inspecao.Proprietario = txtProprietario.Text;
                _inspecao.CEP = mskCEP.Text;
                _inspecao.NumeroPlaca = string.IsNullOrEmpty(mskPlaca.Text) ? null : mskPlaca.Text;
                _inspecao.NumeroChassi = mskChassi.Text;
                // int.Parse throws on non-numeric text, so the check in ValidaFormulario must have
                // passed before this runs.
                _inspecao.NumeroCIVImpresso = string.IsNullOrEmpty(txtNumeroCIVImpresso.Text) ? (int?)null : int.Parse(txtNumeroCIVImpresso.Text);
                _inspecao.Observacao = txtObservacao.Text;
                // The edit record takes its time from the local clock at the moment of saving, and
                // Grava receives it along with the edited inspection.
                _inspecao.Grava(new InspecaoEdicao
                {
                    Acrescimo = chkAcrescimo.Checked,
                    Correcao = chkCorrecao.Checked,
                    DataHora = DateTime.Now,
                    Detalhamento = txtDetalhamento.Text
                });
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTudo = new Panel { Dock = DockStyle.Fill, Name = "pnlTudo" };
            this.lblNumero = new Label { AutoSize = true, Location = new Point(20, 15), Text = "Número:" };
            this.lblNumeroInspecao = new Label { AutoSize = true, Location = new Point(130, 15), Name = "lblNumeroInspecao" };
            this.lblProprietario = new Label { AutoSize = true, Location = new Point(20, 45), Text = "* Proprietário:" };
            this.txtProprietario = new TextBox { Location = new Point(130, 42), Size = new Size(360, 22), MaxLength = 100, Name = "txtProprietario", TabIndex = 0 };
            this.lblCEP = new Label { AutoSize = true, Location = new Point(20, 75), Text = "CEP:" };
            this.mskCEP = new MaskedTextBox { Location = new Point(130, 72), Size = new Size(80, 22), Mask = "00000-000", Name = "mskCEP", TabIndex = 1 };
            this.lblPlaca = new Label { AutoSize = true, Location = new Point(230, 75), Text = "Placa:" };
            this.mskPlaca = new MaskedTextBox { Location = new Point(280, 72), Size = new Size(76, 22), Mask = ">AAAAAAA", Name = "mskPlaca", TabIndex = 2 };
            this.lblChassi = new Label { AutoSize = true, Location = new Point(20, 105), Text = "* Chassi:" };
            this.mskChassi = new MaskedTextBox { Location = new Point(130, 102), Size = new Size(160, 22), Mask = ">AAAAAAAAAAAAAAAAA", AsciiOnly = true, Name = "mskChassi", TabIndex = 3 };
            this.lblNumeroCIVImpresso = new Label { AutoSize = true, Location = new Point(310, 105), Text = "Nº CIV:" };
            this.txtNumeroCIVImpresso = new TextBox { Location = new Point(370, 102), Size = new Size(120, 22), MaxLength = 9, Name = "txtNumeroCIVImpresso", TabIndex = 4 };
            this.lblObservacao = new Label { AutoSize = true, Location = new Point(20, 135), Text = "Observação:" };
            this.txtObservacao = new TextBox { Location = new Point(130, 132), Size = new Size(360, 50), Multiline = true, Name = "txtObservacao", TabIndex = 5 };
            this.chkAcrescimo = new CheckBox { AutoSize = true, Location = new Point(130, 192), Text = "Acréscimo", Name = "chkAcrescimo", TabIndex = 6 };
            this.chkCorrecao = new CheckBox { AutoSize = true, Location = new Point(240, 192), Text = "Correção", Name = "chkCorrecao", TabIndex = 7 };
            this.lblDetalhamento = new Label { AutoSize = true, Location = new Point(20, 222), Text = "* Detalhamento:" };
            this.txtDetalhamento = new TextBox { Location = new Point(130, 219), Size = new Size(360, 50), Multiline = true, Name = "txtDetalhamento", TabIndex = 8 };
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnlTudo.Controls.AddRange(new Control[] { lblNumero, lblNumeroInspecao, lblProprietario, txtProprietario, lblCEP, mskCEP, lblPlaca, mskPlaca, lblChassi, mskChassi,
                lblNumeroCIVImpresso, txtNumeroCIVImpresso, lblObservacao, txtObservacao, chkAcrescimo, chkCorrecao, lblDetalhamento, txtDetalhamento });
            this.tabCadastro.Controls.Add(this.pnlTudo);
            this.tabCadastro.Text = "Editar";
            this.lblTitulo.Text = "Editar CIV";
            this.ClientSize = new Size(640, 600);
            this.Name = "FormCadastrarCIV";
            this.Text = "Editar CIV";
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
