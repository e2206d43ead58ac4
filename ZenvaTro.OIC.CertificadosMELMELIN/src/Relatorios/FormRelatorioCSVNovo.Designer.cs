namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    public partial class FormRelatorioCSVNovo
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPlaca = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.lblChassi = new System.Windows.Forms.Label();
            this.lblCSV = new System.Windows.Forms.Label();
            this.chkDataInspecao = new System.Windows.Forms.CheckBox();
            this.lblDesde = new System.Windows.Forms.Label();
            this.lblAte = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.dtpAte = new System.Windows.Forms.DateTimePicker();
            this.txtCSV = new System.Windows.Forms.TextBox();
            this.pnlFiltro.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlDetalhe.SuspendLayout();
            this.tblPrincipal.SuspendLayout();
            this.pnlDados2.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.txtCSV);
            this.pnlFiltro.Controls.Add(this.lblPlaca);
            this.pnlFiltro.Controls.Add(this.mskPlaca);
            this.pnlFiltro.Controls.Add(this.lblChassi);
            this.pnlFiltro.Controls.Add(this.lblCSV);
            this.pnlFiltro.Controls.Add(this.chkDataInspecao);
            this.pnlFiltro.Controls.Add(this.lblDesde);
            this.pnlFiltro.Controls.Add(this.lblAte);
            this.pnlFiltro.Controls.Add(this.mskChassi);
            this.pnlFiltro.Controls.Add(this.dtpDesde);
            this.pnlFiltro.Controls.Add(this.dtpAte);
            this.pnlFiltro.Size = new System.Drawing.Size(1041, 55);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpDesde, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblDesde, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkDataInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblCSV, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtCSV, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(1041, 50);
            this.lblTitulo.Text = "Consultar Certificados de Segurança Veicular - Novo";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Location = new System.Drawing.Point(0, 434);
            this.pnlRodape.Size = new System.Drawing.Size(1041, 33);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(946, 16);
            this.btnLimpar.TabIndex = 12;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(848, 16);
            this.btnPesquisar.TabIndex = 11;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(1018, 308);
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDetalhe.Location = new System.Drawing.Point(0, 216);
            this.pnlDetalhe.Size = new System.Drawing.Size(1018, 92);
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Size = new System.Drawing.Size(1016, 22);
            // 
            // tblPrincipal
            // 
            this.tblPrincipal.Size = new System.Drawing.Size(1032, 323);
            // 
            // tabResultado
            // 
            this.tabResultado.Location = new System.Drawing.Point(4, 5);
            this.tabResultado.Size = new System.Drawing.Size(715, 198);
            // 
            // pnlDados2
            // 
            this.pnlDados2.Size = new System.Drawing.Size(1041, 329);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(1041, 467);
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(12, 21);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(36, 13);
            this.lblPlaca.TabIndex = 0;
            this.lblPlaca.Text = "Placa:";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(54, 17);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(62, 22);
            this.mskPlaca.TabIndex = 1;
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(122, 21);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(43, 13);
            this.lblChassi.TabIndex = 2;
            this.lblChassi.Text = "Chassi:";
            // 
            // lblCSV
            // 
            this.lblCSV.AutoSize = true;
            this.lblCSV.Location = new System.Drawing.Point(309, 21);
            this.lblCSV.Name = "lblCSV";
            this.lblCSV.Size = new System.Drawing.Size(74, 13);
            this.lblCSV.TabIndex = 4;
            this.lblCSV.Text = "Número CSV:";
            // 
            // chkDataInspecao
            // 
            this.chkDataInspecao.AutoSize = true;
            this.chkDataInspecao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataInspecao.Location = new System.Drawing.Point(496, 20);
            this.chkDataInspecao.Name = "chkDataInspecao";
            this.chkDataInspecao.Size = new System.Drawing.Size(118, 17);
            this.chkDataInspecao.TabIndex = 6;
            this.chkDataInspecao.Text = "Data da inspeção:";
            this.chkDataInspecao.UseVisualStyleBackColor = true;
            this.chkDataInspecao.CheckedChanged += new System.EventHandler(this.chkDataInspecao_CheckedChanged);
            // 
            // lblDesde
            // 
            this.lblDesde.AutoSize = true;
            this.lblDesde.Location = new System.Drawing.Point(611, 21);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(21, 13);
            this.lblDesde.TabIndex = 7;
            this.lblDesde.Text = "De";
            this.lblDesde.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.Location = new System.Drawing.Point(720, 20);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(13, 13);
            this.lblAte.TabIndex = 9;
            this.lblAte.Text = "à";
            this.lblAte.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(171, 16);
            this.mskChassi.Mask = "AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(132, 22);
            this.mskChassi.TabIndex = 3;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Enabled = false;
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Location = new System.Drawing.Point(638, 16);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(76, 22);
            this.dtpDesde.TabIndex = 8;
            this.dtpDesde.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // dtpAte
            // 
            this.dtpAte.Enabled = false;
            this.dtpAte.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAte.Location = new System.Drawing.Point(739, 17);
            this.dtpAte.Name = "dtpAte";
            this.dtpAte.Size = new System.Drawing.Size(90, 22);
            this.dtpAte.TabIndex = 10;
            this.dtpAte.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // txtCSV
            // 
            this.txtCSV.Location = new System.Drawing.Point(389, 17);
            this.txtCSV.MaxLength = 15;
            this.txtCSV.Name = "txtCSV";
            this.txtCSV.Size = new System.Drawing.Size(102, 22);
            this.txtCSV.TabIndex = 5;
            // 
            // FormRelatorioCSVNovo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1081, 582);
            this.Name = "FormRelatorioCSVNovo";
            this.Text = "Consultar Certificados de Segurança Veicular - Novo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormRelatorioCSVNovo_Load);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlDetalhe.ResumeLayout(false);
            this.tblPrincipal.ResumeLayout(false);
            this.pnlDados2.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewLinkColumn _cmnEditar;
        private System.Windows.Forms.DataGridViewLinkColumn _cmnImprimir;
        private System.Windows.Forms.DataGridViewLinkColumn _cmnImprimirANTT;
        private System.Windows.Forms.DataGridViewLinkColumn _cmnImprimirCITV;

        private System.Collections.Generic.List<OIC.Servicos.UGC.InspecaoCSVSerpro> _inspecoes;
        private System.Windows.Forms.Label lblPlaca;
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.Label lblChassi;
        private System.Windows.Forms.Label lblCSV;
        private System.Windows.Forms.CheckBox chkDataInspecao;
        private System.Windows.Forms.Label lblDesde;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.MaskedTextBox mskChassi;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private System.Windows.Forms.DateTimePicker dtpAte;
        private System.Windows.Forms.TextBox txtCSV;


    }
}
