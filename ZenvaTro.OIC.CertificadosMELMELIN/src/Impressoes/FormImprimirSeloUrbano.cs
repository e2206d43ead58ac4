/*
 * Collects the data for an urban accessibility seal: plate or chassis, CSV number, OIA name and
 * number, adaptation type, date and print margins. It previews the seal in a report viewer and
 * prints it. Fields start from Orgao and Parametro values, and the second constructor then
 * overwrites the date, plate and CSV. Visualizar validates the fields and builds the report with
 * the chosen margins. Imprimir proceeds only after rendering has completed; it then stores the
 * margins back into Parametro and calls its Alterar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;
using Microsoft.Reporting.WinForms;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    public partial class FormImprimirSeloUrbano : FormConsultaObjeto
    {
        /// <summary>
        /// Cleared by RenderingBegin and set by RenderingComplete; btnImprimir_Click refuses to
        /// print while it is false.
        /// </summary>
        private bool renderizado;

        public FormImprimirSeloUrbano()
        {
            this.InitializeComponent();
            this.Icon = Tema.Instancia.Icone;

            btnVisualizar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnImprimir.BackgroundImage = Tema.Instancia.FundoBotaoLogin;

            var nomeOIA = Orgao.Instancia.NomeFantasia;
            // Keeps at most 25 characters of the trade name. With the space and the number padded
            // to four digits, the text then fits the 30-character OIA box; for example, number 42
            // becomes "0042". Numbers longer than four digits are not cut.
            var nomeOIACortado = (nomeOIA.Length > 25) ? nomeOIA.Substring(0, 25) : nomeOIA;
            txtOIA.Text = string.Format("{0} {1}", nomeOIACortado, Orgao.Instancia.NumeroOIASV.ToString().PadLeft(4, '0'));

            // A null stored margin starts the spinner at 0.
            nudMargemEsquerda.Value = Parametro.Instancia.MargemEsquerdaSeloAcessibilidade ?? 0;
            nudMargemSuperior.Value = Parametro.Instancia.MargemSuperiorSeloAcessibilidade ?? 0;

            // Defaults to one year from today; the overload taking dataValidade replaces this
            // value.
            dtpDataInspecao.Value = DateTime.Now.AddYears(1);
        }

        /// <summary>
        /// Runs the parameterless constructor first, so these three values override its defaults.
        /// </summary>
        public FormImprimirSeloUrbano(DateTime dataValidade, string placa, string csv) : this()
        {
            dtpDataInspecao.Value = dataValidade;
            mskPlacaChassi.Text = placa;
            txtNumeroCSV.Text = csv;
        }
        
        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            double margemSuperior = (double)nudMargemSuperior.Value;
            double margemEsquerda = (double)nudMargemEsquerda.Value;

            bool algumCampoValido = true;

            // Every check runs even after one fails, so all empty fields get their error marks at
            // once, before the single alert.
            errorProvider1.Clear();

            if (mskPlacaChassi.Text.Trim() == string.Empty)
            {
                algumCampoValido = false;
                errorProvider1.SetError(mskPlacaChassi, "A placa ou chassi não está preenchido!");
            }

            if (txtNumeroCSV.Text.Trim() == string.Empty)
            {
                algumCampoValido = false;
                errorProvider1.SetError(txtNumeroCSV, "O número do CSV não está preenchido!");
            }

            if (txtOIA.Text.Trim() == string.Empty)
            {
                algumCampoValido = false;
                errorProvider1.SetError(txtOIA, "O campo nome e número do OIA / ETP não está preenchido!");
            }

            if (cmbTipoAdaptacao.Text.Trim() == string.Empty)
            {
                algumCampoValido = false;
                errorProvider1.SetError(cmbTipoAdaptacao, "O campo Adaptação de Acessibilidade " + "Tipo não está preenchido!");
            }

            if (algumCampoValido == false)
            {
                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
                
                return;
            }

            // The date is passed as the picker's short-format text, not as a DateTime, and the OIA
            // text is passed exactly as it appears in the box.
            RelatorioSeloUrbano relatorio = new RelatorioSeloUrbano(rptViewerUrbano, margemEsquerda, margemSuperior, string.Empty, dtpDataInspecao.Text, mskPlacaChassi.Text, txtNumeroCSV.Text, txtOIA.Text, cmbTipoAdaptacao.Text);

            // The same left and top margins used to build the report are passed to the viewer.
            Viewer.Show(rptViewerUrbano, margemEsquerda, 0, margemSuperior, 0);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (renderizado)
            {
                if (rptViewerUrbano.LocalReport == null)
                {
                    Dialogo.MostraInformacao("Visualização do selo não realizada!");
                }
                else
                {
                    // The margins are written to Parametro before the print dialog and persisted
                    // with Alterar after it, whatever the user chooses in the dialog.
                    Parametro.Instancia.MargemEsquerdaSeloAcessibilidade = nudMargemEsquerda.Value;
                    Parametro.Instancia.MargemSuperiorSeloAcessibilidade = nudMargemSuperior.Value;

                    rptViewerUrbano.PrintDialog();
                    Parametro.Instancia.Alterar();
                    DialogResult = DialogResult.OK;
                }
            }
            else
            {
                Dialogo.MostraAlerta("Por favor aguarde a geração da visualização.");
            }
        }

        private void FormImprimirSeloUrbano_FormClosing(object sender, FormClosingEventArgs e)
        {
            Viewer.Close(rptViewerUrbano);
        }

        private void FormImprimirSeloUrbano_Load(object sender, EventArgs e)
        {
            this.rptViewerUrbano.RefreshReport();
        }

        private void rptViewerUrbano_RenderingBegin(object sender, System.ComponentModel.CancelEventArgs e)
        {
            renderizado = false;
        }

        private void rptViewerUrbano_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            renderizado = true;
        }
    }
}
