namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    partial class FormImprimirReclamacaoInmetro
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
            this.tabLIT = new System.Windows.Forms.TabPage();
            this.rptReclamacaoInmetro = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.pnlControles.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tabLIT.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(744, 50);
            this.lblTitulo.Text = "Imprimir Reclamação/Apelação Inmetro";
            // 
            // pnlControles
            // 
            this.pnlControles.Size = new System.Drawing.Size(744, 363);
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnImprimir);
            this.pnlRodape.Location = new System.Drawing.Point(0, 413);
            this.pnlRodape.Size = new System.Drawing.Size(744, 33);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabLIT);
            this.tabControl1.Size = new System.Drawing.Size(744, 363);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Size = new System.Drawing.Size(744, 50);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(744, 446);
            // 
            // tabLIT
            // 
            this.tabLIT.Controls.Add(this.rptReclamacaoInmetro);
            this.tabLIT.Location = new System.Drawing.Point(4, 22);
            this.tabLIT.Name = "tabLIT";
            this.tabLIT.Size = new System.Drawing.Size(736, 337);
            this.tabLIT.TabIndex = 1;
            this.tabLIT.Text = "Reclamação/Apelação Inmetro";
            this.tabLIT.UseVisualStyleBackColor = true;
            // 
            // rptReclamacaoInmetro
            // 
            this.rptReclamacaoInmetro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptReclamacaoInmetro.Location = new System.Drawing.Point(0, 0);
            this.rptReclamacaoInmetro.Name = "rptReclamacaoInmetro";
            this.rptReclamacaoInmetro.ShowBackButton = false;
            this.rptReclamacaoInmetro.ShowContextMenu = false;
            this.rptReclamacaoInmetro.ShowCredentialPrompts = false;
            this.rptReclamacaoInmetro.ShowDocumentMapButton = false;
            this.rptReclamacaoInmetro.ShowExportButton = false;
            this.rptReclamacaoInmetro.ShowFindControls = false;
            this.rptReclamacaoInmetro.ShowParameterPrompts = false;
            this.rptReclamacaoInmetro.ShowPrintButton = false;
            this.rptReclamacaoInmetro.ShowProgress = false;
            this.rptReclamacaoInmetro.ShowPromptAreaButton = false;
            this.rptReclamacaoInmetro.ShowRefreshButton = false;
            this.rptReclamacaoInmetro.ShowStopButton = false;
            this.rptReclamacaoInmetro.Size = new System.Drawing.Size(736, 337);
            this.rptReclamacaoInmetro.TabIndex = 0;
            this.rptReclamacaoInmetro.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptReclamacaoInmetro_RenderingComplete);
            this.rptReclamacaoInmetro.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.rptReclamacaoInmetro_RenderingBegin);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackColor = System.Drawing.Color.DimGray;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Location = new System.Drawing.Point(606, 4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(135, 25);
            this.btnImprimir.TabIndex = 3;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // FormImprimirReclamacaoInmetro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImprimirReclamacaoInmetro_FormClosing);
            this.Load += new System.EventHandler(this.FormImprimirReclamacaoInmetro_Load);
            this.Name = "FormImprimirReclamacaoInmetro";
            this.Text = "Imprimir Reclamação/Apelação Inmetro";
            this.pnlControles.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabLIT.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabPage tabLIT;
        private Microsoft.Reporting.WinForms.ReportViewer rptReclamacaoInmetro;
        private System.Windows.Forms.Button btnImprimir;
    }
}
