namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    partial class FormImprimirCIPP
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

        private void InitializeComponent()
        {
            this.grpMargensVerso = new System.Windows.Forms.GroupBox();
            this.nudSuperiorVerso = new System.Windows.Forms.NumericUpDown();
            this.nudEsquerdaVerso = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grpMargensFrente = new System.Windows.Forms.GroupBox();
            this.nudSuperiorFrente = new System.Windows.Forms.NumericUpDown();
            this.nudEsquerdaFrente = new System.Windows.Forms.NumericUpDown();
            this.lblEsquerda = new System.Windows.Forms.Label();
            this.lblSuperior = new System.Windows.Forms.Label();
            this.chkCIPPVerso = new System.Windows.Forms.CheckBox();
            this.chkSuplemento = new System.Windows.Forms.CheckBox();
            this.chkRelatorio = new System.Windows.Forms.CheckBox();
            this.chkCIPPFrente = new System.Windows.Forms.CheckBox();
            this.tbcDocumentos = new System.Windows.Forms.TabControl();
            this.tabCIPPFrente = new System.Windows.Forms.TabPage();
            this.rptViewerCIPPFrente = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tabCIPPVerso = new System.Windows.Forms.TabPage();
            this.rptViewerCIPPVerso = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tabRNC = new System.Windows.Forms.TabPage();
            this.rptViewerRNCFrente = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tabRNCVerso = new System.Windows.Forms.TabPage();
            this.rptViewerRNCVerso = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tabRelatorio = new System.Windows.Forms.TabPage();
            this.rptViewerRelatorioCIPP = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tabSuplemento = new System.Windows.Forms.TabPage();
            this.rptViewerSuplementoCIPP = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tabReparo = new System.Windows.Forms.TabPage();
            this.rptViewerReparoCIPP = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.btnImprimirMascara = new System.Windows.Forms.Button();
            this.chkRNC = new System.Windows.Forms.CheckBox();
            this.chkReparo = new System.Windows.Forms.CheckBox();
            this.chkRNCVerso = new System.Windows.Forms.CheckBox();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.nudMargemSuperiorSegViaFrente = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudMargemSuperiorSegViaVerso = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.grpMargensVerso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSuperiorVerso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEsquerdaVerso)).BeginInit();
            this.grpMargensFrente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSuperiorFrente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEsquerdaFrente)).BeginInit();
            this.tbcDocumentos.SuspendLayout();
            this.tabCIPPFrente.SuspendLayout();
            this.tabCIPPVerso.SuspendLayout();
            this.tabRNC.SuspendLayout();
            this.tabRNCVerso.SuspendLayout();
            this.tabRelatorio.SuspendLayout();
            this.tabSuplemento.SuspendLayout();
            this.tabReparo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemSuperiorSegViaFrente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemSuperiorSegViaVerso)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(857, 50);
            this.lblTitulo.Text = "5 - Imprimir Certificado de Inspeção de Produtos Perigosos";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnImprimir);
            this.pnlRodape.Controls.Add(this.btnImprimirMascara);
            this.pnlRodape.Location = new System.Drawing.Point(0, 471);
            this.pnlRodape.Size = new System.Drawing.Size(857, 33);
            this.pnlRodape.TabIndex = 1;
            // 
            // pnlDados
            // 
            this.pnlDados.Controls.Add(this.tbcDocumentos);
            this.pnlDados.Location = new System.Drawing.Point(0, 158);
            this.pnlDados.Size = new System.Drawing.Size(857, 313);
            this.pnlDados.TabIndex = 0;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.chkRNCVerso);
            this.pnlFiltro.Controls.Add(this.chkReparo);
            this.pnlFiltro.Controls.Add(this.chkRNC);
            this.pnlFiltro.Controls.Add(this.btnAtualizar);
            this.pnlFiltro.Controls.Add(this.chkRelatorio);
            this.pnlFiltro.Controls.Add(this.chkCIPPFrente);
            this.pnlFiltro.Controls.Add(this.chkSuplemento);
            this.pnlFiltro.Controls.Add(this.chkCIPPVerso);
            this.pnlFiltro.Controls.Add(this.grpMargensFrente);
            this.pnlFiltro.Controls.Add(this.grpMargensVerso);
            this.pnlFiltro.Size = new System.Drawing.Size(857, 108);
            this.pnlFiltro.Controls.SetChildIndex(this.grpMargensVerso, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.grpMargensFrente, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkCIPPVerso, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkSuplemento, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkCIPPFrente, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkRelatorio, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnAtualizar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkRNC, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkReparo, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkRNCVerso, 0);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Size = new System.Drawing.Size(857, 50);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(857, 504);
            // 
            // grpMargensVerso
            // 
            this.grpMargensVerso.Controls.Add(this.nudMargemSuperiorSegViaVerso);
            this.grpMargensVerso.Controls.Add(this.label4);
            this.grpMargensVerso.Controls.Add(this.nudSuperiorVerso);
            this.grpMargensVerso.Controls.Add(this.nudEsquerdaVerso);
            this.grpMargensVerso.Controls.Add(this.label1);
            this.grpMargensVerso.Controls.Add(this.label2);
            this.grpMargensVerso.Location = new System.Drawing.Point(290, 54);
            this.grpMargensVerso.Name = "grpMargensVerso";
            this.grpMargensVerso.Size = new System.Drawing.Size(400, 46);
            this.grpMargensVerso.TabIndex = 8;
            this.grpMargensVerso.TabStop = false;
            this.grpMargensVerso.Text = "Margens - Verso (mm)";
            // 
            // nudSuperiorVerso
            // 
            this.nudSuperiorVerso.DecimalPlaces = 2;
            this.nudSuperiorVerso.Location = new System.Drawing.Point(177, 18);
            this.nudSuperiorVerso.Name = "nudSuperiorVerso";
            this.nudSuperiorVerso.Size = new System.Drawing.Size(56, 22);
            this.nudSuperiorVerso.TabIndex = 3;
            // 
            // nudEsquerdaVerso
            // 
            this.nudEsquerdaVerso.DecimalPlaces = 2;
            this.nudEsquerdaVerso.Location = new System.Drawing.Point(64, 18);
            this.nudEsquerdaVerso.Name = "nudEsquerdaVerso";
            this.nudEsquerdaVerso.Size = new System.Drawing.Size(56, 22);
            this.nudEsquerdaVerso.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Esquerda";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(125, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Superior";
            // 
            // grpMargensFrente
            // 
            this.grpMargensFrente.Controls.Add(this.nudMargemSuperiorSegViaFrente);
            this.grpMargensFrente.Controls.Add(this.label3);
            this.grpMargensFrente.Controls.Add(this.nudSuperiorFrente);
            this.grpMargensFrente.Controls.Add(this.nudEsquerdaFrente);
            this.grpMargensFrente.Controls.Add(this.lblEsquerda);
            this.grpMargensFrente.Controls.Add(this.lblSuperior);
            this.grpMargensFrente.Location = new System.Drawing.Point(290, 5);
            this.grpMargensFrente.Name = "grpMargensFrente";
            this.grpMargensFrente.Size = new System.Drawing.Size(400, 46);
            this.grpMargensFrente.TabIndex = 7;
            this.grpMargensFrente.TabStop = false;
            this.grpMargensFrente.Text = "Margens - Frente (mm)";
            // 
            // nudSuperiorFrente
            // 
            this.nudSuperiorFrente.DecimalPlaces = 2;
            this.nudSuperiorFrente.Location = new System.Drawing.Point(178, 18);
            this.nudSuperiorFrente.Name = "nudSuperiorFrente";
            this.nudSuperiorFrente.Size = new System.Drawing.Size(56, 22);
            this.nudSuperiorFrente.TabIndex = 3;
            // 
            // nudEsquerdaFrente
            // 
            this.nudEsquerdaFrente.DecimalPlaces = 2;
            this.nudEsquerdaFrente.Location = new System.Drawing.Point(64, 18);
            this.nudEsquerdaFrente.Name = "nudEsquerdaFrente";
            this.nudEsquerdaFrente.Size = new System.Drawing.Size(56, 22);
            this.nudEsquerdaFrente.TabIndex = 1;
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
            // chkCIPPVerso
            // 
            this.chkCIPPVerso.AutoSize = true;
            this.chkCIPPVerso.Location = new System.Drawing.Point(13, 11);
            this.chkCIPPVerso.Name = "chkCIPPVerso";
            this.chkCIPPVerso.Size = new System.Drawing.Size(79, 17);
            this.chkCIPPVerso.TabIndex = 0;
            this.chkCIPPVerso.Text = "CIPP Verso";
            this.chkCIPPVerso.UseVisualStyleBackColor = true;
            // 
            // chkSuplemento
            // 
            this.chkSuplemento.AutoSize = true;
            this.chkSuplemento.Location = new System.Drawing.Point(118, 33);
            this.chkSuplemento.Name = "chkSuplemento";
            this.chkSuplemento.Size = new System.Drawing.Size(155, 17);
            this.chkSuplemento.TabIndex = 5;
            this.chkSuplemento.Text = "Suplemento do Relatório";
            this.chkSuplemento.UseVisualStyleBackColor = true;
            // 
            // chkRelatorio
            // 
            this.chkRelatorio.AutoSize = true;
            this.chkRelatorio.Location = new System.Drawing.Point(118, 11);
            this.chkRelatorio.Name = "chkRelatorio";
            this.chkRelatorio.Size = new System.Drawing.Size(138, 17);
            this.chkRelatorio.TabIndex = 4;
            this.chkRelatorio.Text = "Relatório de Inspeção";
            this.chkRelatorio.UseVisualStyleBackColor = true;
            // 
            // chkCIPPFrente
            // 
            this.chkCIPPFrente.AutoSize = true;
            this.chkCIPPFrente.Location = new System.Drawing.Point(13, 33);
            this.chkCIPPFrente.Name = "chkCIPPFrente";
            this.chkCIPPFrente.Size = new System.Drawing.Size(84, 17);
            this.chkCIPPFrente.TabIndex = 1;
            this.chkCIPPFrente.Text = "CIPP Frente";
            this.chkCIPPFrente.UseVisualStyleBackColor = true;
            // 
            // tbcDocumentos
            // 
            this.tbcDocumentos.Controls.Add(this.tabCIPPFrente);
            this.tbcDocumentos.Controls.Add(this.tabCIPPVerso);
            this.tbcDocumentos.Controls.Add(this.tabRNC);
            this.tbcDocumentos.Controls.Add(this.tabRNCVerso);
            this.tbcDocumentos.Controls.Add(this.tabRelatorio);
            this.tbcDocumentos.Controls.Add(this.tabSuplemento);
            this.tbcDocumentos.Controls.Add(this.tabReparo);
            this.tbcDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcDocumentos.Location = new System.Drawing.Point(0, 10);
            this.tbcDocumentos.Name = "tbcDocumentos";
            this.tbcDocumentos.SelectedIndex = 0;
            this.tbcDocumentos.Size = new System.Drawing.Size(857, 303);
            this.tbcDocumentos.TabIndex = 0;
            // 
            // tabCIPPFrente
            // 
            this.tabCIPPFrente.Controls.Add(this.rptViewerCIPPFrente);
            this.tabCIPPFrente.Location = new System.Drawing.Point(4, 22);
            this.tabCIPPFrente.Name = "tabCIPPFrente";
            this.tabCIPPFrente.Padding = new System.Windows.Forms.Padding(3);
            this.tabCIPPFrente.Size = new System.Drawing.Size(849, 277);
            this.tabCIPPFrente.TabIndex = 3;
            this.tabCIPPFrente.Text = "CIPP Frente";
            this.tabCIPPFrente.UseVisualStyleBackColor = true;
            // 
            // rptViewerCIPPFrente
            // 
            this.rptViewerCIPPFrente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewerCIPPFrente.Location = new System.Drawing.Point(3, 3);
            this.rptViewerCIPPFrente.Name = "rptViewerCIPPFrente";
            this.rptViewerCIPPFrente.Size = new System.Drawing.Size(843, 271);
            this.rptViewerCIPPFrente.TabIndex = 0;
            this.rptViewerCIPPFrente.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptViewerCIPPFrente_RenderingComplete);
            this.rptViewerCIPPFrente.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.rptViewerCIPPFrente_RenderingBegin);
            // 
            // tabCIPPVerso
            // 
            this.tabCIPPVerso.Controls.Add(this.rptViewerCIPPVerso);
            this.tabCIPPVerso.Location = new System.Drawing.Point(4, 22);
            this.tabCIPPVerso.Name = "tabCIPPVerso";
            this.tabCIPPVerso.Padding = new System.Windows.Forms.Padding(3);
            this.tabCIPPVerso.Size = new System.Drawing.Size(724, 124);
            this.tabCIPPVerso.TabIndex = 4;
            this.tabCIPPVerso.Text = "CIPP Verso";
            this.tabCIPPVerso.UseVisualStyleBackColor = true;
            // 
            // rptViewerCIPPVerso
            // 
            this.rptViewerCIPPVerso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewerCIPPVerso.Location = new System.Drawing.Point(3, 3);
            this.rptViewerCIPPVerso.Name = "rptViewerCIPPVerso";
            this.rptViewerCIPPVerso.Size = new System.Drawing.Size(718, 118);
            this.rptViewerCIPPVerso.TabIndex = 0;
            this.rptViewerCIPPVerso.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptViewerCIPPFrente_RenderingComplete);
            this.rptViewerCIPPVerso.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.rptViewerCIPPFrente_RenderingBegin);
            // 
            // tabRNC
            // 
            this.tabRNC.Controls.Add(this.rptViewerRNCFrente);
            this.tabRNC.Location = new System.Drawing.Point(4, 22);
            this.tabRNC.Name = "tabRNC";
            this.tabRNC.Size = new System.Drawing.Size(724, 124);
            this.tabRNC.TabIndex = 5;
            this.tabRNC.Text = "RNC";
            this.tabRNC.UseVisualStyleBackColor = true;
            // 
            // rptViewerRNCFrente
            // 
            this.rptViewerRNCFrente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewerRNCFrente.Location = new System.Drawing.Point(0, 0);
            this.rptViewerRNCFrente.Name = "rptViewerRNCFrente";
            this.rptViewerRNCFrente.Size = new System.Drawing.Size(724, 124);
            this.rptViewerRNCFrente.TabIndex = 0;
            this.rptViewerRNCFrente.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptViewerCIPPFrente_RenderingComplete);
            this.rptViewerRNCFrente.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.rptViewerCIPPFrente_RenderingBegin);
            // 
            // tabRNCVerso
            // 
            this.tabRNCVerso.Controls.Add(this.rptViewerRNCVerso);
            this.tabRNCVerso.Location = new System.Drawing.Point(4, 22);
            this.tabRNCVerso.Name = "tabRNCVerso";
            this.tabRNCVerso.Padding = new System.Windows.Forms.Padding(3);
            this.tabRNCVerso.Size = new System.Drawing.Size(724, 124);
            this.tabRNCVerso.TabIndex = 7;
            this.tabRNCVerso.Text = "RNC Verso";
            this.tabRNCVerso.UseVisualStyleBackColor = true;
            // 
            // rptViewerRNCVerso
            // 
            this.rptViewerRNCVerso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewerRNCVerso.Location = new System.Drawing.Point(3, 3);
            this.rptViewerRNCVerso.Name = "rptViewerRNCVerso";
            this.rptViewerRNCVerso.Size = new System.Drawing.Size(718, 118);
            this.rptViewerRNCVerso.TabIndex = 0;
            this.rptViewerRNCVerso.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptViewerCIPPFrente_RenderingComplete);
            this.rptViewerRNCVerso.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.rptViewerCIPPFrente_RenderingBegin);
            // 
            // tabRelatorio
            // 
            this.tabRelatorio.Controls.Add(this.rptViewerRelatorioCIPP);
            this.tabRelatorio.Location = new System.Drawing.Point(4, 22);
            this.tabRelatorio.Name = "tabRelatorio";
            this.tabRelatorio.Padding = new System.Windows.Forms.Padding(3);
            this.tabRelatorio.Size = new System.Drawing.Size(724, 124);
            this.tabRelatorio.TabIndex = 1;
            this.tabRelatorio.Text = "Relatório de Inspeção";
            this.tabRelatorio.UseVisualStyleBackColor = true;
            // 
            // rptViewerRelatorioCIPP
            // 
            this.rptViewerRelatorioCIPP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewerRelatorioCIPP.Location = new System.Drawing.Point(3, 3);
            this.rptViewerRelatorioCIPP.Name = "rptViewerRelatorioCIPP";
            this.rptViewerRelatorioCIPP.Size = new System.Drawing.Size(718, 118);
            this.rptViewerRelatorioCIPP.TabIndex = 0;
            this.rptViewerRelatorioCIPP.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptViewerCIPPFrente_RenderingComplete);
            this.rptViewerRelatorioCIPP.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.rptViewerCIPPFrente_RenderingBegin);
            // 
            // tabSuplemento
            // 
            this.tabSuplemento.Controls.Add(this.rptViewerSuplementoCIPP);
            this.tabSuplemento.Location = new System.Drawing.Point(4, 22);
            this.tabSuplemento.Name = "tabSuplemento";
            this.tabSuplemento.Padding = new System.Windows.Forms.Padding(3);
            this.tabSuplemento.Size = new System.Drawing.Size(724, 124);
            this.tabSuplemento.TabIndex = 2;
            this.tabSuplemento.Text = "Suplemento de Relatório de Inspeção";
            this.tabSuplemento.UseVisualStyleBackColor = true;
            // 
            // rptViewerSuplementoCIPP
            // 
            this.rptViewerSuplementoCIPP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewerSuplementoCIPP.Location = new System.Drawing.Point(3, 3);
            this.rptViewerSuplementoCIPP.Name = "rptViewerSuplementoCIPP";
            this.rptViewerSuplementoCIPP.Size = new System.Drawing.Size(718, 118);
            this.rptViewerSuplementoCIPP.TabIndex = 0;
            this.rptViewerSuplementoCIPP.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptViewerCIPPFrente_RenderingComplete);
            this.rptViewerSuplementoCIPP.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.rptViewerCIPPFrente_RenderingBegin);
            // 
            // tabReparo
            // 
            this.tabReparo.Controls.Add(this.rptViewerReparoCIPP);
            this.tabReparo.Location = new System.Drawing.Point(4, 22);
            this.tabReparo.Name = "tabReparo";
            this.tabReparo.Size = new System.Drawing.Size(724, 124);
            this.tabReparo.TabIndex = 6;
            this.tabReparo.Text = "Reparo / Reforma";
            this.tabReparo.UseVisualStyleBackColor = true;
            // 
            // rptViewerReparoCIPP
            // 
            this.rptViewerReparoCIPP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewerReparoCIPP.Location = new System.Drawing.Point(0, 0);
            this.rptViewerReparoCIPP.Name = "rptViewerReparoCIPP";
            this.rptViewerReparoCIPP.Size = new System.Drawing.Size(724, 124);
            this.rptViewerReparoCIPP.TabIndex = 0;
            this.rptViewerReparoCIPP.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptViewerCIPPFrente_RenderingComplete);
            this.rptViewerReparoCIPP.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.rptViewerCIPPFrente_RenderingBegin);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.BackColor = System.Drawing.Color.DimGray;
            this.btnAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizar.ForeColor = System.Drawing.Color.White;
            this.btnAtualizar.Location = new System.Drawing.Point(696, 47);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(100, 25);
            this.btnAtualizar.TabIndex = 9;
            this.btnAtualizar.Text = "&Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = false;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnImprimirMascara
            // 
            this.btnImprimirMascara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimirMascara.BackColor = System.Drawing.Color.DimGray;
            this.btnImprimirMascara.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnImprimirMascara.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimirMascara.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimirMascara.ForeColor = System.Drawing.Color.White;
            this.btnImprimirMascara.Location = new System.Drawing.Point(715, 4);
            this.btnImprimirMascara.Name = "btnImprimirMascara";
            this.btnImprimirMascara.Size = new System.Drawing.Size(135, 25);
            this.btnImprimirMascara.TabIndex = 1;
            this.btnImprimirMascara.Text = "&Imprimir Máscara";
            this.btnImprimirMascara.UseVisualStyleBackColor = false;
            this.btnImprimirMascara.Click += new System.EventHandler(this.btnImprimirMascara_Click);
            // 
            // chkRNC
            // 
            this.chkRNC.AutoSize = true;
            this.chkRNC.Location = new System.Drawing.Point(13, 77);
            this.chkRNC.Name = "chkRNC";
            this.chkRNC.Size = new System.Drawing.Size(84, 17);
            this.chkRNC.TabIndex = 3;
            this.chkRNC.Text = "RNC Frente";
            this.chkRNC.UseVisualStyleBackColor = true;
            // 
            // chkReparo
            // 
            this.chkReparo.AutoSize = true;
            this.chkReparo.Location = new System.Drawing.Point(118, 55);
            this.chkReparo.Name = "chkReparo";
            this.chkReparo.Size = new System.Drawing.Size(129, 17);
            this.chkReparo.TabIndex = 6;
            this.chkReparo.Text = "Relatório de Reparo";
            this.chkReparo.UseVisualStyleBackColor = true;
            // 
            // chkRNCVerso
            // 
            this.chkRNCVerso.AutoSize = true;
            this.chkRNCVerso.Location = new System.Drawing.Point(13, 55);
            this.chkRNCVerso.Name = "chkRNCVerso";
            this.chkRNCVerso.Size = new System.Drawing.Size(79, 17);
            this.chkRNCVerso.TabIndex = 2;
            this.chkRNCVerso.Text = "RNC Verso";
            this.chkRNCVerso.UseVisualStyleBackColor = true;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackColor = System.Drawing.Color.DimGray;
            this.btnImprimir.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Location = new System.Drawing.Point(574, 4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(135, 25);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // nudMargemSuperiorSegViaFrente
            // 
            this.nudMargemSuperiorSegViaFrente.Location = new System.Drawing.Point(330, 18);
            this.nudMargemSuperiorSegViaFrente.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudMargemSuperiorSegViaFrente.Name = "nudMargemSuperiorSegViaFrente";
            this.nudMargemSuperiorSegViaFrente.Size = new System.Drawing.Size(56, 22);
            this.nudMargemSuperiorSegViaFrente.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(240, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Superior 2º Via";
            // 
            // nudMargemSuperiorSegViaVerso
            // 
            this.nudMargemSuperiorSegViaVerso.Location = new System.Drawing.Point(330, 18);
            this.nudMargemSuperiorSegViaVerso.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudMargemSuperiorSegViaVerso.Name = "nudMargemSuperiorSegViaVerso";
            this.nudMargemSuperiorSegViaVerso.Size = new System.Drawing.Size(56, 22);
            this.nudMargemSuperiorSegViaVerso.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(240, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Superior 2º Via";
            // 
            // FormImprimirCIPP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 619);
            this.Name = "FormImprimirCIPP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imprimir Certificado de Inspeção de Produtos Perigosos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImprimirCIPP_FormClosing);
            this.Load += new System.EventHandler(this.FormImprimirCIPP_Load);
            this.pnlRodape.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.grpMargensVerso.ResumeLayout(false);
            this.grpMargensVerso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSuperiorVerso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEsquerdaVerso)).EndInit();
            this.grpMargensFrente.ResumeLayout(false);
            this.grpMargensFrente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSuperiorFrente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEsquerdaFrente)).EndInit();
            this.tbcDocumentos.ResumeLayout(false);
            this.tabCIPPFrente.ResumeLayout(false);
            this.tabCIPPVerso.ResumeLayout(false);
            this.tabRNC.ResumeLayout(false);
            this.tabRNCVerso.ResumeLayout(false);
            this.tabRelatorio.ResumeLayout(false);
            this.tabSuplemento.ResumeLayout(false);
            this.tabReparo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemSuperiorSegViaFrente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemSuperiorSegViaVerso)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkSuplemento;
        private System.Windows.Forms.CheckBox chkRelatorio;
        private System.Windows.Forms.CheckBox chkCIPPFrente;
        private System.Windows.Forms.TabControl tbcDocumentos;
        private System.Windows.Forms.TabPage tabCIPPFrente;
        private System.Windows.Forms.TabPage tabRelatorio;
        private System.Windows.Forms.TabPage tabSuplemento;
        private System.Windows.Forms.TabPage tabCIPPVerso;
        private System.Windows.Forms.CheckBox chkCIPPVerso;
        private System.Windows.Forms.GroupBox grpMargensFrente;
        private System.Windows.Forms.NumericUpDown nudSuperiorFrente;
        private System.Windows.Forms.NumericUpDown nudEsquerdaFrente;
        private System.Windows.Forms.Label lblEsquerda;
        private System.Windows.Forms.Label lblSuperior;
        private System.Windows.Forms.GroupBox grpMargensVerso;
        private System.Windows.Forms.NumericUpDown nudSuperiorVerso;
        private System.Windows.Forms.NumericUpDown nudEsquerdaVerso;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.Button btnImprimirMascara;
        private System.Windows.Forms.CheckBox chkRNC;
        private System.Windows.Forms.CheckBox chkReparo;
        private System.Windows.Forms.TabPage tabRNC;
        private System.Windows.Forms.TabPage tabReparo;
        private System.Windows.Forms.TabPage tabRNCVerso;
        private System.Windows.Forms.CheckBox chkRNCVerso;
        private System.Windows.Forms.Button btnImprimir;
        private Microsoft.Reporting.WinForms.ReportViewer rptViewerCIPPFrente;
        private Microsoft.Reporting.WinForms.ReportViewer rptViewerCIPPVerso;
        private Microsoft.Reporting.WinForms.ReportViewer rptViewerRNCFrente;
        private Microsoft.Reporting.WinForms.ReportViewer rptViewerRNCVerso;
        private Microsoft.Reporting.WinForms.ReportViewer rptViewerRelatorioCIPP;
        private Microsoft.Reporting.WinForms.ReportViewer rptViewerSuplementoCIPP;
        private Microsoft.Reporting.WinForms.ReportViewer rptViewerReparoCIPP;
        private System.Windows.Forms.NumericUpDown nudMargemSuperiorSegViaFrente;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudMargemSuperiorSegViaVerso;
        private System.Windows.Forms.Label label4;
    }
}
