namespace ZenvaTro.OIC.Controles.Formularios
{
    partial class FormConfiguracao
    {
        // Públicos: o código gerado das telas também os alcança por ((FormConfiguracao)this).
        public System.Windows.Forms.Panel pnlCabecalho;
        public System.Windows.Forms.Label lblTitulo;
        public System.Windows.Forms.Panel pnlControles;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.Panel pnlRodape;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnlControles = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pnlRodape = new System.Windows.Forms.Panel();
            this.pnlConteudo.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlControles.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Controls.Add(this.pnlControles);
            this.pnlConteudo.Controls.Add(this.pnlRodape);
            this.pnlConteudo.Controls.Add(this.pnlCabecalho);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Controls.Add(this.lblTitulo);
            this.pnlCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnlCabecalho.Name = "pnlCabecalho";
            this.pnlCabecalho.Size = new System.Drawing.Size(600, 50);
            this.pnlCabecalho.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(600, 50);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlControles
            // 
            this.pnlControles.Controls.Add(this.tabControl1);
            this.pnlControles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControles.Location = new System.Drawing.Point(0, 50);
            this.pnlControles.Name = "pnlControles";
            this.pnlControles.Size = new System.Drawing.Size(600, 282);
            this.pnlControles.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(600, 282);
            this.tabControl1.TabIndex = 0;
            // 
            // pnlRodape
            // 
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRodape.Location = new System.Drawing.Point(0, 332);
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new System.Drawing.Size(600, 33);
            this.pnlRodape.TabIndex = 2;
            // 
            // FormConfiguracao
            // 
            this.Name = "FormConfiguracao";
            this.pnlConteudo.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlControles.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
