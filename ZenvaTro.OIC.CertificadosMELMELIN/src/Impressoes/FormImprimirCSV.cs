/*
 * Shows a certificate for one CSV inspection in an embedded report viewer and lets the user print
 * it. The constructor passes the inspection and the viewer's local report to RelatorioCSV, then
 * calls Viewer.Show. Load refreshes the viewer. Its rendering events toggle renderizado, which
 * gates the print button. Closing the form passes the same viewer to Viewer.Close.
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
	public class FormImprimirCSV : FormConfiguracao
	{
		private readonly InspecaoCSV _inspecao;
		/// <summary>
		/// Starts false and is reset at each RenderingBegin, so a click before the first render
		/// completes only shows the wait alert.
		/// </summary>
		private bool renderizado;
		private Button btnImprimir;
		private IContainer components = null;
		private TabPage tabCSV;
		private Microsoft.Reporting.WinForms.ReportViewer rptCSV;

		public FormImprimirCSV(InspecaoCSV inspecao)
			: base()
		{
			InitializeComponent();
			this.Icon = Tema.Instancia.Icone;
			this.btnImprimir.BackgroundImage = Tema.Instancia.FundoBotaoLogin;

			_inspecao = inspecao;

			MostraDocumentos();
		}

		private void MostraDocumentos()
		{
			var relatorio = new RelatorioCSV(_inspecao, this.rptCSV.LocalReport, false, false);

			Viewer.Show(this.rptCSV);
		}

		private void btnImprimir_Click(object sender, EventArgs e)
		{
			if (renderizado)
			{
				var continuar = Parametro.Instancia.MostrarContinuarImprimindo;

				// The loop always opens the print dialog once. When MostrarContinuarImprimindo is
				// false, continuar starts false and the loop exits after one pass; otherwise it
				// repeats until the user answers no.
				do
				{
					rptCSV.PrintDialog();
					if (continuar && !Dialogo.MostraPergunta("Continuar imprimindo?"))
					{
						continuar = false;
					}
				} while (continuar);
				// If the form was opened with ShowDialog, setting DialogResult closes it and
				// returns OK to the caller.
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				Dialogo.MostraAlerta("Por favor aguarde a geração da visualização.");
			}
		}

		private void FormImprimirCSV_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			Viewer.Close(this.rptCSV);
		}

		private void FormImprimirCSV_Load(object sender, EventArgs e)
		{
			this.rptCSV.RefreshReport();
		}

		private void rptCSV_RenderingBegin(object sender, CancelEventArgs e)
		{
			this.renderizado = false;
		}

		private void rptCSV_RenderingComplete(object sender, Microsoft.Reporting.WinForms.RenderingCompleteEventArgs e)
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
			this.tabCSV = new System.Windows.Forms.TabPage();
			this.rptCSV = new Microsoft.Reporting.WinForms.ReportViewer();
			this.pnlControles.SuspendLayout();
			this.pnlRodape.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.pnlCabecalho.SuspendLayout();
			this.pnlConteudo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.tabCSV.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitulo
			// 
			this.lblTitulo.Size = new System.Drawing.Size(752, 50);
			this.lblTitulo.Text = "5 - Imprimir Certificado de Segurança Veicular";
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
			this.tabControl1.Controls.Add(this.tabCSV);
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
			this.btnImprimir.Location = new System.Drawing.Point(610, 4);
			this.btnImprimir.Name = "btnImprimir";
			this.btnImprimir.Size = new System.Drawing.Size(135, 25);
			this.btnImprimir.TabIndex = 5;
			this.btnImprimir.Text = "&Imprimir";
			this.btnImprimir.UseVisualStyleBackColor = false;
			this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
			// 
			// tabCSV
			// 
			this.tabCSV.Controls.Add(this.rptCSV);
			this.tabCSV.Location = new System.Drawing.Point(4, 22);
			this.tabCSV.Name = "tabCSV";
			this.tabCSV.Size = new System.Drawing.Size(744, 395);
			this.tabCSV.TabIndex = 1;
			this.tabCSV.Text = "CSV";
			this.tabCSV.UseVisualStyleBackColor = true;
			// 
			// rptCSV
			// 
			this.rptCSV.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rptCSV.Location = new System.Drawing.Point(0, 0);
			this.rptCSV.Name = "rptCSV";
			this.rptCSV.ShowBackButton = false;
			this.rptCSV.ShowExportButton = false;
			this.rptCSV.ShowFindControls = false;
			this.rptCSV.ShowPrintButton = false;
			this.rptCSV.ShowRefreshButton = false;
			this.rptCSV.ShowStopButton = false;
			this.rptCSV.Size = new System.Drawing.Size(744, 395);
			this.rptCSV.TabIndex = 0;
			this.rptCSV.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptCSV_RenderingComplete);
			this.rptCSV.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.rptCSV_RenderingBegin);
			// 
			// FormImprimirCSV
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 619);
			this.Name = "FormImprimirCSV";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Imprimir Certificado de Segurança Veicular";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImprimirCSV_FormClosing);
			this.Load += new System.EventHandler(this.FormImprimirCSV_Load);
			this.pnlControles.ResumeLayout(false);
			this.pnlRodape.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.pnlCabecalho.ResumeLayout(false);
			this.pnlConteudo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.tabCSV.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
