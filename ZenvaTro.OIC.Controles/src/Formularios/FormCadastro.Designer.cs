namespace ZenvaTro.OIC.Controles.Formularios
{
    partial class FormCadastro
    {
        protected System.Windows.Forms.BindingSource bs;
        protected System.Windows.Forms.TabPage tabCadastro;
        protected System.Windows.Forms.Button btnSalvar;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.bs = new System.Windows.Forms.BindingSource();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.btnSalvar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.SuspendLayout();
            // 
            // bs
            // 
            this.bs.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.bs_BindingComplete);
            this.bs.DataError += new System.Windows.Forms.BindingManagerDataErrorEventHandler(this.bs_DataError);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabCadastro);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Location = new System.Drawing.Point(4, 22);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(592, 256);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnSalvar);
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackColor = System.Drawing.Color.DimGray;
            this.btnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvar.ForeColor = System.Drawing.Color.White;
            this.btnSalvar.Location = new System.Drawing.Point(502, 4);
            // À direita do rodapé, qualquer que seja a largura que a tela derivada lhe dê.
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(95, 25);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // FormCadastro
            // 
            this.Name = "FormCadastro";
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
