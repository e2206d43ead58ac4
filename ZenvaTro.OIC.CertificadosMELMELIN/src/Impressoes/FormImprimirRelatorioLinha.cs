/*
 * Shows a RelatorioLinha inspection in a ReportViewer and prints it. The constructor stores the
 * inspection and calls MostraDocumentos, which hands the viewer's LocalReport and the inspection
 * to RelatorioLinhaInspecao and shows the viewer; Load then refreshes it. Printing waits for
 * renderizado, which the viewer's rendering events maintain. Closing the form passes the viewer to
 * Viewer.Close.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Cadastro;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Controles;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    public partial class FormImprimirRelatorioLinha : FormConfiguracao
    {
        #region Atributos

        readonly ZenvaTro.OIC.Negocio.RelatorioLinha _inspecao;

        /// <summary>
        /// Cleared on RenderingBegin and set on RenderingComplete; while it is false, including
        /// before the first render, the print button only shows an alert.
        /// </summary>
        private bool renderizado;

        #endregion



        #region Construtores

        public FormImprimirRelatorioLinha(ZenvaTro.OIC.Negocio.RelatorioLinha inspecao)
        {
            InitializeComponent();
            Icon = Tema.Instancia.Icone;
            btnImprimir.BackgroundImage = Tema.Instancia.FundoBotaoLogin;

            // Must be assigned before MostraDocumentos runs, because that method reads it.
            _inspecao = inspecao;

            MostraDocumentos();
        }

        #endregion



        #region Inicialização

        private void MostraDocumentos()
        {
            var relatorioInspecao = new RelatorioLinhaInspecao(localView.LocalReport, this._inspecao);
            
            Viewer.Show(localView);
        }

        #endregion



        #region Controles

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (renderizado)
            {
                // Prints at least once. When MostrarContinuarImprimindo is true, the user is asked
                // after each print and a no ends the loop; otherwise the loop ends after one
                // dialog.
                bool Continuar = Parametro.Instancia.MostrarContinuarImprimindo;
                do
                {
                    localView.PrintDialog();
                    if (Continuar && !Dialogo.MostraPergunta("Continuar imprimindo?"))
                    {
                        Continuar = false;
                    }

                } while (Continuar);
                // Set once printing stops, regardless of the print dialogs' results.
                DialogResult = DialogResult.OK;
            }
            else
            {
                Dialogo.MostraAlerta("Por favor aguarde a geração da visualização.");
            }
        }

        private void FormImprimirRelatorioLinha_FormClosing(object sender, FormClosingEventArgs e)
        {
            Viewer.Close(localView);
        }

        private void FormImprimirRelatorioLinha_Load(object sender, EventArgs e)
        {
            // Este método garante que a primeira página esteja renderizada mesmo que somente 
            // 1 página seja mostrada.
            localView.RefreshReport();
        }

        private void localView_RenderingBegin(object sender, System.ComponentModel.CancelEventArgs e)
        {
            renderizado = false;
        }

        private void localView_RenderingComplete(object sender, Microsoft.Reporting.WinForms.RenderingCompleteEventArgs e)
        {
            renderizado = true;
        }

        #endregion
    }
}
