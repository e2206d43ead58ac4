namespace ZenvaTro.OIC.Controles.Formularios
{
    partial class FormPadrao
    {
        private System.ComponentModel.IContainer components = null;

        protected System.Windows.Forms.Panel pnlConteudo;
        protected System.Windows.Forms.ErrorProvider errorProvider1;
        protected System.Windows.Forms.ToolTip toolTip2;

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
            this.components = new System.ComponentModel.Container();
            this.pnlConteudo = new System.Windows.Forms.Panel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlConteudo
            // 
            // Preenche a janela menos a margem (Padding) do formulário: cada tela define o tamanho
            // dele e o ClientSize com 40 x 115 a mais.
            this.pnlConteudo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConteudo.Location = new System.Drawing.Point(20, 57);
            this.pnlConteudo.Name = "pnlConteudo";
            this.pnlConteudo.Size = new System.Drawing.Size(600, 365);
            this.pnlConteudo.TabIndex = 0;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // FormPadrao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.pnlConteudo);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Name = "FormPadrao";
            this.Padding = new System.Windows.Forms.Padding(20, 57, 20, 58);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
