namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    partial class FormImprimirANTT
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
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnVisualizar = new System.Windows.Forms.Button();
            this.lblNumeroCSV = new System.Windows.Forms.Label();
            this.txtNumeroCSV = new System.Windows.Forms.TextBox();
            this.rptAntt = new Microsoft.Reporting.WinForms.ReportViewer();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(848, 50);
            this.lblTitulo.Text = "5 - Imprimir LIT ANTT";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnImprimir);
            this.pnlRodape.Location = new System.Drawing.Point(0, 605);
            this.pnlRodape.Size = new System.Drawing.Size(848, 33);
            this.pnlRodape.TabIndex = 1;
            // 
            // pnlDados
            // 
            this.pnlDados.Controls.Add(this.rptAntt);
            this.pnlDados.Location = new System.Drawing.Point(0, 109);
            this.pnlDados.Size = new System.Drawing.Size(848, 496);
            this.pnlDados.TabIndex = 0;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.txtNumeroCSV);
            this.pnlFiltro.Controls.Add(this.lblNumeroCSV);
            this.pnlFiltro.Controls.Add(this.btnVisualizar);
            this.pnlFiltro.Size = new System.Drawing.Size(848, 59);
            this.pnlFiltro.Controls.SetChildIndex(this.btnVisualizar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeroCSV, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtNumeroCSV, 0);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Size = new System.Drawing.Size(848, 50);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(848, 638);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackColor = System.Drawing.Color.DimGray;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Location = new System.Drawing.Point(710, 4);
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
            this.btnVisualizar.Location = new System.Drawing.Point(183, 17);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(135, 25);
            this.btnVisualizar.TabIndex = 8;
            this.btnVisualizar.Text = "&Visualizar";
            this.btnVisualizar.UseVisualStyleBackColor = false;
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // lblNumeroCSV
            // 
            this.lblNumeroCSV.AutoSize = true;
            this.lblNumeroCSV.Location = new System.Drawing.Point(18, 23);
            this.lblNumeroCSV.Name = "lblNumeroCSV";
            this.lblNumeroCSV.Size = new System.Drawing.Size(54, 13);
            this.lblNumeroCSV.TabIndex = 0;
            this.lblNumeroCSV.Text = "* Nº CSV:";
            // 
            // txtNumeroCSV
            // 
            this.txtNumeroCSV.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroCSV.Location = new System.Drawing.Point(78, 18);
            this.txtNumeroCSV.MaxLength = 12;
            this.txtNumeroCSV.Name = "txtNumeroCSV";
            this.txtNumeroCSV.Size = new System.Drawing.Size(99, 22);
            this.txtNumeroCSV.TabIndex = 1;
            // 
            // rptAntt
            // 
            this.rptAntt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptAntt.Location = new System.Drawing.Point(0, 10);
            this.rptAntt.Name = "rptAntt";
            this.rptAntt.ShowBackButton = false;
            this.rptAntt.ShowContextMenu = false;
            this.rptAntt.ShowCredentialPrompts = false;
            this.rptAntt.ShowDocumentMapButton = false;
            this.rptAntt.ShowExportButton = false;
            this.rptAntt.ShowFindControls = false;
            this.rptAntt.ShowParameterPrompts = false;
            this.rptAntt.ShowPrintButton = false;
            this.rptAntt.ShowProgress = false;
            this.rptAntt.ShowPromptAreaButton = false;
            this.rptAntt.ShowRefreshButton = false;
            this.rptAntt.ShowStopButton = false;
            this.rptAntt.Size = new System.Drawing.Size(848, 486);
            this.rptAntt.TabIndex = 0;
            this.rptAntt.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptAntt_RenderingComplete);
            this.rptAntt.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.rptAntt_RenderingBegin);
            // 
            // FormImprimirANTT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 753);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImprimirANTT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imprimir LIT ANTT";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImprimirANTT_FormClosing);
            this.Load += new System.EventHandler(this.FormImprimirANTT_Load);
            this.pnlRodape.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnVisualizar;
        private System.Windows.Forms.TextBox txtNumeroCSV;
        private System.Windows.Forms.Label lblNumeroCSV;
        private Microsoft.Reporting.WinForms.ReportViewer rptAntt;
    }
}
