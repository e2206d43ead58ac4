/*
 * Loads a decontamination inspection into the fields, requires an owner and a chassis, and accepts
 * a blank plate but checks any plate that is filled in. Inserir then writes the values back onto
 * the same InspecaoDescontaminacao and calls Grava on it. InitializeComponent lays the form out
 * through Linha, which puts each label and its field on one row of pnlTudo2. The NumeroPlaca alias
 * ties that name to the type in UGC.Comum.Negocio.Dominio.
 */
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using NumeroPlaca = UGC.Comum.Negocio.Dominio.NumeroPlaca;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    /// <summary>
    /// Edição de um certificado de descontaminação: os dados do veículo, do proprietário, do
    /// processo e as observações; o Salvar grava no portal e devolve DialogResult.OK.
    /// </summary>
    public class FormCadastrarDescontaminacao : FormCadastro
    {
        /// <summary>
        /// Read by the constructor and updated in place by Inserir, which also uses its stored time
        /// of day.
        /// </summary>
        private readonly InspecaoDescontaminacao _inspecao;

        private System.Windows.Forms.Panel pnlTudo2;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.Label lblNumeroDescontaminacao;
        private System.Windows.Forms.Label lblNumeracaoEspecial;
        private System.Windows.Forms.TextBox txtNumeracaoEspecial;
        private System.Windows.Forms.Label lblDataInspecao;
        private System.Windows.Forms.DateTimePicker dtpDataInspecao;
        private System.Windows.Forms.Label lblProprietario;
        private System.Windows.Forms.TextBox txtProprietario;
        private System.Windows.Forms.Label lblPlaca;
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.Label lblChassi;
        private System.Windows.Forms.MaskedTextBox mskChassi;
        private System.Windows.Forms.Label lblProcesso;
        private System.Windows.Forms.TextBox txtProcesso;
        private System.Windows.Forms.Label lblObservacoes;
        private System.Windows.Forms.TextBox txtObservacoes;

        private System.ComponentModel.IContainer components = null;

        public FormCadastrarDescontaminacao(InspecaoDescontaminacao inspecao)
        {
            InitializeComponent();
            _inspecao = inspecao;
            // The decontamination number is shown in a label and cannot be edited here.
            lblNumeroDescontaminacao.Text = inspecao.NumeroDescontaminacao.ToString();
            txtNumeracaoEspecial.Text = inspecao.NumeracaoEspecial;
            dtpDataInspecao.Value = inspecao.DataInspecao;
            txtProprietario.Text = inspecao.Proprietario;
            // A vehicle with no plate opens with an empty plate mask.
            mskPlaca.Text = inspecao.NumeroPlaca == null ? string.Empty : inspecao.NumeroPlaca.Valor;
            // Unlike the plate, the chassis is read without a null check, so the inspection passed
            // in must carry one.
            mskChassi.Text = inspecao.NumeroChassi.Valor;
            txtProcesso.Text = inspecao.Processo;
            txtObservacoes.Text = inspecao.Observacoes;
            // Set after the fields are filled. Saving goes through Inserir and MensagemInsercao
            // even though the record already exists.
            Novo = true;
        }

        protected override string MensagemInsercao
        {
            get { return "Descontaminação alterada com sucesso!"; }
        }

        protected override void ValidaFormulario()
        {
            // IsNullOrWhiteSpace also rejects an owner made only of spaces.
            if (string.IsNullOrWhiteSpace(txtProprietario.Text))
            {
                AdicionaErro(txtProprietario, "Informe o proprietário");
            }

            // The vehicle may have no plate; a plate given must be valid.
            if (!string.IsNullOrEmpty(mskPlaca.Text) && !NumeroPlaca.Validar(mskPlaca.Text))
            {
                AdicionaErro(mskPlaca, "Informe uma placa válida");
            }

            // The chassis is checked only for presence here, not with NumeroChassi.Validar.
            if (string.IsNullOrWhiteSpace(mskChassi.Text))
            {
                AdicionaErro(mskChassi, "Informe o chassi");
            }
        }

        protected override void Inserir()
        {
            ExecutaMetodo("Gravando descontaminação",
                () =>
                {
                    // A blank special numbering is saved as null rather than as an empty string.
                    _inspecao.NumeracaoEspecial = string.IsNullOrEmpty(txtNumeracaoEspecial.Text) ? null : txtNumeracaoEspecial.Text;
                    // The picker shows only the day; the time of the inspection is kept.
                    _inspecao.DataInspecao = dtpDataInspecao.Value.Date + _inspecao.DataInspecao.TimeOfDay;
                    _inspecao.Proprietario = txtProprietario.Text;
                    // A blank plate is stored as null, which the constructor shows again as an
                    // empty mask.
                    _inspecao.NumeroPlaca = string.IsNullOrEmpty(mskPlaca.Text) ? null : mskPlaca.Text;
                    _inspecao.NumeroChassi = mskChassi.Text;
                    _inspecao.Processo = txtProcesso.Text;
                    _inspecao.Observacoes = txtObservacoes.Text;
                    _inspecao.Grava();
                }
                );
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

        /// <summary>
        /// Places one label and its field on a row of the panel.
        /// </summary>
        private void Linha(Label rotulo, string texto, Control campo, int topo, int largura)
        {
            rotulo.AutoSize = true;
            // The label sits 4 pixels below the field's top edge so its text lines up with the
            // box. Labels start at x 20 and fields at x 160.
            rotulo.Location = new System.Drawing.Point(20, topo + 4);
            rotulo.Text = texto;
            campo.Location = new System.Drawing.Point(160, topo);
            // Only the width changes. Each control keeps its own height, which is how
            // txtObservacoes keeps the 67 it was created with.
            campo.Size = new System.Drawing.Size(largura, campo.Height);
            // Adds both controls to pnlTudo2, so the panel must already exist when Linha is
            // called.
            pnlTudo2.Controls.Add(rotulo);
            pnlTudo2.Controls.Add(campo);
        }

        /// <summary>
        /// Row tops run 36, 62, 90 and so on up to 230, which puts the rows 26 to 28 pixels apart.
        /// Moving a field means changing its topo argument in the Linha call.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTudo2 = new System.Windows.Forms.Panel();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.lblNumero = new System.Windows.Forms.Label();
            this.lblNumeroDescontaminacao = new System.Windows.Forms.Label();
            this.lblNumeracaoEspecial = new System.Windows.Forms.Label();
            this.txtNumeracaoEspecial = new System.Windows.Forms.TextBox { Name = "txtNumeracaoEspecial", MaxLength = 30 };
            this.lblDataInspecao = new System.Windows.Forms.Label();
            this.dtpDataInspecao = new System.Windows.Forms.DateTimePicker { Name = "dtpDataInspecao", Format = DateTimePickerFormat.Short };
            this.lblProprietario = new System.Windows.Forms.Label();
            this.txtProprietario = new System.Windows.Forms.TextBox { Name = "txtProprietario", MaxLength = 100 };
            this.lblPlaca = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox { Name = "mskPlaca", Mask = ">AAAAAAA" };
            this.lblChassi = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox { Name = "mskChassi", Mask = ">AAAAAAAAAAAAAAAAAAAAA", AsciiOnly = true };
            this.lblProcesso = new System.Windows.Forms.Label();
            this.txtProcesso = new System.Windows.Forms.TextBox { Name = "txtProcesso", MaxLength = 200 };
            this.lblObservacoes = new System.Windows.Forms.Label();
            this.txtObservacoes = new System.Windows.Forms.TextBox { Name = "txtObservacoes", MaxLength = 500, Multiline = true, Height = 67, ScrollBars = ScrollBars.Vertical };
            this.tabCadastro.SuspendLayout();
            this.pnlTudo2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.pnlTudo2);
            this.tabCadastro.Text = "Descontaminação";
            // 
            // lblTitulo
            // 
            this.lblTitulo.Text = "Editar Descontaminação";
            // 
            // pnlTudo2
            // 
            this.pnlTudo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTudo2.Name = "pnlTudo2";
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(160, 10);
            this.lblObrigatorio.Text = "* Campos com preenchimento obrigatório";
            this.pnlTudo2.Controls.Add(this.lblObrigatorio);
            this.lblNumeroDescontaminacao.AutoSize = true;
            Linha(this.lblNumero, "Número:", this.lblNumeroDescontaminacao, 36, 100);
            Linha(this.lblNumeracaoEspecial, "Num. Especial:", this.txtNumeracaoEspecial, 62, 130);
            Linha(this.lblDataInspecao, "Data Inspeção:", this.dtpDataInspecao, 90, 100);
            Linha(this.lblProprietario, "* Proprietário:", this.txtProprietario, 118, 320);
            Linha(this.lblPlaca, "Placa:", this.mskPlaca, 146, 76);
            Linha(this.lblChassi, "* Chassi:", this.mskChassi, 174, 160);
            Linha(this.lblProcesso, "Processo:", this.txtProcesso, 202, 320);
            Linha(this.lblObservacoes, "Observações:", this.txtObservacoes, 230, 320);
            // 
            // FormCadastrarDescontaminacao
            // 
            this.ClientSize = new System.Drawing.Size(640, 540);
            this.Name = "FormCadastrarDescontaminacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Editar Descontaminação";
            this.tabCadastro.ResumeLayout(false);
            this.pnlTudo2.ResumeLayout(false);
            this.pnlTudo2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
