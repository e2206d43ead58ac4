namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    partial class FormSolicitarInspecaoGLPNumeracaoCancelarMotivo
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
            tabMotivo = new System.Windows.Forms.TabPage();
            txtMotivoCancelamento = new System.Windows.Forms.TextBox();
            btnCancelar = new System.Windows.Forms.Button();
            pnlControles.SuspendLayout();
            pnlRodape.SuspendLayout();
            tabControl1.SuspendLayout();
            pnlCabecalho.SuspendLayout();
            pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            tabMotivo.SuspendLayout();
            SuspendLayout();
            // 
            // lblTitulo
            // 
            lblTitulo.Size = new System.Drawing.Size(619, 50);
            lblTitulo.Text = "GLP - Motivo Cancelamento";
            // 
            // pnlControles
            // 
            pnlControles.Size = new System.Drawing.Size(619, 134);
            // 
            // pnlRodape
            // 
            pnlRodape.Controls.Add(btnCancelar);
            pnlRodape.Location = new System.Drawing.Point(0, 184);
            pnlRodape.Size = new System.Drawing.Size(619, 33);
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabMotivo);
            tabControl1.Size = new System.Drawing.Size(619, 134);
            // 
            // pnlCabecalho
            // 
            pnlCabecalho.Size = new System.Drawing.Size(619, 50);
            // 
            // pnlConteudo
            // 
            pnlConteudo.Size = new System.Drawing.Size(619, 217);
            // 
            // tabMotivo
            // 
            tabMotivo.Controls.Add(txtMotivoCancelamento);
            tabMotivo.Location = new System.Drawing.Point(4, 22);
            tabMotivo.Name = "tabMotivo";
            tabMotivo.Size = new System.Drawing.Size(611, 108);
            tabMotivo.TabIndex = 0;
            tabMotivo.Text = "Motivo";
            tabMotivo.UseVisualStyleBackColor = true;
            // 
            // txtMotivoCancelamento
            // 
            txtMotivoCancelamento.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtMotivoCancelamento.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtMotivoCancelamento.Location = new System.Drawing.Point(28, 21);
            txtMotivoCancelamento.MaxLength = 250;
            txtMotivoCancelamento.Multiline = true;
            txtMotivoCancelamento.Name = "txtMotivoCancelamento";
            txtMotivoCancelamento.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtMotivoCancelamento.Size = new System.Drawing.Size(580, 68);
            txtMotivoCancelamento.TabIndex = 18;
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = System.Drawing.Color.DimGray;
            btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnCancelar.ForeColor = System.Drawing.Color.White;
            btnCancelar.Location = new System.Drawing.Point(484, 2);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(131, 28);
            btnCancelar.TabIndex = 3;
            btnCancelar.Text = "Solicitar Cancelamento";
            btnCancelar.UseVisualStyleBackColor = false;
            btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
            // 
            // FormSolicitarInspecaoGLPNumeracaoCancelarMotivo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(659, 332);
            Name = "FormSolicitarInspecaoGLPNumeracaoCancelarMotivo";
            Text = "GLP - Motivo Cancelamento";
            pnlControles.ResumeLayout(false);
            pnlRodape.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            pnlCabecalho.ResumeLayout(false);
            pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            tabMotivo.ResumeLayout(false);
            tabMotivo.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabPage tabMotivo;
        private System.Windows.Forms.TextBox txtMotivoCancelamento;
        private System.Windows.Forms.Button btnCancelar;
    }
}
