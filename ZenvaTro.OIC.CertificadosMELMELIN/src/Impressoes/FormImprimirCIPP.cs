/*
 * Previews and prints the documents of one inspection through seven report viewers, and exports an
 * Excel mask for it. The constructor stores the inspection and edition, then MostraDocumentos has
 * RelatorioCIPP fill every viewer and shows only the ones that apply. RNC front, RNC back and the
 * inspection report always show; the CIPP front and back show only for a conforming inspection,
 * the repair report only for a reform, and the supplement only when editions exist. All seven
 * viewers share the two rendering handlers, so the renderizado flag gates printing. Atualizar
 * writes the margin boxes back to Parametro, redraws and saves them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    public partial class FormImprimirCIPP : FormConsultaObjeto
    {
        private readonly InspecaoEdicao _edicao;
        private readonly InspecaoCIPP _inspecao;
        /// <summary>
        /// Set by whichever viewer last began or finished rendering; printing is refused while it
        /// is false.
        /// </summary>
        private bool renderizado;

        /// <summary>
        /// InitializeComponent must run first because every later line touches designer controls;
        /// MostraDocumentos runs here, before Load refreshes the viewers.
        /// </summary>
        public FormImprimirCIPP(InspecaoCIPP inspecao, InspecaoEdicao edicao)
        {
            InitializeComponent();
            Icon = Tema.Instancia.Icone;
            _inspecao = inspecao;
            _edicao = edicao;
            btnAtualizar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnImprimir.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnImprimirMascara.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            MostraDocumentos();
        }

        /// <summary>
        /// Also called again by Atualizar, so it rebuilds the reports from the current Parametro
        /// values each time.
        /// </summary>
        private void MostraDocumentos()
        {
            var relatorio = new RelatorioCIPP(rptViewerCIPPFrente, rptViewerCIPPVerso, rptViewerRelatorioCIPP,
                rptViewerReparoCIPP, rptViewerRNCFrente, rptViewerRNCVerso, rptViewerSuplementoCIPP, _inspecao,
                _edicao);
            relatorio.GerarImpressao();

            // Margin controls and CIPP pages exist only for a conforming inspection; otherwise
            // they are disabled and the CIPP tabs are removed.
            if (_inspecao.Conforme)
            {
                // Unset margins fall back to 0 mm.
                nudEsquerdaFrente.Value = Parametro.Instancia.MargemEsquerdaCIPPFrente ?? 0M;
                nudSuperiorFrente.Value = Parametro.Instancia.MargemSuperiorCIPPFrente ?? 0M;

                nudEsquerdaVerso.Value = Parametro.Instancia.MargemEsquerdaCIPPVerso ?? 0M;
                nudSuperiorVerso.Value = Parametro.Instancia.MargemSuperiorCIPPVerso ?? 0M;

                // These boxes have a Maximum of 50, and NumericUpDown.Value throws
                // ArgumentOutOfRangeException for a stored value outside the box's range.
                nudMargemSuperiorSegViaFrente.Value = Parametro.Instancia.MargemSuperiorSegundaViaFrenteCIPP;
                nudMargemSuperiorSegViaVerso.Value = Parametro.Instancia.MargemSuperiorSegundaViaVersoCIPP;

                chkCIPPFrente.Checked = true;
                chkCIPPVerso.Checked = true;
                // Passes the left and top margins from the boxes, with zero in the other two
                // positions.
                Viewer.Show(rptViewerCIPPFrente, (double) nudEsquerdaFrente.Value, 0,
                    (double) nudSuperiorFrente.Value, 0);

                Viewer.Show(rptViewerCIPPVerso, (double) nudEsquerdaVerso.Value, 0,
                    (double) nudSuperiorVerso.Value, 0);
            }
            else
            {
                btnAtualizar.Enabled = false;
                grpMargensFrente.Enabled = false;
                grpMargensVerso.Enabled = false;
                chkCIPPFrente.Enabled = false;
                chkCIPPVerso.Enabled = false;
                tbcDocumentos.TabPages.Remove(tabCIPPFrente);
                tbcDocumentos.TabPages.Remove(tabCIPPVerso);
            }

            // These three documents are always preselected and shown, whatever the inspection's
            // state.
            chkRNC.Checked = true;
            Viewer.Show(rptViewerRNCFrente);

            chkRNCVerso.Checked = true;
            Viewer.Show(rptViewerRNCVerso);

            chkRelatorio.Checked = true;
            Viewer.Show(rptViewerRelatorioCIPP);

            if (_inspecao.Reforma)
            {
                chkReparo.Checked = true;
                Viewer.Show(rptViewerReparoCIPP);
            }
            else
            {
                chkReparo.Enabled = false;
                tbcDocumentos.TabPages.Remove(tabReparo);
            }

            // The supplement applies only when the inspection has at least one edition.
            if (_inspecao.Edicoes.Count > 0)
            {
                chkSuplemento.Checked = true;
                Viewer.Show(rptViewerSuplementoCIPP);
            }
            else
            {
                chkSuplemento.Enabled = false;
                tbcDocumentos.TabPages.Remove(tabSuplemento);
            }
        }

        /// <summary>
        /// Opens one print dialog per checked document, in a fixed order.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (renderizado)
            {
                // The loop runs at least once and repeats only while this parameter is on and the
                // user answers yes. For example, with the parameter off, each checked document is
                // printed once.
                var continuaImprimindo = Parametro.Instancia.MostrarContinuarImprimindo;
                do
                {
                    if (chkCIPPFrente.Checked) rptViewerCIPPFrente.PrintDialog();
                    if (chkCIPPVerso.Checked) rptViewerCIPPVerso.PrintDialog();
                    if (chkRNC.Checked) rptViewerRNCFrente.PrintDialog();
                    if (chkRNCVerso.Checked) rptViewerRNCVerso.PrintDialog();
                    if (chkRelatorio.Checked) rptViewerRelatorioCIPP.PrintDialog();
                    if (chkSuplemento.Checked) rptViewerSuplementoCIPP.PrintDialog();
                    if (chkReparo.Checked) rptViewerReparoCIPP.PrintDialog();

                    if (continuaImprimindo &&
                        !Dialogo.MostraPergunta("Continuar imprimindo?"))
                    {
                        continuaImprimindo = false;
                    }
                } while (continuaImprimindo);
                // Setting DialogResult closes the modal form after printing.
                DialogResult = DialogResult.OK;
            }
            else
                Dialogo.MostraAlerta("Por favor aguarde a geração da visualização.");
        }

        /// <summary>
        /// Saves the margins first because MostraDocumentos reads them from Parametro, and only
        /// then persists them with Alterar.
        /// </summary>
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            Parametro.Instancia.MargemEsquerdaCIPPFrente = nudEsquerdaFrente.Value;
            Parametro.Instancia.MargemSuperiorCIPPFrente = nudSuperiorFrente.Value;

            Parametro.Instancia.MargemEsquerdaCIPPVerso = nudEsquerdaVerso.Value;
            Parametro.Instancia.MargemSuperiorCIPPVerso = nudSuperiorVerso.Value;

            // Math.Round on a decimal rounds halves to even, so 12.5 becomes 12 and 13.5 becomes
            // 14.
            Parametro.Instancia.MargemSuperiorSegundaViaFrenteCIPP = Convert.ToInt32(Math.Round(nudMargemSuperiorSegViaFrente.Value));
            Parametro.Instancia.MargemSuperiorSegundaViaVersoCIPP = Convert.ToInt32(Math.Round(nudMargemSuperiorSegViaVerso.Value));

            MostraDocumentos();
            Parametro.Instancia.Alterar();
        }

        /// <summary>
        /// Closes each viewer through Viewer as the form closes.
        /// </summary>
        private void FormImprimirCIPP_FormClosing(object sender, FormClosingEventArgs e)
        {
            Viewer.Close(rptViewerCIPPFrente);
            Viewer.Close(rptViewerCIPPVerso);
            Viewer.Close(rptViewerRelatorioCIPP);
            Viewer.Close(rptViewerSuplementoCIPP);
            Viewer.Close(rptViewerRNCFrente);
            Viewer.Close(rptViewerRNCVerso);
            Viewer.Close(rptViewerReparoCIPP);
        }

        /// <summary>
        /// Looks up the form series by CIPP number, using 0 when there is no number, then writes
        /// its Excel mask to a chosen folder and fills it.
        /// </summary>
        private void btnImprimirMascara_Click(object sender, EventArgs e)
        {
            var serieFormulario = SerieFormulario.ObterSerieFormulario(_inspecao.NumeroCIPP ?? 0,
                TipoSerieFormulario.CIPP);
            if (serieFormulario == null)
            {
                Dialogo.MostraAlerta(
                    "Número do CIPP não pertence a uma série de formulários cadastrada");
                return;
            }

            // Loads the mask bytes into the series before they are checked below.
            serieFormulario.ObterMascara();

            if (serieFormulario.Mascara == null ||
                serieFormulario.Mascara.Length == 0)
            {
                Dialogo.MostraAlerta(
                    "Série de Formulário não possui máscara de impressão em Excel");
                return;
            }

            var pasta = ObterCaminhoSalvarMascara("Escolha a pasta para salvar a máscara");
            if (!String.IsNullOrEmpty(pasta))
            {
                // For example, CIPP number 1234 gives "CIPP-1234.xls" inside the chosen folder.
                var arquivo = System.IO.Path.Combine(pasta, String.Format("CIPP-{0}.xls",
                    _inspecao.NumeroCIPP ?? 0));

                // The file write and the mask fill run inside ExecutaMetodo under the "Gerando
                // máscara" caption.
                ExecutaMetodo("Gerando máscara",
                    delegate
                    {
                        try
                        {
                            System.IO.File.WriteAllBytes(arquivo, serieFormulario.Mascara);
                        }
                        catch (System.IO.IOException exc)
                        {
                            // IOException is rethrown as NegocioException with the same message.
                            throw new NegocioException(exc.Message);
                        }

                        // A new RelatorioCIPP is built with a null edition for the mask.
                        var relatorio = new RelatorioCIPP(rptViewerCIPPFrente, rptViewerCIPPVerso, rptViewerRelatorioCIPP,
                            rptViewerReparoCIPP, rptViewerRNCFrente, rptViewerRNCVerso,
                            rptViewerSuplementoCIPP, _inspecao, null);
                        relatorio.GeraImpressaoMascara(arquivo);
                    });

                // Opens the written file through Windows, then closes the form with OK.
                ExecutarComandoWindows(arquivo);
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Refreshing every viewer on Load starts rendering, which raises the shared events that
        /// drive renderizado.
        /// </summary>
        private void FormImprimirCIPP_Load(object sender, EventArgs e)
        {
            rptViewerCIPPFrente.RefreshReport();
            rptViewerCIPPVerso.RefreshReport();
            rptViewerRNCFrente.RefreshReport();
            rptViewerRNCVerso.RefreshReport();
            rptViewerRelatorioCIPP.RefreshReport();
            rptViewerSuplementoCIPP.RefreshReport();
            rptViewerReparoCIPP.RefreshReport();
        }

        /// <summary>
        /// Handles RenderingBegin for all seven viewers, not only the CIPP front.
        /// </summary>
        private void rptViewerCIPPFrente_RenderingBegin(object sender, CancelEventArgs e)
        {
            renderizado = false;
        }

        /// <summary>
        /// Handles RenderingComplete for all seven viewers, so one completion re-enables printing.
        /// </summary>
        private void rptViewerCIPPFrente_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            renderizado = true;
        }
    }
}
