/*
 * Collects who is cancelling a DAER-RS laudo, the reason and a required note, and exposes them as
 * read-only properties after confirmation. The constructor builds the controls, then fills the two
 * combo boxes. The inherited form flow calls ValidaFormulario to flag empty fields and Inserir to
 * copy the choices out, so callers read Usuario, Observacao and Motivo only after Inserir has run.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public class FormCancelarLaudoDAERRS : FormCadastro
    {
        private Panel pnlTudo2;
        private Label lblObservacao;
        private Label lblData;
        private Label lblObrigatorio;
        private TextBox txtObservacao;
        private ComboBox cmbUsuario;
        private ComboBox cmbMotivo;
        private Label lblMotivo;
        private System.ComponentModel.IContainer components = null;

        public FormCancelarLaudoDAERRS()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since the combo boxes do not exist before it.
            PopularCombos();
            Novo = true;
        }

        public Usuario Usuario { get; private set; }
        public String Observacao { get; private set; }
        public MotivoCancelamento Motivo { get; private set; }

        private void PopularCombos()
        {
            // Binding the Key/Value pairs makes SelectedValue yield the Key, which Inserir casts
            // to MotivoCancelamento.
            cmbMotivo.DataSource = new BindingSource(Enums.MotivosCancelamento(), null);
            cmbMotivo.DisplayMember = "Value";
            cmbMotivo.ValueMember = "Key";

            cmbUsuario.DataSource = Usuario.ListarUsuarioPortalRT();
            cmbUsuario.DisplayMember = "Nome";
            // Clears the first item that binding selects by itself, so the user must pick a user
            // explicitly.
            cmbUsuario.SelectedItem = null;

            cmbMotivo.SelectedItem = null;
        }

        protected override void ValidaFormulario()
        {
            if (cmbUsuario.SelectedItem == null)
            {
                AdicionaErro(cmbUsuario, "Selecione o usuário");
            }
            if (cmbMotivo.SelectedItem == null)
            {
                AdicionaErro(cmbMotivo, "Selecione o motivo do cancelamento");
            }
            // Only null or "" fail here; a note of just spaces, such as "  ", passes.
            if (String.IsNullOrEmpty(txtObservacao.Text))
            {
                AdicionaErro(txtObservacao, "Detalhe o cancelamento");
            }
        }

        protected override void Inserir()
        {
            // Valid only after ValidaFormulario has rejected a null selection.
            Usuario = (Usuario)cmbUsuario.SelectedItem;
            Observacao = txtObservacao.Text;
            Motivo = (MotivoCancelamento)cmbMotivo.SelectedValue;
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTudo2 = new System.Windows.Forms.Panel();
            this.cmbUsuario = new System.Windows.Forms.ComboBox();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.cmbMotivo = new System.Windows.Forms.ComboBox();
            this.lblMotivo = new System.Windows.Forms.Label();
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
            this.tabCadastro.Text = "Cancelar";
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(528, 50);
            this.lblTitulo.Text = "Cancelar Laudo DAER-RS";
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
            this.pnlTudo2.Controls.Add(this.cmbMotivo);
            this.pnlTudo2.Controls.Add(this.lblMotivo);
            this.pnlTudo2.Controls.Add(this.cmbUsuario);
            this.pnlTudo2.Controls.Add(this.txtObservacao);
            this.pnlTudo2.Controls.Add(this.lblObrigatorio);
            this.pnlTudo2.Controls.Add(this.lblObservacao);
            this.pnlTudo2.Controls.Add(this.lblData);
            this.pnlTudo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTudo2.Location = new System.Drawing.Point(3, 3);
            this.pnlTudo2.Name = "pnlTudo2";
            this.pnlTudo2.Size = new System.Drawing.Size(514, 242);
            this.pnlTudo2.TabIndex = 0;
            // 
            // cmbUsuario
            // 
            this.cmbUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsuario.FormattingEnabled = true;
            this.cmbUsuario.Location = new System.Drawing.Point(115, 51);
            this.cmbUsuario.Name = "cmbUsuario";
            this.cmbUsuario.Size = new System.Drawing.Size(223, 21);
            this.cmbUsuario.TabIndex = 2;
            this.toolTip2.SetToolTip(this.cmbUsuario, "Motivo pelo qual o certificado está sendo cancelado.");
            // 
            // txtObservacao
            // 
            this.txtObservacao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtObservacao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtObservacao.Location = new System.Drawing.Point(115, 119);
            this.txtObservacao.MaxLength = 500;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(368, 103);
            this.txtObservacao.TabIndex = 6;
            this.toolTip2.SetToolTip(this.txtObservacao, "Registros de outros dados relevantes sobre o cancelamento.");
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(115, 21);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Size = new System.Drawing.Size(223, 13);
            this.lblObrigatorio.TabIndex = 0;
            this.lblObrigatorio.Text = "* Campos com preenchimento obrigatório";
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(31, 119);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(78, 13);
            this.lblObservacao.TabIndex = 5;
            this.lblObservacao.Text = "* Observação:";
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(51, 55);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(58, 13);
            this.lblData.TabIndex = 1;
            this.lblData.Text = "* Usuário:";
            // 
            // cmbMotivo
            // 
            this.cmbMotivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotivo.FormattingEnabled = true;
            this.cmbMotivo.Location = new System.Drawing.Point(115, 85);
            this.cmbMotivo.Name = "cmbMotivo";
            this.cmbMotivo.Size = new System.Drawing.Size(223, 21);
            this.cmbMotivo.TabIndex = 4;
            this.toolTip2.SetToolTip(this.cmbMotivo, "Motivo pelo qual o certificado está sendo cancelado.");
            // 
            // lblMotivo
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(55, 89);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(54, 13);
            this.lblMotivo.TabIndex = 3;
            this.lblMotivo.Text = "* Motivo:";
            // 
            // FormCancelarLaudoDAERRS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 472);
            this.Name = "FormCancelarLaudoDAERRS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cancelar Laudo DAER-RS";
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
