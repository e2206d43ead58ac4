/*
 * Loads the header of a line inspection report into the fields, requires a plate and a chassis,
 * and saves when Salvar is clicked. The save path is btnSalvar_Click, which InitializeComponent
 * attaches to the base form's btnSalvar. It does nothing when _temErroFormulario is set; otherwise
 * it copies the fields onto the same RelatorioLinha, calls Grava and sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    /// <summary>
    /// Edits the header of a line inspection report (service order, date, plate, chassis and the
    /// line's decision); the measurements stay as the line recorded them. Closes with OK once saved.
    /// </summary>
    public class FormCadastrarInspecaoLinha : FormCadastro
    {
        /// <summary>
        /// The report being edited. The click handler writes the fields back onto this same object.
        /// </summary>
        private readonly RelatorioLinha _inspecao;
        private System.ComponentModel.IContainer components = null;

        public FormCadastrarInspecaoLinha(RelatorioLinha inspecao)
        {
            InitializeComponent();
            _inspecao = inspecao;

            // The code is shown with its "Número: " prefix and cannot be edited.
            this.lblNumero.Text = "Número: " + inspecao.Codigo;
            this.txtOrdemServico.Text = inspecao.OrdemServico;
            this.dtpDataInspecao.Value = inspecao.DataInspecao;
            this.mskPlaca.Text = inspecao.Placa;
            this.mskChassi.Text = inspecao.Chassi;
            // The boolean Resultado is shown and edited as the Aprovado check box.
            this.chkAprovado.Checked = inspecao.Resultado;
        }

        protected override void ValidaFormulario()
        {
            // Plate and chassis are checked only for presence, not for format.
            if (string.IsNullOrEmpty(this.mskPlaca.Text))
                this.AdicionaErro(this.mskPlaca, "Campo obrigatório");

            if (string.IsNullOrEmpty(this.mskChassi.Text))
                this.AdicionaErro(this.mskChassi, "Campo obrigatório");
        }

        /// <summary>Runs after the base form's handler has validated the fields.</summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // When the flag is set, the handler returns without saving and leaves DialogResult
            // unchanged.
            if (_temErroFormulario)
                return;

            this.ExecutaMetodo("Salvando Relatório de Inspeção de Linha", () =>
            {
                _inspecao.OrdemServico = this.txtOrdemServico.Text;
                // The picker's full value is stored, including its time of day, even though the
                // short format shows only the date.
                _inspecao.DataInspecao = this.dtpDataInspecao.Value;
                _inspecao.Placa = this.mskPlaca.Text;
                _inspecao.Chassi = this.mskChassi.Text;
                _inspecao.Resultado = this.chkAprovado.Checked;
                _inspecao.Grava();
            });
            // Setting DialogResult on a form shown modally closes it and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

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
        /// The chassis mask has no '&gt;', so unlike the plate its letters are not forced to upper
        /// case. The Click handler is added on top of the base button.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNumero = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOrdemServico = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpDataInspecao = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.chkAprovado = new System.Windows.Forms.CheckBox();
            this.tabCadastro.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblNumero);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.txtOrdemServico);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Controls.Add(this.dtpDataInspecao);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Controls.Add(this.mskPlaca);
            this.tabCadastro.Controls.Add(this.label4);
            this.tabCadastro.Controls.Add(this.mskChassi);
            this.tabCadastro.Controls.Add(this.chkAprovado);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Text = "Editar Relatório de Inspeção de Linha";
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(12, 17);
            this.lblNumero.Name = "lblNumero";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 49);
            this.label1.Name = "label1";
            this.label1.Text = "Ordem de Serviço:";
            // 
            // txtOrdemServico
            // 
            this.txtOrdemServico.Location = new System.Drawing.Point(130, 46);
            this.txtOrdemServico.Name = "txtOrdemServico";
            this.txtOrdemServico.Size = new System.Drawing.Size(150, 22);
            this.txtOrdemServico.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(300, 49);
            this.label2.Name = "label2";
            this.label2.Text = "Data da Inspeção:";
            // 
            // dtpDataInspecao
            // 
            this.dtpDataInspecao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataInspecao.Location = new System.Drawing.Point(410, 46);
            this.dtpDataInspecao.Name = "dtpDataInspecao";
            this.dtpDataInspecao.Size = new System.Drawing.Size(120, 22);
            this.dtpDataInspecao.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 81);
            this.label3.Name = "label3";
            this.label3.Text = "Placa:";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(130, 78);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(80, 22);
            this.mskPlaca.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(300, 81);
            this.label4.Name = "label4";
            this.label4.Text = "Chassi:";
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(410, 78);
            this.mskChassi.Mask = "AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(160, 22);
            this.mskChassi.TabIndex = 3;
            // 
            // chkAprovado
            // 
            this.chkAprovado.AutoSize = true;
            this.chkAprovado.Location = new System.Drawing.Point(130, 110);
            this.chkAprovado.Name = "chkAprovado";
            this.chkAprovado.TabIndex = 4;
            this.chkAprovado.Text = "Aprovado";
            // 
            // FormCadastrarInspecaoLinha
            // 
            this.Name = "FormCadastrarInspecaoLinha";
            this.Text = "Editar Relatório de Inspeção de Linha";
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Declared after InitializeComponent. label1 to label4 are the captions of order, date,
        /// plate and chassis.
        /// </summary>
        private Label lblNumero;
        private Label label1;
        private TextBox txtOrdemServico;
        private Label label2;
        private DateTimePicker dtpDataInspecao;
        private Label label3;
        private MaskedTextBox mskPlaca;
        private Label label4;
        private MaskedTextBox mskChassi;
        private CheckBox chkAprovado;
    }
}
