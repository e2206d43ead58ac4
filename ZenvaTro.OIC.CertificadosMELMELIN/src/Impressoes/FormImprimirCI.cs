/*
 * Shows the inspection report for one InspecaoCI in an embedded report viewer and lets the user
 * print it, optionally exporting it to PDF while the form is being built. The constructor loads
 * the report into the viewer and the Load handler refreshes it. The rendering events keep a flag
 * that the print button checks, so printing only starts once the viewer has finished rendering.
 * Closing the form hands the viewer to Viewer.Close.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;
using Microsoft.Reporting.WinForms;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    public partial class FormImprimirCI : FormConfiguracao
    {
        private readonly InspecaoCI _inspecao;
        /// <summary>
        /// Set to false when the viewer begins rendering and to true when it completes; while it is
        /// false, the print button only shows a wait message.
        /// </summary>
        private bool renderizado;

        public FormImprimirCI(InspecaoCI inspecao, bool exportar)
        {
            this.InitializeComponent();
            this.Icon = Tema.Instancia.Icone;

            btnImprimir.BackgroundImage = Tema.Instancia.FundoBotaoLogin;

            _inspecao = inspecao;

            this.MostraDocumentos();

            // Export runs only when the caller asks for it and the Parametro setting allows it. It
            // happens inside the constructor, after the report has been set up and before the
            // form's Load event.
            if (exportar && Parametro.Instancia.ExportarCI) ExportarPDF();
         }

        private void MostraDocumentos()
        {
            RelatorioCI relatorio = new RelatorioCI(_inspecao, rptViewerCI);

            Viewer.Show(rptViewerCI);
        }

        private void ExportarPDF()
        {
            string caminho = this.ObterCaminhoSalvarCertificado("Escolha a pasta para exportar o RI.");

            this.ExecutaMetodo("Exportando RI para PDF", () => RelatorioCI.Exportar(_inspecao, rptViewerCI, caminho));
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (renderizado)
            {
                bool imprimirMais = Parametro.Instancia.MostrarContinuarImprimindo;
                // This is a do-while, so the print dialog opens at least once. With
                // MostrarContinuarImprimindo off it opens exactly once; otherwise it reopens until
                // the user answers no.
                do
                {
                    rptViewerCI.PrintDialog();

                    if (imprimirMais && !Dialogo.MostraPergunta("Continuar imprimindo?"))
                    {
                        imprimirMais = false;
                    }
                } while (imprimirMais);
                
                DialogResult = DialogResult.OK;
            }
            else
            {
                Dialogo.MostraAlerta("Por favor aguarde a geração da visualização.");
            }
        }

        private void FormImprimirCI_FormClosing(object sender, FormClosingEventArgs e)
        {
            Viewer.Close(rptViewerCI);
        }

        private void FormImprimirCI_Load(object sender, EventArgs e)
        {
            this.rptViewerCI.RefreshReport();
        }

        private void rptViewerCI_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            renderizado = true;
        }

        private void rptViewerCI_RenderingBegin(object sender, System.ComponentModel.CancelEventArgs e)
        {
            renderizado = false;
        }
    }
}
