/*
 * Shows a technical inspection report for one LIT inspection in an embedded report viewer and
 * prints it on request. It is built either from an inspection the caller already holds or from an
 * inspection code that is loaded here. In both cases the inspection goes to RelatorioLIT with the
 * viewer, and Viewer.Show is called. Printing is refused until the viewer raises
 * RenderingComplete. Closing the form calls Viewer.Close on the same viewer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
	public class FormImprimirLIT : FormConfiguracao
	{
		private readonly InspecaoLIT _inspecao;
		/// <summary>
		/// Set false by RenderingBegin and true by RenderingComplete. Because it starts false,
		/// clicks made before the first render completes only produce the wait alert.
		/// </summary>
		private bool renderizado;
		private Button btnImprimir;
		private IContainer components = null;
		private TabPage tabLIT;
		private Microsoft.Reporting.WinForms.ReportViewer rptLIT;

		public FormImprimirLIT(InspecaoLIT inspecao)
			: base()
		{
			InitializeComponent();
			this.Icon = Tema.Instancia.Icone;
			this.btnImprimir.BackgroundImage = Tema.Instancia.FundoBotaoLogin;

			_inspecao = inspecao;

			MostraDocumentos();
		}

		public FormImprimirLIT(int codInspecao)
			: base()
		{
			InitializeComponent();
			this.Icon = Tema.Instancia.Icone;
			this.btnImprimir.BackgroundImage = Tema.Instancia.FundoBotaoLogin;

			// The inspection is fetched by its code and wrapped in a new InspecaoLIT. Photo data
			// is requested on it before MostraDocumentos hands it to the report.
			var servico = InspecaoLIT.Obter(codInspecao);
			_inspecao = new InspecaoLIT(servico);
			((Inspecao)_inspecao).ObterFotosBinarios();

			MostraDocumentos();
		}

		private void MostraDocumentos()
		{
			var relatorio = new RelatorioLIT(_inspecao, this.rptLIT);

			Viewer.Show(this.rptLIT);
		}

		private void btnImprimir_Click(object sender, EventArgs e)
		{
			if (renderizado)
			{
				var continuar = Parametro.Instancia.MostrarContinuarImprimindo;

				// When the parameter is off, the do-while prints once. When it is on, the loop
				// repeats until the user declines to continue.
				do
				{
					rptLIT.PrintDialog();
					if (continuar && !Dialogo.MostraPergunta("Continuar imprimindo?"))
					{
						continuar = false;
					}
				} while (continuar);
				// If the form was opened with ShowDialog, this closes it with OK after the last
				// print pass.
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				Dialogo.MostraAlerta("Por favor aguarde a geração da visualização.");
			}
		}

		private void FormImprimirLIT_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			Viewer.Close(this.rptLIT);
		}

		private void FormImprimirLIT_Load(object sender, EventArgs e)
		{
			this.rptLIT.RefreshReport();
		}

		private void rptLIT_RenderingBegin(object sender, CancelEventArgs e)
		{
			this.renderizado = false;
		}

		private void rptLIT_RenderingComplete(object sender, Microsoft.Reporting.WinForms.RenderingCompleteEventArgs e)
		{
			this.renderizado = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnImprimir = new System.Windows.Forms.Button();
			this.tabLIT = new System.Windows.Forms.TabPage();
			this.rptLIT = new Microsoft.Reporting.WinForms.ReportViewer();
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
			this.lblTitulo.Size = new System.Drawing.Size(752, 50);
			this.lblTitulo.Text = "5 - Imprimir Laudo de Inspeção Técnica";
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
			this.tabControl1.Controls.Add(this.tabLIT);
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
			// tabLIT
			// 
			this.tabLIT.Controls.Add(this.rptLIT);
			this.tabLIT.Location = new System.Drawing.Point(4, 22);
			this.tabLIT.Name = "tabLIT";
			this.tabLIT.Size = new System.Drawing.Size(744, 395);
			this.tabLIT.TabIndex = 0;
			this.tabLIT.Text = "LIT";
			this.tabLIT.UseVisualStyleBackColor = true;
			// 
			// rptLIT
			// 
			this.rptLIT.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rptLIT.Location = new System.Drawing.Point(0, 0);
			this.rptLIT.Name = "rptLIT";
			this.rptLIT.ShowBackButton = false;
			this.rptLIT.ShowContextMenu = false;
			this.rptLIT.ShowCredentialPrompts = false;
			this.rptLIT.ShowDocumentMapButton = false;
			this.rptLIT.ShowExportButton = false;
			this.rptLIT.ShowFindControls = false;
			this.rptLIT.ShowParameterPrompts = false;
			this.rptLIT.ShowPrintButton = false;
			this.rptLIT.ShowProgress = false;
			this.rptLIT.ShowPromptAreaButton = false;
			this.rptLIT.ShowRefreshButton = false;
			this.rptLIT.ShowStopButton = false;
			this.rptLIT.Size = new System.Drawing.Size(744, 395);
			this.rptLIT.TabIndex = 0;
			this.rptLIT.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptLIT_RenderingComplete);
			this.rptLIT.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.rptLIT_RenderingBegin);
			// 
			// FormImprimirLIT
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 619);
			this.Name = "FormImprimirLIT";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Imprimir Laudo de Inspeção Técnica";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImprimirLIT_FormClosing);
			this.Load += new System.EventHandler(this.FormImprimirLIT_Load);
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
	}
}
