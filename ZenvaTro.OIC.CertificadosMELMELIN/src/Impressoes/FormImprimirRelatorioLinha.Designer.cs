namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    partial class FormImprimirRelatorioLinha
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
            this.tbpCI = new System.Windows.Forms.TabPage();
            this.localView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.pnlControles.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tbpCI.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(752, 50);
            this.lblTitulo.Text = "5 - Imprimir Relatório de Inspeção";
            // 
            // pnlControles
            // 
            this.pnlControles.Size = new System.Drawing.Size(752, 421);
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnImprimir);
            this.pnlRodape.Location = new System.Drawing.Point(0, 471);
            this.pnlRodape.Size = new System.Drawing.Size(752, 33);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbpCI);
            this.tabControl1.Size = new System.Drawing.Size(752, 421);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Size = new System.Drawing.Size(752, 50);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(752, 504);
            // 
            // tbpCI
            // 
            this.tbpCI.Controls.Add(this.localView);
            this.tbpCI.Location = new System.Drawing.Point(4, 22);
            this.tbpCI.Name = "tbpCI";
            this.tbpCI.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCI.Size = new System.Drawing.Size(744, 395);
            this.tbpCI.TabIndex = 0;
            this.tbpCI.Text = "Relatório";
            this.tbpCI.UseVisualStyleBackColor = true;
            // 
            // localView
            // 
            this.localView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.localView.Location = new System.Drawing.Point(3, 3);
            this.localView.Name = "localView";
            this.localView.Size = new System.Drawing.Size(738, 389);
            this.localView.TabIndex = 1;
            this.localView.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.localView_RenderingComplete);
            this.localView.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.localView_RenderingBegin);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackColor = System.Drawing.Color.DimGray;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Location = new System.Drawing.Point(610, 4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(135, 25);
            this.btnImprimir.TabIndex = 5;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // FormImprimirRelatorioLinha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 619);
            this.Name = "FormImprimirRelatorioLinha";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imprimir Relatório de Inspeção";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImprimirRelatorioLinha_FormClosing);
            this.Load += new System.EventHandler(this.FormImprimirRelatorioLinha_Load);
            this.pnlControles.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tbpCI.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabPage tbpCI;
        private System.Windows.Forms.Button btnImprimir;
        private Microsoft.Reporting.WinForms.ReportViewer localView;
    }
}
