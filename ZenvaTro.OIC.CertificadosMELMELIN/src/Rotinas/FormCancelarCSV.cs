/*
 * Runs a dialog that asks for a reason and a note for cancelling a CSV, and returns them to the
 * caller. The constructor builds the controls, fills the reason combo and sets Novo.
 * ValidaFormulario reports an error on each field left blank. Inserir copies the chosen reason and
 * the note into Motivo and Observacao and closes the dialog with OK, so callers should read those
 * properties only after that result.
 */
#region Using

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio.Enums;

#endregion

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public class FormCancelarCSV : FormCadastro
    {
        private System.Windows.Forms.Panel pnlTudo2;
        private System.Windows.Forms.ComboBox cmbMotivo;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.Label lblMotivo;

        /// <summary>
        /// Construtor do formulario.
        /// </summary>
        public FormCancelarCSV()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because cmbMotivo is only created there.
            PopulaCombos();

            Novo = true;
        }

        /// <summary>
        /// Motivo do cancelamento da CSV.
        /// </summary>
        public MotivoCancelamento Motivo { get; set; }

        /// <summary>
        /// Campo que preenche a observação de cancelamento da CSV.
        /// </summary>
        public string Observacao { get; private set; }

        /// <summary>
        /// Preenche o combo com os motivos possiveis de cancelamento.
        /// </summary>
        private void PopulaCombos()
        {
            // Combo items expose Key and Value: the text shown comes from Value, and SelectedValue
            // comes from Key.
            cmbMotivo.DataSource = new BindingSource(Negocio.Enums.Enums.MotivosCancelamento(), null);
            cmbMotivo.DisplayMember = "Value";
            cmbMotivo.ValueMember = "Key";
            // Data binding selects the first item by default, so clearing the selection makes the
            // user choose a reason.
            cmbMotivo.SelectedItem = null;
        }

        /// <summary>
        /// Realiza a validação de todos os campos do formulario.
        /// </summary>
        protected override void ValidaFormulario()
        {
            if (cmbMotivo.SelectedItem == null)
            {
                AdicionaErro(cmbMotivo, "Selecione o motivo do cancelamento");
            }

            // IsNullOrEmpty lets a note of only spaces pass.
            if (string.IsNullOrEmpty(txtMotivo.Text))
            {
                AdicionaErro(txtMotivo, "Detalhe o cancelamento");
            }   
        }

        /// <summary>
        /// Preenche os campos em branco 'Motivo' e 'Observação' e finaliza a janela.
        /// </summary>
        protected override void Inserir()
        {
            // SelectedValue holds the Key of the chosen item, and the cast expects it to be a
            // MotivoCancelamento value.
            Motivo = (MotivoCancelamento)cmbMotivo.SelectedValue;
            Observacao = txtMotivo.Text;
            // Setting DialogResult on a dialog opened with ShowDialog closes it and returns OK.
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Dispose das variaveis.
        /// </summary>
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
        /// Method required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTudo2 = new System.Windows.Forms.Panel();
            this.cmbMotivo = new System.Windows.Forms.ComboBox();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.lblData = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.tabCadastro.SuspendLayout();
            this.pnlControles.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.pnlTudo2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.pnlTudo2);
            this.tabCadastro.Size = new System.Drawing.Size(520, 248);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(528, 50);
            this.lblTitulo.Text = "Cancelar CSV";
            // 
            // pnlControles
            // 
            this.pnlControles.Size = new System.Drawing.Size(528, 274);
            // 
            // pnlRodape
            // 
            this.pnlRodape.Location = new System.Drawing.Point(0, 324);
            this.pnlRodape.Size = new System.Drawing.Size(528, 33);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(528, 274);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Size = new System.Drawing.Size(528, 50);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(528, 357);
            // 
            // pnlTudo2
            // 
            this.pnlTudo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTudo2.Controls.Add(this.cmbMotivo);
            this.pnlTudo2.Controls.Add(this.lblObrigatorio);
            this.pnlTudo2.Controls.Add(this.lblMotivo);
            this.pnlTudo2.Controls.Add(this.txtMotivo);
            this.pnlTudo2.Controls.Add(this.lblData);
            this.pnlTudo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTudo2.Location = new System.Drawing.Point(3, 3);
            this.pnlTudo2.Name = "pnlTudo2";
            this.pnlTudo2.Size = new System.Drawing.Size(514, 242);
            this.pnlTudo2.TabIndex = 0;
            // 
            // cmbMotivo
            // 
            this.cmbMotivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotivo.FormattingEnabled = true;
            this.cmbMotivo.Location = new System.Drawing.Point(110, 70);
            this.cmbMotivo.Name = "cmbMotivo";
            this.cmbMotivo.Size = new System.Drawing.Size(223, 21);
            this.cmbMotivo.TabIndex = 2;
            this.toolTip2.SetToolTip(this.cmbMotivo, "Motivo pelo qual o certificado está sendo cancelado.");
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(110, 38);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Size = new System.Drawing.Size(223, 13);
            this.lblObrigatorio.TabIndex = 0;
            this.lblObrigatorio.Text = "* Campos com preenchimento obrigatório";
            // 
            // lblMotivo
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(50, 74);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(54, 13);
            this.lblMotivo.TabIndex = 1;
            this.lblMotivo.Text = "* Motivo:";
            // 
            // txtMotivo
            // 
            this.txtMotivo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtMotivo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtMotivo.Location = new System.Drawing.Point(110, 108);
            this.txtMotivo.MaxLength = 500;
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMotivo.Size = new System.Drawing.Size(368, 67);
            this.txtMotivo.TabIndex = 4;
            this.toolTip2.SetToolTip(this.txtMotivo, "Registros de outros dados relevantes sobre o cancelamento.");
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(26, 108);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(78, 13);
            this.lblData.TabIndex = 3;
            this.lblData.Text = "* Observação:";
            // 
            // FormCancelarCSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 472);
            this.Name = "FormCancelarCSV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cancelar CSV";
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.tabCadastro.ResumeLayout(false);
            this.pnlControles.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.pnlTudo2.ResumeLayout(false);
            this.pnlTudo2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
