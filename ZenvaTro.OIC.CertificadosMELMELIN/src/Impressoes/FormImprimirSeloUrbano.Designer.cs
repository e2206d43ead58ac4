namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    partial class FormImprimirSeloUrbano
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
            this.nudMargemSuperior = new System.Windows.Forms.NumericUpDown();
            this.nudMargemEsquerda = new System.Windows.Forms.NumericUpDown();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnVisualizar = new System.Windows.Forms.Button();
            this.lblMargemEsquerda = new System.Windows.Forms.Label();
            this.lblMargemSuperior = new System.Windows.Forms.Label();
            this.legendaMargemEsquerda = new System.Windows.Forms.Label();
            this.legendaMargemSuperior = new System.Windows.Forms.Label();
            this.lblOIA = new System.Windows.Forms.Label();
            this.txtNumeroCSV = new System.Windows.Forms.TextBox();
            this.lblNumeroCSV = new System.Windows.Forms.Label();
            this.lblPlacaChassi = new System.Windows.Forms.Label();
            this.lblDataInspecao = new System.Windows.Forms.Label();
            this.dtpDataInspecao = new System.Windows.Forms.DateTimePicker();
            this.mskPlacaChassi = new System.Windows.Forms.MaskedTextBox();
            this.txtOIA = new System.Windows.Forms.TextBox();
            this.cmbTipoAdaptacao = new System.Windows.Forms.ComboBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.rptViewerUrbano = new Microsoft.Reporting.WinForms.ReportViewer();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemSuperior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemEsquerda)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(670, 50);
            this.lblTitulo.Text = "5 - Imprimir Selo Acessibilidade Urbano";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnImprimir);
            this.pnlRodape.Location = new System.Drawing.Point(0, 585);
            this.pnlRodape.Size = new System.Drawing.Size(670, 33);
            this.pnlRodape.TabIndex = 1;
            // 
            // pnlDados
            // 
            this.pnlDados.Controls.Add(this.rptViewerUrbano);
            this.pnlDados.Location = new System.Drawing.Point(0, 201);
            this.pnlDados.Size = new System.Drawing.Size(670, 384);
            this.pnlDados.TabIndex = 0;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.lblTipo);
            this.pnlFiltro.Controls.Add(this.cmbTipoAdaptacao);
            this.pnlFiltro.Controls.Add(this.lblOIA);
            this.pnlFiltro.Controls.Add(this.txtNumeroCSV);
            this.pnlFiltro.Controls.Add(this.lblNumeroCSV);
            this.pnlFiltro.Controls.Add(this.lblPlacaChassi);
            this.pnlFiltro.Controls.Add(this.lblDataInspecao);
            this.pnlFiltro.Controls.Add(this.dtpDataInspecao);
            this.pnlFiltro.Controls.Add(this.mskPlacaChassi);
            this.pnlFiltro.Controls.Add(this.txtOIA);
            this.pnlFiltro.Controls.Add(this.legendaMargemSuperior);
            this.pnlFiltro.Controls.Add(this.legendaMargemEsquerda);
            this.pnlFiltro.Controls.Add(this.lblMargemSuperior);
            this.pnlFiltro.Controls.Add(this.nudMargemSuperior);
            this.pnlFiltro.Controls.Add(this.nudMargemEsquerda);
            this.pnlFiltro.Controls.Add(this.lblMargemEsquerda);
            this.pnlFiltro.Controls.Add(this.btnVisualizar);
            this.pnlFiltro.Size = new System.Drawing.Size(670, 151);
            this.pnlFiltro.Controls.SetChildIndex(this.btnVisualizar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblMargemEsquerda, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudMargemEsquerda, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudMargemSuperior, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblMargemSuperior, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.legendaMargemEsquerda, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.legendaMargemSuperior, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtOIA, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskPlacaChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpDataInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblDataInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblPlacaChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeroCSV, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtNumeroCSV, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblOIA, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.cmbTipoAdaptacao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblTipo, 0);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Size = new System.Drawing.Size(670, 50);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(670, 618);
            // 
            // nudMargemSuperior
            // 
            this.nudMargemSuperior.DecimalPlaces = 2;
            this.nudMargemSuperior.Location = new System.Drawing.Point(368, 111);
            this.nudMargemSuperior.Name = "nudMargemSuperior";
            this.nudMargemSuperior.Size = new System.Drawing.Size(62, 22);
            this.nudMargemSuperior.TabIndex = 14;
            // 
            // nudMargemEsquerda
            // 
            this.nudMargemEsquerda.DecimalPlaces = 2;
            this.nudMargemEsquerda.Location = new System.Drawing.Point(136, 111);
            this.nudMargemEsquerda.Name = "nudMargemEsquerda";
            this.nudMargemEsquerda.Size = new System.Drawing.Size(62, 22);
            this.nudMargemEsquerda.TabIndex = 11;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackColor = System.Drawing.Color.DimGray;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Location = new System.Drawing.Point(532, 4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(135, 25);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizar.BackColor = System.Drawing.Color.DimGray;
            this.btnVisualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisualizar.ForeColor = System.Drawing.Color.White;
            this.btnVisualizar.Location = new System.Drawing.Point(512, 110);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(135, 25);
            this.btnVisualizar.TabIndex = 16;
            this.btnVisualizar.Text = "&Visualizar";
            this.btnVisualizar.UseVisualStyleBackColor = false;
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // lblMargemEsquerda
            // 
            this.lblMargemEsquerda.AutoSize = true;
            this.lblMargemEsquerda.Location = new System.Drawing.Point(27, 116);
            this.lblMargemEsquerda.Name = "lblMargemEsquerda";
            this.lblMargemEsquerda.Size = new System.Drawing.Size(103, 13);
            this.lblMargemEsquerda.TabIndex = 10;
            this.lblMargemEsquerda.Text = "Margem Esquerda:";
            // 
            // lblMargemSuperior
            // 
            this.lblMargemSuperior.AutoSize = true;
            this.lblMargemSuperior.Location = new System.Drawing.Point(263, 116);
            this.lblMargemSuperior.Name = "lblMargemSuperior";
            this.lblMargemSuperior.Size = new System.Drawing.Size(99, 13);
            this.lblMargemSuperior.TabIndex = 13;
            this.lblMargemSuperior.Text = "Margem Superior:";
            // 
            // legendaMargemEsquerda
            // 
            this.legendaMargemEsquerda.AutoSize = true;
            this.legendaMargemEsquerda.Location = new System.Drawing.Point(204, 116);
            this.legendaMargemEsquerda.Name = "legendaMargemEsquerda";
            this.legendaMargemEsquerda.Size = new System.Drawing.Size(31, 13);
            this.legendaMargemEsquerda.TabIndex = 12;
            this.legendaMargemEsquerda.Text = "(mm)";
            // 
            // legendaMargemSuperior
            // 
            this.legendaMargemSuperior.AutoSize = true;
            this.legendaMargemSuperior.Location = new System.Drawing.Point(436, 116);
            this.legendaMargemSuperior.Name = "legendaMargemSuperior";
            this.legendaMargemSuperior.Size = new System.Drawing.Size(31, 13);
            this.legendaMargemSuperior.TabIndex = 15;
            this.legendaMargemSuperior.Text = "(mm)";
            // 
            // lblOIA
            // 
            this.lblOIA.AutoSize = true;
            this.lblOIA.Location = new System.Drawing.Point(268, 52);
            this.lblOIA.Name = "lblOIA";
            this.lblOIA.Size = new System.Drawing.Size(112, 13);
            this.lblOIA.TabIndex = 6;
            this.lblOIA.Text = "* Nome e Nº do OIA:";
            // 
            // txtNumeroCSV
            // 
            this.txtNumeroCSV.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroCSV.Location = new System.Drawing.Point(136, 47);
            this.txtNumeroCSV.MaxLength = 12;
            this.txtNumeroCSV.Name = "txtNumeroCSV";
            this.txtNumeroCSV.Size = new System.Drawing.Size(104, 22);
            this.txtNumeroCSV.TabIndex = 5;
            // 
            // lblNumeroCSV
            // 
            this.lblNumeroCSV.AutoSize = true;
            this.lblNumeroCSV.Location = new System.Drawing.Point(76, 52);
            this.lblNumeroCSV.Name = "lblNumeroCSV";
            this.lblNumeroCSV.Size = new System.Drawing.Size(54, 13);
            this.lblNumeroCSV.TabIndex = 4;
            this.lblNumeroCSV.Text = "* Nº CSV:";
            // 
            // lblPlacaChassi
            // 
            this.lblPlacaChassi.AutoSize = true;
            this.lblPlacaChassi.Location = new System.Drawing.Point(283, 20);
            this.lblPlacaChassi.Name = "lblPlacaChassi";
            this.lblPlacaChassi.Size = new System.Drawing.Size(97, 13);
            this.lblPlacaChassi.TabIndex = 2;
            this.lblPlacaChassi.Text = "* Placa ou Chassi:";
            // 
            // lblDataInspecao
            // 
            this.lblDataInspecao.AutoSize = true;
            this.lblDataInspecao.Location = new System.Drawing.Point(23, 20);
            this.lblDataInspecao.Name = "lblDataInspecao";
            this.lblDataInspecao.Size = new System.Drawing.Size(107, 13);
            this.lblDataInspecao.TabIndex = 0;
            this.lblDataInspecao.Text = "* Data da Inspeção:";
            // 
            // dtpDataInspecao
            // 
            this.dtpDataInspecao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataInspecao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataInspecao.Location = new System.Drawing.Point(136, 15);
            this.dtpDataInspecao.Name = "dtpDataInspecao";
            this.dtpDataInspecao.Size = new System.Drawing.Size(104, 22);
            this.dtpDataInspecao.TabIndex = 1;
            // 
            // mskPlacaChassi
            // 
            this.mskPlacaChassi.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskPlacaChassi.Location = new System.Drawing.Point(386, 15);
            this.mskPlacaChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskPlacaChassi.Name = "mskPlacaChassi";
            this.mskPlacaChassi.ResetOnPrompt = false;
            this.mskPlacaChassi.ResetOnSpace = false;
            this.mskPlacaChassi.Size = new System.Drawing.Size(131, 22);
            this.mskPlacaChassi.TabIndex = 3;
            // 
            // txtOIA
            // 
            this.txtOIA.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOIA.Location = new System.Drawing.Point(386, 47);
            this.txtOIA.MaxLength = 30;
            this.txtOIA.Name = "txtOIA";
            this.txtOIA.Size = new System.Drawing.Size(261, 22);
            this.txtOIA.TabIndex = 7;
            // 
            // cmbTipoAdaptacao
            // 
            this.cmbTipoAdaptacao.FormattingEnabled = true;
            this.cmbTipoAdaptacao.Items.AddRange(new object[] {
            "Tipo 1",
            "Tipo 2",
            "Tipo 3",
            "Tipo 4"});
            this.cmbTipoAdaptacao.Location = new System.Drawing.Point(136, 80);
            this.cmbTipoAdaptacao.MaxLength = 10;
            this.cmbTipoAdaptacao.Name = "cmbTipoAdaptacao";
            this.cmbTipoAdaptacao.Size = new System.Drawing.Size(104, 21);
            this.cmbTipoAdaptacao.TabIndex = 9;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(90, 84);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(40, 13);
            this.lblTipo.TabIndex = 8;
            this.lblTipo.Text = "* Tipo:";
            // 
            // rptViewerUrbano
            // 
            this.rptViewerUrbano.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewerUrbano.Location = new System.Drawing.Point(0, 10);
            this.rptViewerUrbano.Name = "rptViewerUrbano";
            this.rptViewerUrbano.Size = new System.Drawing.Size(670, 374);
            this.rptViewerUrbano.TabIndex = 0;
            this.rptViewerUrbano.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptViewerUrbano_RenderingComplete);
            this.rptViewerUrbano.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.rptViewerUrbano_RenderingBegin);
            // 
            // FormImprimirSeloUrbano
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 733);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImprimirSeloUrbano";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imprimir Selo Acessibilidade Urbano";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImprimirSeloUrbano_FormClosing);
            this.Load += new System.EventHandler(this.FormImprimirSeloUrbano_Load);
            this.pnlRodape.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemSuperior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemEsquerda)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.NumericUpDown nudMargemSuperior;
        private System.Windows.Forms.NumericUpDown nudMargemEsquerda;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnVisualizar;
        private System.Windows.Forms.Label lblMargemSuperior;
        private System.Windows.Forms.Label lblMargemEsquerda;
        private System.Windows.Forms.Label legendaMargemSuperior;
        private System.Windows.Forms.Label legendaMargemEsquerda;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.ComboBox cmbTipoAdaptacao;
        private System.Windows.Forms.Label lblOIA;
        private System.Windows.Forms.TextBox txtNumeroCSV;
        private System.Windows.Forms.Label lblNumeroCSV;
        private System.Windows.Forms.Label lblPlacaChassi;
        private System.Windows.Forms.Label lblDataInspecao;
        private System.Windows.Forms.DateTimePicker dtpDataInspecao;
        private System.Windows.Forms.MaskedTextBox mskPlacaChassi;
        private System.Windows.Forms.TextBox txtOIA;
        private Microsoft.Reporting.WinForms.ReportViewer rptViewerUrbano;
    }
}
