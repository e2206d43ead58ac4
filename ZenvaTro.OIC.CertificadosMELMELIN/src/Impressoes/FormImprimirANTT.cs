/*
 * Shows the ANTT LIT report for one CSV inspection in a ReportViewer and prints it on request.
 * Each constructor stores one of two inspection kinds, fills the CSV number box and calls
 * Visualizar. Visualizar hands the viewer's LocalReport to RelatorioANTT and shows the viewer, and
 * Load then refreshes it. The renderizado flag, driven by the viewer's rendering events, gates
 * printing, and closing the form passes the viewer to Viewer.Close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Cadastro;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Controles;
using System.Windows;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    public partial class FormImprimirANTT : FormConsultaObjeto
    {
        #region Atributos

        /// <summary>
        /// Only one of these two is assigned, depending on which constructor ran; the other stays
        /// null, and Visualizar picks its report source from that.
        /// </summary>
        readonly ZenvaTro.OIC.Negocio.InspecaoCSV _csv;
        readonly ZenvaTro.OIC.Negocio.InspecaoCSVSerpro _csvSerpro;

        /// <summary>
        /// Starts false, is set by RenderingComplete and cleared again by each RenderingBegin, so a
        /// print click before the first render finishes only shows an alert.
        /// </summary>
        private bool renderizado;

        #endregion



        #region Construtores

        public FormImprimirANTT(ZenvaTro.OIC.Negocio.InspecaoCSV csv)
        {
            InitializeComponent();
            Icon = Tema.Instancia.Icone;
            btnVisualizar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnImprimir.BackgroundImage = Tema.Instancia.FundoBotaoLogin;

            // The plain inspection's number is turned into text with ToString, while the Serpro
            // constructor copies its number unchanged.
            txtNumeroCSV.Text = csv.NumeroCSV.ToString();
            _csv = csv;

            Visualizar();
        }

        public FormImprimirANTT(ZenvaTro.OIC.Negocio.InspecaoCSVSerpro csv)
        {
            InitializeComponent();
            Icon = Tema.Instancia.Icone;
            btnVisualizar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnImprimir.BackgroundImage = Tema.Instancia.FundoBotaoLogin;

            txtNumeroCSV.Text = csv.NumeroCSV;
            _csvSerpro = csv;

            Visualizar();
        }

        #endregion



        #region Controles

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            Visualizar();
        }

        private void Visualizar()
        {
            RelatorioANTT antt = null;

            // A non-null _csv is used first; otherwise the Serpro inspection stored by the other
            // constructor is used.
            if(_csv != null)
            {
                antt = new RelatorioANTT(_csv, rptAntt.LocalReport);
            }
            else
            {
                antt = new RelatorioANTT(_csvSerpro, rptAntt.LocalReport);
            }

            Viewer.Show(rptAntt);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (renderizado)
            {
                if (rptAntt.LocalReport == null)
                {
                    Dialogo.MostraInformacao("Visualização do LIT ANTT não realizada!");
                    return;
                }
                else
                {
                    // The print dialog's result is not checked, so the form reports OK once the
                    // dialog returns, whatever the user chose in it.
                    rptAntt.PrintDialog();
                    DialogResult = DialogResult.OK;
                }
            }
            else
            {
                Dialogo.MostraAlerta("Por favor aguarde a geração da visualização.");
            }
        }

        private void FormImprimirANTT_FormClosing(object sender, FormClosingEventArgs e)
        {

            Viewer.Close(rptAntt);
        }

        private void FormImprimirANTT_Load(object sender, EventArgs e)
        {
            // Este método garante que a primeira página esteja renderizada mesmo que somente 
            // 1 página seja mostrada.
            rptAntt.RefreshReport();
        }

        private void rptAntt_RenderingBegin(object sender, CancelEventArgs e)
        {
            renderizado = false;
        }

        private void rptAntt_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            renderizado = true;
        }

        #endregion
    }
}
