/*
 * Shows and prints the front of a fractional LPG certificate for one inspection, either the CIV or
 * the CIPP variant chosen by a type string. The constructor removes the tab of the unused variant
 * and calls MostrarDocumento. MostrarDocumento loads the left and top margins from the shared
 * Parametro settings into two numeric boxes, generates the report into the matching viewer and
 * shows it with those margins. Atualizar writes the edited margins back, redraws the document and
 * then calls Alterar on the settings. Imprimir opens the print dialog of the active viewer.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    /// <summary>
    /// Formulário responsavel pela impressão dos certificados de GLP fracionado
    /// </summary>
    public class FormImprimirGLP_CIV_CIPP : ZenvaTro.OIC.Controles.Formularios.FormConsultaObjeto
    {
        private ZenvaTro.OIC.Negocio.InspecaoGLPFracionado _inspecao;
        /// <summary>
        /// Compared by exact, case-sensitive equality with "GLP-CIV" and "GLP-CIPP"; for any other
        /// value both tabs stay, neither viewer is filled and printing does nothing.
        /// </summary>
        private string _tipoImpressao;
        private System.Windows.Forms.GroupBox grpMargensFrente;
        private System.Windows.Forms.NumericUpDown nudSuperior;
        private System.Windows.Forms.NumericUpDown nudEsquerda;
        private System.Windows.Forms.Label lblEsquerda;
        private System.Windows.Forms.Label lblSuperior;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.TabControl tbcDocumentos;
        private System.Windows.Forms.TabPage tabCIV;
        private Microsoft.Reporting.WinForms.ReportViewer rvFrenteCIV;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.TabPage tabCIPP;
        private Microsoft.Reporting.WinForms.ReportViewer rvFrenteCIPP;

        /// <summary>
        /// Inicializa uma nova instância da classe 
        /// </summary>
        public FormImprimirGLP_CIV_CIPP(ZenvaTro.OIC.Negocio.InspecaoGLPFracionado inspecao, string tipoImpressao)
        {
            InitializeComponent();
            _inspecao = inspecao;
            _tipoImpressao = tipoImpressao;

            // Leaves only the tab of the chosen variant, so just one viewer is visible.
            if(_tipoImpressao == "GLP-CIV")
                tbcDocumentos.TabPages.Remove(tabCIPP);
            else if(_tipoImpressao == "GLP-CIPP")
                tbcDocumentos.TabPages.Remove(tabCIV);

            this.Icon = Tema.Instancia.Icone;
            btnAtualizar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnImprimir.BackgroundImage = Tema.Instancia.FundoBotaoLogin;

            MostrarDocumento();
        }

        private void MostrarDocumento()
        {
            // Margins are reloaded from the settings on every call. Assigning a value outside a
            // box's Minimum–Maximum range, which is the default 0 to 100 because none is set,
            // throws ArgumentOutOfRangeException.
            nudEsquerda.Value = Parametro.Instancia.MargemEsquerdaGLP;
            nudSuperior.Value = Parametro.Instancia.MargemSuperiorGLP;

            // The report object is given only the viewer of the chosen variant before it
            // generates.
            var rg = new RelatorioGLPFracionado(_inspecao, _tipoImpressao);

            if(_tipoImpressao == "GLP-CIV")
            {
                rg.FrenteCIV = rvFrenteCIV;
                rg.GerarImpressaoCIV();
                // The margins are converted from decimal to double; for example, boxes at 1.50 and
                // 2.25 pass 1.5 and 2.25 as the second and fourth arguments.
                Viewer.Show(rg.FrenteCIV, (double)nudEsquerda.Value, 0, (double)nudSuperior.Value, 0);
            }
            else if(_tipoImpressao == "GLP-CIPP")
            {
                rg.FrenteCIPP = rvFrenteCIPP;
                rg.GerarImpressaoCIPP();
                Viewer.Show(rg.FrenteCIPP, (double)nudEsquerda.Value, 0, (double)nudSuperior.Value, 0);
            }
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // The margins must be stored before redrawing because MostrarDocumento reloads the
            // boxes from these settings; in the reverse order the boxes would snap back to the old
            // values.
            Parametro.Instancia.MargemEsquerdaGLP = nudEsquerda.Value;
            Parametro.Instancia.MargemSuperiorGLP = nudSuperior.Value;

            MostrarDocumento();
            Parametro.Instancia.Alterar();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // btnImprimir has DialogResult OK set in the designer, so after this handler returns
            // the click also closes a form shown modally.
            if(_tipoImpressao == "GLP-CIV")
            {
                rvFrenteCIV.PrintDialog();
            }
            else if(_tipoImpressao == "GLP-CIPP")
            {
                rvFrenteCIPP.PrintDialog();
            }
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

        private void InitializeComponent()
        {
            this.grpMargensFrente = new System.Windows.Forms.GroupBox();
            this.nudSuperior = new System.Windows.Forms.NumericUpDown();
            this.nudEsquerda = new System.Windows.Forms.NumericUpDown();
            this.lblEsquerda = new System.Windows.Forms.Label();
            this.lblSuperior = new System.Windows.Forms.Label();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.tbcDocumentos = new System.Windows.Forms.TabControl();
            this.tabCIV = new System.Windows.Forms.TabPage();
            this.rvFrenteCIV = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tabCIPP = new System.Windows.Forms.TabPage();
            this.rvFrenteCIPP = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.grpMargensFrente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSuperior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEsquerda)).BeginInit();
            this.tbcDocumentos.SuspendLayout();
            this.tabCIV.SuspendLayout();
            this.tabCIPP.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(914, 50);
            this.lblTitulo.Text = "Imprimir Certificado de Gases Liquefeito de Petróleo Fracionado";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnImprimir);
            this.pnlRodape.Location = new System.Drawing.Point(0, 382);
            this.pnlRodape.Size = new System.Drawing.Size(914, 33);
            // 
            // pnlDados
            // 
            this.pnlDados.Controls.Add(this.tbcDocumentos);
            this.pnlDados.Location = new System.Drawing.Point(0, 125);
            this.pnlDados.Size = new System.Drawing.Size(914, 257);
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.btnAtualizar);
            this.pnlFiltro.Controls.Add(this.grpMargensFrente);
            this.pnlFiltro.Size = new System.Drawing.Size(914, 75);
            this.pnlFiltro.Controls.SetChildIndex(this.grpMargensFrente, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnAtualizar, 0);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Size = new System.Drawing.Size(914, 50);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(914, 415);
            // 
            // grpMargensFrente
            // 
            this.grpMargensFrente.Controls.Add(this.nudSuperior);
            this.grpMargensFrente.Controls.Add(this.nudEsquerda);
            this.grpMargensFrente.Controls.Add(this.lblEsquerda);
            this.grpMargensFrente.Controls.Add(this.lblSuperior);
            this.grpMargensFrente.Location = new System.Drawing.Point(16, 6);
            this.grpMargensFrente.Name = "grpMargensFrente";
            this.grpMargensFrente.Size = new System.Drawing.Size(238, 60);
            this.grpMargensFrente.TabIndex = 6;
            this.grpMargensFrente.TabStop = false;
            this.grpMargensFrente.Text = "Margens";
            // 
            // nudSuperior
            // 
            this.nudSuperior.DecimalPlaces = 2;
            this.nudSuperior.Location = new System.Drawing.Point(178, 18);
            this.nudSuperior.Name = "nudSuperior";
            this.nudSuperior.Size = new System.Drawing.Size(56, 22);
            this.nudSuperior.TabIndex = 3;
            // 
            // nudEsquerda
            // 
            this.nudEsquerda.DecimalPlaces = 2;
            this.nudEsquerda.Location = new System.Drawing.Point(64, 18);
            this.nudEsquerda.Name = "nudEsquerda";
            this.nudEsquerda.Size = new System.Drawing.Size(56, 22);
            this.nudEsquerda.TabIndex = 1;
            // 
            // lblEsquerda
            // 
            this.lblEsquerda.AutoSize = true;
            this.lblEsquerda.Location = new System.Drawing.Point(6, 22);
            this.lblEsquerda.Name = "lblEsquerda";
            this.lblEsquerda.Size = new System.Drawing.Size(55, 13);
            this.lblEsquerda.TabIndex = 0;
            this.lblEsquerda.Text = "Esquerda";
            // 
            // lblSuperior
            // 
            this.lblSuperior.AutoSize = true;
            this.lblSuperior.Location = new System.Drawing.Point(126, 22);
            this.lblSuperior.Name = "lblSuperior";
            this.lblSuperior.Size = new System.Drawing.Size(51, 13);
            this.lblSuperior.TabIndex = 2;
            this.lblSuperior.Text = "Superior";
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.BackColor = System.Drawing.Color.DimGray;
            this.btnAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizar.ForeColor = System.Drawing.Color.White;
            this.btnAtualizar.Location = new System.Drawing.Point(290, 24);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(100, 25);
            this.btnAtualizar.TabIndex = 7;
            this.btnAtualizar.Text = "&Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = false;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // tbcDocumentos
            // 
            this.tbcDocumentos.Controls.Add(this.tabCIV);
            this.tbcDocumentos.Controls.Add(this.tabCIPP);
            this.tbcDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcDocumentos.Location = new System.Drawing.Point(0, 10);
            this.tbcDocumentos.Name = "tbcDocumentos";
            this.tbcDocumentos.SelectedIndex = 0;
            this.tbcDocumentos.Size = new System.Drawing.Size(914, 247);
            this.tbcDocumentos.TabIndex = 1;
            // 
            // tabCIV
            // 
            this.tabCIV.Controls.Add(this.rvFrenteCIV);
            this.tabCIV.Location = new System.Drawing.Point(4, 22);
            this.tabCIV.Name = "tabCIV";
            this.tabCIV.Padding = new System.Windows.Forms.Padding(3);
            this.tabCIV.Size = new System.Drawing.Size(906, 221);
            this.tabCIV.TabIndex = 3;
            this.tabCIV.Text = "CIV-TFGLP";
            this.tabCIV.UseVisualStyleBackColor = true;
            // 
            // rvFrenteCIV
            // 
            this.rvFrenteCIV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvFrenteCIV.Location = new System.Drawing.Point(3, 3);
            this.rvFrenteCIV.Name = "rvFrenteCIV";
            this.rvFrenteCIV.Size = new System.Drawing.Size(900, 215);
            this.rvFrenteCIV.TabIndex = 1;
            // 
            // tabCIPP
            // 
            this.tabCIPP.Controls.Add(this.rvFrenteCIPP);
            this.tabCIPP.Location = new System.Drawing.Point(4, 22);
            this.tabCIPP.Name = "tabCIPP";
            this.tabCIPP.Size = new System.Drawing.Size(906, 221);
            this.tabCIPP.TabIndex = 4;
            this.tabCIPP.Text = "CIPP-TFGLP";
            this.tabCIPP.UseVisualStyleBackColor = true;
            // 
            // rvFrenteCIPP
            // 
            this.rvFrenteCIPP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvFrenteCIPP.Location = new System.Drawing.Point(0, 0);
            this.rvFrenteCIPP.Name = "rvFrenteCIPP";
            this.rvFrenteCIPP.Size = new System.Drawing.Size(906, 221);
            this.rvFrenteCIPP.TabIndex = 2;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackColor = System.Drawing.Color.DimGray;
            this.btnImprimir.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Location = new System.Drawing.Point(772, 3);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(135, 25);
            this.btnImprimir.TabIndex = 1;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // FormImprimirGLP_CIV_CIPP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 530);
            this.Name = "FormImprimirGLP_CIV_CIPP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imprimir Certificado de Gases Liquefeito de Petróleo Fracionado";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlRodape.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.grpMargensFrente.ResumeLayout(false);
            this.grpMargensFrente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSuperior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEsquerda)).EndInit();
            this.tbcDocumentos.ResumeLayout(false);
            this.tabCIV.ResumeLayout(false);
            this.tabCIPP.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
