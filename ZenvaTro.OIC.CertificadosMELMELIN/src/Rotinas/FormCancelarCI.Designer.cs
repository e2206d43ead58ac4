namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    partial class FormCancelarCI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlTudo2 = new System.Windows.Forms.Panel();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.cmbMotivo = new System.Windows.Forms.ComboBox();
            this.cmbUsuario = new System.Windows.Forms.ComboBox();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.lblMotivo = new System.Windows.Forms.Label();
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
            this.lblTitulo.Text = "Cancelar RI";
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
            this.pnlTudo2.Controls.Add(this.lblObrigatorio);
            this.pnlTudo2.Controls.Add(this.txtObservacao);
            this.pnlTudo2.Controls.Add(this.cmbMotivo);
            this.pnlTudo2.Controls.Add(this.cmbUsuario);
            this.pnlTudo2.Controls.Add(this.lblObservacao);
            this.pnlTudo2.Controls.Add(this.lblMotivo);
            this.pnlTudo2.Controls.Add(this.lblData);
            this.pnlTudo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTudo2.Location = new System.Drawing.Point(3, 3);
            this.pnlTudo2.Name = "pnlTudo2";
            this.pnlTudo2.Size = new System.Drawing.Size(514, 242);
            this.pnlTudo2.TabIndex = 0;
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(111, 31);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Size = new System.Drawing.Size(223, 13);
            this.lblObrigatorio.TabIndex = 0;
            this.lblObrigatorio.Text = "* Campos com preenchimento obrigatório";
            // 
            // txtObservacao
            // 
            this.txtObservacao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtObservacao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtObservacao.Location = new System.Drawing.Point(114, 143);
            this.txtObservacao.MaxLength = 500;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(368, 67);
            this.txtObservacao.TabIndex = 6;
            this.toolTip2.SetToolTip(this.txtObservacao, "Registros de outros dados relevantes sobre o cancelamento.");
            // 
            // cmbMotivo
            // 
            this.cmbMotivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotivo.FormattingEnabled = true;
            this.cmbMotivo.Location = new System.Drawing.Point(114, 104);
            this.cmbMotivo.Name = "cmbMotivo";
            this.cmbMotivo.Size = new System.Drawing.Size(223, 21);
            this.cmbMotivo.TabIndex = 4;
            this.toolTip2.SetToolTip(this.cmbMotivo, "Motivo pelo qual o certificado está sendo cancelado.");
            // 
            // cmbUsuario
            // 
            this.cmbUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsuario.FormattingEnabled = true;
            this.cmbUsuario.Location = new System.Drawing.Point(114, 65);
            this.cmbUsuario.Name = "cmbUsuario";
            this.cmbUsuario.Size = new System.Drawing.Size(223, 21);
            this.cmbUsuario.TabIndex = 2;
            this.toolTip2.SetToolTip(this.cmbUsuario, "Motivo pelo qual o certificado está sendo cancelado.");
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(30, 143);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(78, 13);
            this.lblObservacao.TabIndex = 5;
            this.lblObservacao.Text = "* Observação:";
            // 
            // lblMotivo
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(54, 108);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(54, 13);
            this.lblMotivo.TabIndex = 3;
            this.lblMotivo.Text = "* Motivo:";
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(50, 69);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(58, 13);
            this.lblData.TabIndex = 1;
            this.lblData.Text = "* Usuário:";
            // 
            // FormCancelarCI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 472);
            this.Name = "FormCancelarCI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cancelar RI";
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

        private System.Windows.Forms.Panel pnlTudo2;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.ComboBox cmbUsuario;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.ComboBox cmbMotivo;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.Label lblMotivo;
        private System.Windows.Forms.Label lblObrigatorio;
    }
}
