/*
 * Previews and prints an inspection certificate in two report layouts, one per tab, with user-set
 * left and top margins in millimetres. Either constructor stores one of two inspection types,
 * loads the saved margins and builds both previews at once through Visualizar. The Visualizar
 * button rebuilds them with the current margins. Rendering events from both viewers drive a shared
 * flag that the print button checks first. Printing opens a print dialog for each checked layout,
 * then saves the margins and sets the dialog result to OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    public class FormImprimirCITV : FormConsultaObjeto
    {
        /// <summary>
        /// Exactly one of these two fields is set, depending on which constructor ran; Visualizar
        /// chooses the source by testing _csv for null.
        /// </summary>
        private readonly InspecaoCSV _csv;
        private readonly InspecaoCSVSerpro _csvSerpro;
        /// <summary>
        /// Shared by both viewers: each RenderingBegin clears it and each RenderingComplete sets
        /// it, so it reflects whichever viewer raised an event last.
        /// </summary>
        private bool renderizado = false;
        private NumericUpDown nudMargemSuperior;
        private NumericUpDown nudMargemEsquerda;
        private Button btnImprimir;
        private Button btnVisualizar;
        private Label lblMargemSuperior;
        private Label lblMargemEsquerda;
        private TextBox txtNumeroCSV;
        private Label lblNumeroCSV;
        private Label legendaMargemSuperior;
        private Label legendaMargemEsquerda;
        private TabControl tabControl1;
        private TabPage tabPage2;
        private ReportViewer rptViewerCITVMercosul;
        private TabPage tabPage1;
        private ReportViewer rptViewerCITVPrf;
        private CheckBox chkFormularioPRF;
        private CheckBox chkFormularioMercosul;
        private Label label1;

        public FormImprimirCITV(InspecaoCSV csv)
        {
            InitializeComponent();

            Icon = Controles.Tema.Instancia.Icone;

            btnVisualizar.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;
            btnImprimir.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;

            // A margin that was never saved falls back to 0. The designer keeps the controls'
            // default 0 to 100 range, so stored values must lie inside it.
            nudMargemEsquerda.Value = Parametro.Instancia.MargemEsquerdaCITV ?? 0;
            nudMargemSuperior.Value = Parametro.Instancia.MargemSuperiorCITV ?? 0;

            txtNumeroCSV.Text = csv.NumeroCSV.ToString();

            _csv = csv;

            // Builds both previews before the form loads; the Load handler then refreshes both
            // viewers.
            Visualizar();
        }

        public FormImprimirCITV(InspecaoCSVSerpro csv)
        {
            InitializeComponent();

            Icon = Controles.Tema.Instancia.Icone;

            btnVisualizar.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;
            btnImprimir.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;

            nudMargemEsquerda.Value = Parametro.Instancia.MargemEsquerdaCITV ?? 0;
            nudMargemSuperior.Value = Parametro.Instancia.MargemSuperiorCITV ?? 0;

            txtNumeroCSV.Text = csv.NumeroCSV.ToString();

            _csvSerpro = csv;

            Visualizar();
        }


        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            Visualizar();
        }

        private void Visualizar()
        {
            // Decimal to double, so a field showing 2.50 becomes 2.5; the same pair goes to report
            // generation and to Viewer.Show.
            var marginTop = (double)nudMargemSuperior.Value;
            var marginLeft = (double)nudMargemEsquerda.Value;
            
            var relatorio = (_csv != null) 
                ? new RelatorioCITV((InspecaoCSV) _csv) 
                : new RelatorioCITV((InspecaoCSVSerpro) _csvSerpro);

            // The Mercosul tab gets GeraFormularioNovo and the PRF tab gets GeraFormularioAntigo,
            // both built from the same report object and margins.
            relatorio.GeraFormularioNovo(rptViewerCITVMercosul, marginLeft,marginTop);
            Viewer.Show(rptViewerCITVMercosul, marginLeft, 0, marginTop, 0);

            relatorio.GeraFormularioAntigo(rptViewerCITVPrf, marginLeft, marginTop);
            Viewer.Show(rptViewerCITVPrf, marginLeft, 0, marginTop, 0);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Printing is refused while a preview is still rendering, because the flag stays false
            // until a RenderingComplete arrives.
            if (renderizado)
            {
                if (rptViewerCITVPrf.LocalReport == null || rptViewerCITVMercosul.LocalReport == null)
                {
                    Dialogo.MostraInformacao("Visualização do CITV não realizada!");
                    return;
                }

                if (chkFormularioPRF.Checked == false && chkFormularioMercosul.Checked == false)
                {
                    Dialogo.MostraInformacao("Nenhum formulário marcado para impressão!");
                    return;
                }

                // The margins are copied before printing but are persisted by Alterar only after
                // the selected print dialogs return.
                Parametro.Instancia.MargemEsquerdaCITV = nudMargemEsquerda.Value;
                Parametro.Instancia.MargemSuperiorCITV = nudMargemSuperior.Value;

                // If both boxes are checked, PRF prints first and then Mercosul, each through its
                // own dialog.
                if (chkFormularioPRF.Checked == true)
                    rptViewerCITVPrf.PrintDialog();

                if (chkFormularioMercosul.Checked == true)
                    rptViewerCITVMercosul.PrintDialog();

                Parametro.Instancia.Alterar();

                DialogResult = DialogResult.OK;
            }
            else
            {
                Dialogo.MostraAlerta("Por favor aguarde a geração da visualização.");
            }
        }

        private void FormImprimirCITV_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hands both viewers to Viewer.Close whenever the form closes, whether or not anything
            // was printed.
            Viewer.Close(rptViewerCITVMercosul);
            Viewer.Close(rptViewerCITVPrf);
        }

        private void FormImprimirCITV_Load(object sender, EventArgs e)
        {
            // Refreshing starts rendering, which raises the events that update renderizado.
            rptViewerCITVMercosul.RefreshReport();
            
            rptViewerCITVPrf.RefreshReport();
        }

        #region Geração de Relatório
        private void rptViewerCITVMercosul_RenderingBegin(object sender, CancelEventArgs e)
        {
            renderizado = false;
        }

        private void rptViewerCITVMercosul_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            renderizado = true;
        }

        private void rptViewerCITVPrf_RenderingBegin(object sender, CancelEventArgs e)
        {
            renderizado = false;
        }

        private void rptViewerCITVPrf_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            renderizado = true;
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Mercosul checkbox starts checked and the PRF checkbox starts unchecked, so by
        /// default only the Mercosul layout prints.
        /// </summary>
        private void InitializeComponent()
        {
            this.nudMargemSuperior = new System.Windows.Forms.NumericUpDown();
            this.nudMargemEsquerda = new System.Windows.Forms.NumericUpDown();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnVisualizar = new System.Windows.Forms.Button();
            this.lblNumeroCSV = new System.Windows.Forms.Label();
            this.txtNumeroCSV = new System.Windows.Forms.TextBox();
            this.lblMargemEsquerda = new System.Windows.Forms.Label();
            this.lblMargemSuperior = new System.Windows.Forms.Label();
            this.legendaMargemEsquerda = new System.Windows.Forms.Label();
            this.legendaMargemSuperior = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.rptViewerCITVMercosul = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.rptViewerCITVPrf = new Microsoft.Reporting.WinForms.ReportViewer();
            this.label1 = new System.Windows.Forms.Label();
            this.chkFormularioMercosul = new System.Windows.Forms.CheckBox();
            this.chkFormularioPRF = new System.Windows.Forms.CheckBox();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemSuperior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemEsquerda)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(848, 50);
            this.lblTitulo.Text = "5 - Imprimir CITV";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnImprimir);
            this.pnlRodape.Location = new System.Drawing.Point(0, 585);
            this.pnlRodape.Size = new System.Drawing.Size(848, 33);
            this.pnlRodape.TabIndex = 1;
            // 
            // pnlDados
            // 
            this.pnlDados.Controls.Add(this.tabControl1);
            this.pnlDados.Location = new System.Drawing.Point(0, 139);
            this.pnlDados.Size = new System.Drawing.Size(848, 446);
            this.pnlDados.TabIndex = 0;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.chkFormularioPRF);
            this.pnlFiltro.Controls.Add(this.chkFormularioMercosul);
            this.pnlFiltro.Controls.Add(this.label1);
            this.pnlFiltro.Controls.Add(this.legendaMargemSuperior);
            this.pnlFiltro.Controls.Add(this.legendaMargemEsquerda);
            this.pnlFiltro.Controls.Add(this.lblMargemSuperior);
            this.pnlFiltro.Controls.Add(this.nudMargemSuperior);
            this.pnlFiltro.Controls.Add(this.nudMargemEsquerda);
            this.pnlFiltro.Controls.Add(this.lblMargemEsquerda);
            this.pnlFiltro.Controls.Add(this.txtNumeroCSV);
            this.pnlFiltro.Controls.Add(this.lblNumeroCSV);
            this.pnlFiltro.Controls.Add(this.btnVisualizar);
            this.pnlFiltro.Size = new System.Drawing.Size(848, 89);
            this.pnlFiltro.Controls.SetChildIndex(this.btnVisualizar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeroCSV, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtNumeroCSV, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblMargemEsquerda, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudMargemEsquerda, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudMargemSuperior, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblMargemSuperior, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.legendaMargemEsquerda, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.legendaMargemSuperior, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.label1, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkFormularioMercosul, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkFormularioPRF, 0);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Size = new System.Drawing.Size(848, 50);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(848, 618);
            // 
            // nudMargemSuperior
            // 
            this.nudMargemSuperior.DecimalPlaces = 2;
            this.nudMargemSuperior.Location = new System.Drawing.Point(419, 48);
            this.nudMargemSuperior.Name = "nudMargemSuperior";
            this.nudMargemSuperior.Size = new System.Drawing.Size(99, 22);
            this.nudMargemSuperior.TabIndex = 9;
            // 
            // nudMargemEsquerda
            // 
            this.nudMargemEsquerda.DecimalPlaces = 2;
            this.nudMargemEsquerda.Location = new System.Drawing.Point(132, 48);
            this.nudMargemEsquerda.Name = "nudMargemEsquerda";
            this.nudMargemEsquerda.Size = new System.Drawing.Size(99, 22);
            this.nudMargemEsquerda.TabIndex = 6;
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
            this.btnVisualizar.Location = new System.Drawing.Point(655, 30);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(135, 25);
            this.btnVisualizar.TabIndex = 11;
            this.btnVisualizar.Text = "&Visualizar";
            this.btnVisualizar.UseVisualStyleBackColor = false;
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // lblNumeroCSV
            // 
            this.lblNumeroCSV.AutoSize = true;
            this.lblNumeroCSV.Location = new System.Drawing.Point(72, 22);
            this.lblNumeroCSV.Name = "lblNumeroCSV";
            this.lblNumeroCSV.Size = new System.Drawing.Size(54, 13);
            this.lblNumeroCSV.TabIndex = 0;
            this.lblNumeroCSV.Text = "* Nº CSV:";
            // 
            // txtNumeroCSV
            // 
            this.txtNumeroCSV.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroCSV.Location = new System.Drawing.Point(132, 17);
            this.txtNumeroCSV.MaxLength = 12;
            this.txtNumeroCSV.Name = "txtNumeroCSV";
            this.txtNumeroCSV.Size = new System.Drawing.Size(99, 22);
            this.txtNumeroCSV.TabIndex = 1;
            // 
            // lblMargemEsquerda
            // 
            this.lblMargemEsquerda.AutoSize = true;
            this.lblMargemEsquerda.Location = new System.Drawing.Point(23, 53);
            this.lblMargemEsquerda.Name = "lblMargemEsquerda";
            this.lblMargemEsquerda.Size = new System.Drawing.Size(103, 13);
            this.lblMargemEsquerda.TabIndex = 5;
            this.lblMargemEsquerda.Text = "Margem Esquerda:";
            // 
            // lblMargemSuperior
            // 
            this.lblMargemSuperior.AutoSize = true;
            this.lblMargemSuperior.Location = new System.Drawing.Point(312, 53);
            this.lblMargemSuperior.Name = "lblMargemSuperior";
            this.lblMargemSuperior.Size = new System.Drawing.Size(99, 13);
            this.lblMargemSuperior.TabIndex = 8;
            this.lblMargemSuperior.Text = "Margem Superior:";
            // 
            // legendaMargemEsquerda
            // 
            this.legendaMargemEsquerda.AutoSize = true;
            this.legendaMargemEsquerda.Location = new System.Drawing.Point(237, 53);
            this.legendaMargemEsquerda.Name = "legendaMargemEsquerda";
            this.legendaMargemEsquerda.Size = new System.Drawing.Size(31, 13);
            this.legendaMargemEsquerda.TabIndex = 7;
            this.legendaMargemEsquerda.Text = "(mm)";
            // 
            // legendaMargemSuperior
            // 
            this.legendaMargemSuperior.AutoSize = true;
            this.legendaMargemSuperior.Location = new System.Drawing.Point(524, 53);
            this.legendaMargemSuperior.Name = "legendaMargemSuperior";
            this.legendaMargemSuperior.Size = new System.Drawing.Size(31, 13);
            this.legendaMargemSuperior.TabIndex = 10;
            this.legendaMargemSuperior.Text = "(mm)";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(848, 436);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.rptViewerCITVMercosul);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(840, 410);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Formulário Mercosul";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // rptViewerCITVMercosul
            // 
            this.rptViewerCITVMercosul.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewerCITVMercosul.Location = new System.Drawing.Point(3, 3);
            this.rptViewerCITVMercosul.Name = "rptViewerCITVMercosul";
            this.rptViewerCITVMercosul.Size = new System.Drawing.Size(834, 404);
            this.rptViewerCITVMercosul.TabIndex = 0;
            this.rptViewerCITVMercosul.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.rptViewerCITVMercosul_RenderingBegin);
            this.rptViewerCITVMercosul.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptViewerCITVMercosul_RenderingComplete);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.rptViewerCITVPrf);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(840, 410);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Formulário PRF";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // rptViewerCITVPrf
            // 
            this.rptViewerCITVPrf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewerCITVPrf.Location = new System.Drawing.Point(3, 3);
            this.rptViewerCITVPrf.Name = "rptViewerCITVPrf";
            this.rptViewerCITVPrf.Size = new System.Drawing.Size(834, 404);
            this.rptViewerCITVPrf.TabIndex = 0;
            this.rptViewerCITVPrf.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.rptViewerCITVPrf_RenderingBegin);
            this.rptViewerCITVPrf.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptViewerCITVPrf_RenderingComplete);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(351, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "* Imprimir:";
            // 
            // chkFormularioMercosul
            // 
            this.chkFormularioMercosul.AutoSize = true;
            this.chkFormularioMercosul.Checked = true;
            this.chkFormularioMercosul.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFormularioMercosul.Location = new System.Drawing.Point(419, 20);
            this.chkFormularioMercosul.Name = "chkFormularioMercosul";
            this.chkFormularioMercosul.Size = new System.Drawing.Size(101, 17);
            this.chkFormularioMercosul.TabIndex = 3;
            this.chkFormularioMercosul.Text = "Fom. Mercosul";
            this.chkFormularioMercosul.UseVisualStyleBackColor = true;
            // 
            // chkFormularioPRF
            // 
            this.chkFormularioPRF.AutoSize = true;
            this.chkFormularioPRF.Location = new System.Drawing.Point(526, 20);
            this.chkFormularioPRF.Name = "chkFormularioPRF";
            this.chkFormularioPRF.Size = new System.Drawing.Size(73, 17);
            this.chkFormularioPRF.TabIndex = 4;
            this.chkFormularioPRF.Text = "Fom. PRF";
            this.chkFormularioPRF.UseVisualStyleBackColor = true;
            // 
            // FormImprimirCITV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 733);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImprimirCITV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imprimir CITV";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImprimirCITV_FormClosing);
            this.Load += new System.EventHandler(this.FormImprimirCITV_Load);
            this.pnlRodape.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemSuperior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemEsquerda)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
