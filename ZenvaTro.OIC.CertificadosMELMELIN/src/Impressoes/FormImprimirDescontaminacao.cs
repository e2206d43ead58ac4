/*
 * Shows the decontamination certificate for one inspection in a report viewer and prints it when
 * the user asks. The constructor passes the viewer's local report and the inspection to
 * RelatorioDescontaminacao, and the Load handler refreshes the viewer. The viewer's rendering
 * events set and clear a flag, and printing is refused until a render has finished. Closing the
 * form passes the viewer to Viewer.Close.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    /// <summary>
    /// Formulário responsavel pela impressão do certificado de Descontaminação
    /// </summary>
    public class FormImprimirDescontaminacao : ZenvaTro.OIC.Controles.Formularios.FormConfiguracao
    {
        /// <summary>
        /// The inspection given at construction; it is read only when the report is built.
        /// </summary>
        private readonly ZenvaTro.OIC.Negocio.InspecaoDescontaminacao _inspecao;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.TabPage tabDescontaminacao;
        private Microsoft.Reporting.WinForms.ReportViewer rptViewerImprimirDescontaminacao;

        /// <summary>
        /// Inicializa uma nova instância da classe 
        /// </summary>
        public FormImprimirDescontaminacao(ZenvaTro.OIC.Negocio.InspecaoDescontaminacao inspecao)
        {
            InitializeComponent();
            this.Icon = Tema.Instancia.Icone;
            this.btnImprimir.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            _inspecao = inspecao;
            // Runs after InitializeComponent because the viewer control must already exist.
            MostraDocumentos();
        }

        private void MostraDocumentos()
        {
            var rg = new RelatorioDescontaminacao(rptViewerImprimirDescontaminacao.LocalReport, _inspecao);

            Viewer.Show(rptViewerImprimirDescontaminacao);
        }

        /// <summary>
        /// Cleared by RenderingBegin and set by RenderingComplete; it starts false, so a click
        /// before the first render finishes only shows the alert.
        /// </summary>
        private bool renderizado;

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (renderizado)
            {
                // Copied to a local so the loop can turn it off without changing the shared
                // setting; when the setting is false the loop body runs once, giving one print
                // dialog.
                var mostrarContinuarImprimindo = Parametro.Instancia.MostrarContinuarImprimindo;
                do
                {
                    // Example: with the setting on and the answers yes, yes, no, the print dialog
                    // opens three times.
                    rptViewerImprimirDescontaminacao.PrintDialog();
                    if (mostrarContinuarImprimindo && !Dialogo.MostraPergunta("Continuar imprimindo?"))
                    {
                        mostrarContinuarImprimindo = false;
                    }
                } while (mostrarContinuarImprimindo);

                // Setting DialogResult closes a form shown modally and returns OK to the caller,
                // whatever the print dialog itself returned.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                Dialogo.MostraAlerta("Por favor aguarde a geração da visualização.");
            }
        }

        private void FormImprimirDescontaminacao_FormClosing(object sender, FormClosingEventArgs e)
        {
            Viewer.Close(rptViewerImprimirDescontaminacao);

        }

        private void FormImprimirDescontaminacao_Load(object sender, EventArgs e)
        {
            // Starts rendering, which raises RenderingBegin and then RenderingComplete and so
            // controls when printing is allowed.
            this.rptViewerImprimirDescontaminacao.RefreshReport();   
        }

        private void rptViewerImprimirDescontaminacao_RenderingBegin(object sender, System.ComponentModel.CancelEventArgs e)
        {
            renderizado = false;
        }

        private void rptViewerImprimirDescontaminacao_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            renderizado = true;
        }

        #region Código gerado pelo Windows Forms Designer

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

        /// <summary>
        /// The viewer's toolbar, context menu and prompts are hidden, so the report can only be
        /// printed through btnImprimir.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnImprimir = new System.Windows.Forms.Button();
            this.tabDescontaminacao = new System.Windows.Forms.TabPage();
            this.rptViewerImprimirDescontaminacao = new Microsoft.Reporting.WinForms.ReportViewer();
            this.pnlControles.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tabDescontaminacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(752, 50);
            this.lblTitulo.Text = "5 - Imprimir Certificado de Descontaminação";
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
            this.tabControl1.Controls.Add(this.tabDescontaminacao);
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
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackColor = System.Drawing.Color.DimGray;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Location = new System.Drawing.Point(614, 4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(135, 25);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // tabDescontaminacao
            // 
            this.tabDescontaminacao.Controls.Add(this.rptViewerImprimirDescontaminacao);
            this.tabDescontaminacao.Location = new System.Drawing.Point(4, 22);
            this.tabDescontaminacao.Name = "tabDescontaminacao";
            this.tabDescontaminacao.Size = new System.Drawing.Size(744, 395);
            this.tabDescontaminacao.TabIndex = 0;
            this.tabDescontaminacao.Text = "Descontaminação";
            this.tabDescontaminacao.UseVisualStyleBackColor = true;
            // 
            // rptViewerImprimirDescontaminacao
            // 
            this.rptViewerImprimirDescontaminacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewerImprimirDescontaminacao.Location = new System.Drawing.Point(0, 0);
            this.rptViewerImprimirDescontaminacao.Name = "rptViewerImprimirDescontaminacao";
            this.rptViewerImprimirDescontaminacao.ShowBackButton = false;
            this.rptViewerImprimirDescontaminacao.ShowContextMenu = false;
            this.rptViewerImprimirDescontaminacao.ShowCredentialPrompts = false;
            this.rptViewerImprimirDescontaminacao.ShowExportButton = false;
            this.rptViewerImprimirDescontaminacao.ShowFindControls = false;
            this.rptViewerImprimirDescontaminacao.ShowParameterPrompts = false;
            this.rptViewerImprimirDescontaminacao.ShowProgress = false;
            this.rptViewerImprimirDescontaminacao.ShowRefreshButton = false;
            this.rptViewerImprimirDescontaminacao.ShowStopButton = false;
            this.rptViewerImprimirDescontaminacao.Size = new System.Drawing.Size(744, 395);
            this.rptViewerImprimirDescontaminacao.TabIndex = 0;
            this.rptViewerImprimirDescontaminacao.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
            this.rptViewerImprimirDescontaminacao.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptViewerImprimirDescontaminacao_RenderingComplete);
            this.rptViewerImprimirDescontaminacao.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.rptViewerImprimirDescontaminacao_RenderingBegin);
            // 
            // FormImprimirDescontaminacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 619);
            this.Name = "FormImprimirDescontaminacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imprimir Certificado de Descontaminação";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImprimirDescontaminacao_FormClosing);
            this.Load += new System.EventHandler(this.FormImprimirDescontaminacao_Load);
            this.pnlControles.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabDescontaminacao.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
