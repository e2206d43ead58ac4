/*
 * Lets the user edit an existing technical inspection report fetched by its code and write the
 * changes back. The constructor loads the record into `_inspecao` and copies its values into the
 * fields. `ValidaFormulario` checks the owner, plate and chassis. `Inserir` copies the fields back
 * onto that same object and calls `Grava`. Edits are saved through the `Inserir` override, and its
 * `MensagemInsercao` text reports an alteration rather than an insertion.
 */
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    /// <summary>
    /// Edição de um laudo de inspeção técnica: a numeração especial, a data da inspeção, o
    /// proprietário, o veículo e a observação; o Salvar grava no portal e devolve DialogResult.OK.
    /// </summary>
    public class FormCadastrarLIT : FormCadastro
    {
        /// <summary>
        /// The loaded record. It is kept for the whole edit so that values the form does not show,
        /// such as the inspection's time of day, survive the save.
        /// </summary>
        private readonly InspecaoLIT _inspecao;

        /// <summary>
        /// Fills the inherited `tabCadastro` tab and holds every label and field row.
        /// </summary>
        private Panel pnlTudo2;
        private Label lblNumero;
        private Label lblNumeroLIT;
        private Label lblNumeroLaudo;
        private TextBox txtNumeroLaudo;
        private Label lblDataInspecao;
        private DateTimePicker dtpDataInspecao;
        private Label lblProprietario;
        private TextBox txtProprietario;
        private Label lblPlaca;
        private MaskedTextBox mskPlaca;
        private Label lblChassi;
        private MaskedTextBox mskChassi;
        private Label lblObservacao;
        private TextBox txtObservacao;
        private System.ComponentModel.IContainer components = null;

        /// <summary>Abre o laudo com esse código (o código do registro no portal).</summary>
        public FormCadastrarLIT(int codigo)
        {
            InitializeComponent();

            // The record fetched by code is wrapped in a new `InspecaoLIT`, which is the object
            // later changed and saved.
            _inspecao = new InspecaoLIT(InspecaoLIT.Obter(codigo));
            // The number is shown in a label, so it cannot be edited here.
            lblNumeroLIT.Text = _inspecao.NumeroLIT.ToString();
            txtNumeroLaudo.Text = _inspecao.NumeroLaudo;
            dtpDataInspecao.Value = _inspecao.DataInspecao;
            txtProprietario.Text = _inspecao.Proprietario;
            // A vehicle without a plate has a null `Placa`, and the null-conditional then leaves
            // the box empty instead of throwing.
            mskPlaca.Text = _inspecao.Veiculo.Placa?.Valor;
            mskChassi.Text = _inspecao.Veiculo.Chassi;
            txtObservacao.Text = _inspecao.Observacao;
            // Set after all fields are filled from the record.
            Novo = true;
        }

        protected override string MensagemInsercao
        {
            get { return "LIT alterado com sucesso!"; }
        }

        protected override void ValidaFormulario()
        {
            // An owner made only of spaces counts as missing.
            if (string.IsNullOrWhiteSpace(txtProprietario.Text))
                AdicionaErro(txtProprietario, "Informe o proprietário");

            // The vehicle may have no plate; a plate given must be valid.
            if (!string.IsNullOrEmpty(mskPlaca.Text) && !NumeroPlaca.Validar(mskPlaca.Text))
                AdicionaErro(mskPlaca, "Informe uma placa válida");

            // The chassis is always checked, so it is required (its label carries the asterisk),
            // unlike the plate.
            if (!NumeroChassi.Validar(mskChassi.Text))
                AdicionaErro(mskChassi, "Informe um chassi válido");
        }

        protected override void Inserir()
        {
            ExecutaMetodo("Gravando LIT", () =>
            {
                // An empty special number is stored as null rather than as an empty string.
                _inspecao.NumeroLaudo = string.IsNullOrEmpty(txtNumeroLaudo.Text) ? null : txtNumeroLaudo.Text;
                // The picker shows only the day; the time of the inspection is kept.
                _inspecao.DataInspecao = dtpDataInspecao.Value.Date + _inspecao.DataInspecao.TimeOfDay;
                _inspecao.Proprietario = txtProprietario.Text;
                // An empty plate box clears the vehicle's plate to null, matching the optional
                // plate in validation.
                _inspecao.Veiculo.Placa = string.IsNullOrEmpty(mskPlaca.Text) ? null : mskPlaca.Text;
                _inspecao.Veiculo.Chassi = mskChassi.Text;
                _inspecao.Observacao = txtObservacao.Text;
                // Everything above runs inside `ExecutaMetodo` under the caption "Gravando LIT",
                // so the field copies and the save share one call.
                _inspecao.Grava();
            });
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>Places one label and its field on a row of the panel.</summary>
        private void Linha(Label rotulo, string texto, Control campo, int topo, int largura)
        {
            // The label sits 4 pixels below the field's top and at x=20, while the field starts at
            // x=160. For example, the owner row has its field at y=98 and its label at y=102.
            rotulo.AutoSize = true;
            rotulo.Location = new System.Drawing.Point(20, topo + 4);
            rotulo.Text = texto;
            campo.Location = new System.Drawing.Point(160, topo);
            // Only the width is set; the height stays as the control already has it. The multiline
            // observation box keeps 67, so at top 182 it ends at 249.
            campo.Size = new System.Drawing.Size(largura, campo.Height);
            pnlTudo2.Controls.Add(rotulo);
            pnlTudo2.Controls.Add(campo);
        }

        /// <summary>
        /// Creates every control with its limits and masks, then places them in rows. The `&gt;` in
        /// the plate (7 positions) and chassis (21 positions) masks turns letters to upper case.
        /// `tabCadastro` and `lblTitulo` come from the base form. Layout is suspended while rows
        /// are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTudo2 = new Panel { Name = "pnlTudo2", Dock = DockStyle.Fill };
            this.lblNumero = new Label();
            this.lblNumeroLIT = new Label { Name = "lblNumeroLIT", AutoSize = true };
            this.lblNumeroLaudo = new Label();
            this.txtNumeroLaudo = new TextBox { Name = "txtNumeroLaudo", MaxLength = 20 };
            this.lblDataInspecao = new Label();
            this.dtpDataInspecao = new DateTimePicker { Name = "dtpDataInspecao", Format = DateTimePickerFormat.Short };
            this.lblProprietario = new Label();
            this.txtProprietario = new TextBox { Name = "txtProprietario", MaxLength = 100 };
            this.lblPlaca = new Label();
            this.mskPlaca = new MaskedTextBox { Name = "mskPlaca", Mask = ">AAAAAAA" };
            this.lblChassi = new Label();
            this.mskChassi = new MaskedTextBox { Name = "mskChassi", Mask = ">AAAAAAAAAAAAAAAAAAAAA", AsciiOnly = true };
            this.lblObservacao = new Label();
            this.txtObservacao = new TextBox { Name = "txtObservacao", MaxLength = 500, Multiline = true, Height = 67, ScrollBars = ScrollBars.Vertical };
            this.tabCadastro.SuspendLayout();
            this.pnlTudo2.SuspendLayout();
            this.SuspendLayout();
            this.tabCadastro.Controls.Add(this.pnlTudo2);
            this.tabCadastro.Text = "LIT";
            this.lblTitulo.Text = "Editar Laudo de Inspeção Técnica";
            Linha(this.lblNumero, "Número:", this.lblNumeroLIT, 16, 100);
            Linha(this.lblNumeroLaudo, "Num. Especial:", this.txtNumeroLaudo, 42, 130);
            Linha(this.lblDataInspecao, "Data Inspeção:", this.dtpDataInspecao, 70, 100);
            Linha(this.lblProprietario, "* Proprietário:", this.txtProprietario, 98, 320);
            Linha(this.lblPlaca, "Placa:", this.mskPlaca, 126, 76);
            Linha(this.lblChassi, "* Chassi:", this.mskChassi, 154, 160);
            Linha(this.lblObservacao, "Observação:", this.txtObservacao, 182, 320);
            this.ClientSize = new System.Drawing.Size(640, 540);
            this.Name = "FormCadastrarLIT";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Editar Laudo de Inspeção Técnica";
            this.tabCadastro.ResumeLayout(false);
            this.pnlTudo2.ResumeLayout(false);
            this.pnlTudo2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
