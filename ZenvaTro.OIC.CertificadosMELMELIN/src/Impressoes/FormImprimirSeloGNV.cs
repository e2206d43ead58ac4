/*
 * Previews and prints the GNV seal. The constructor fills the fields from the caller's values, the
 * body's name and number, and the margins saved in Parametro. Visualizar checks the two required
 * fields, loads the report into the viewer and shows it with the margins. Imprimir runs only once
 * the viewer has finished a render; it then saves the margins and prints. The renderizado flag,
 * switched by the viewer's rendering events, links the two buttons, and closing the form releases
 * the viewer through Viewer.Close.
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

namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    /// <summary>
    /// Impressão do selo GNV, aberta pelas telas de cadastro do CSV depois de salvo, com a validade,
    /// a placa (ou chassi), o instalador e os números de série do redutor e dos cilindros.
    /// </summary>
    public class FormImprimirSeloGNV : FormConsultaObjeto
    {
        #region Fields

        /// <summary>
        /// Set false when a render begins and true when it completes; Imprimir refuses to print
        /// while it is false.
        /// </summary>
        private bool renderizado = false;
        private Button btnImprimir;
        private Button btnVisualizar;
        private DateTimePicker dtpDataValidade;
        private MaskedTextBox mskPlacaChassi;
        private TextBox txtNumeroCSV;
        private TextBox txtOIA;
        private TextBox txtInstalador;
        private TextBox txtSerieCilindros;
        private TextBox txtSerieRedutor;
        private NumericUpDown nudMargemEsquerda;
        private NumericUpDown nudMargemSuperior;
        private ReportViewer rptViewerGnv;

        #endregion Fields

        #region Constructors

        public FormImprimirSeloGNV(DateTime dataValidade, string placaChassi, string instalador,
            string serieRedutor, string serieCilindros)
        {
            this.InitializeComponent();

            this.Icon = Tema.Instancia.Icone;
            btnVisualizar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnImprimir.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            // Como nos selos de acessibilidade: até 25 caracteres do nome, um espaço e o número com
            // quatro dígitos, dentro dos 30 de txtOIA.
            string nomeFantasia = Orgao.Instancia.NomeFantasia;
            // For example, a 40-character name keeps its first 25 characters and number 7 becomes
            // "0007", giving 30 characters in all.
            string nomeAux = nomeFantasia.Length > 25 ? nomeFantasia.Substring(0, 25) : nomeFantasia;
            txtOIA.Text = string.Format("{0} {1}", nomeAux, Orgao.Instancia.NumeroOIASV.ToString().PadLeft(4, '0'));
            // ?? 0 applies when no margin has been saved yet; the value must lie within the
            // control's Minimum and Maximum, or the assignment throws ArgumentOutOfRangeException.
            nudMargemEsquerda.Value = Parametro.Instancia.MargemEsquerdaSeloGNV ?? 0;
            nudMargemSuperior.Value = Parametro.Instancia.MargemSuperiorSeloGNV ?? 0;

            dtpDataValidade.Value = dataValidade;
            mskPlacaChassi.Text = placaChassi;
            txtInstalador.Text = instalador;
            txtSerieRedutor.Text = serieRedutor;
            txtSerieCilindros.Text = serieCilindros;
        }

        #endregion Constructors

        #region Methods

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            double margemSuperior = (double)nudMargemSuperior.Value;
            double margemEsquerda = (double)nudMargemEsquerda.Value;

            bool preenchimentoOk = true;

            // Marks from an earlier attempt are cleared, so only the errors found now are shown.
            errorProvider1.Clear();

            if (mskPlacaChassi.Text.Trim() == string.Empty)
            {
                preenchimentoOk = false;
                errorProvider1.SetError(mskPlacaChassi, "A placa ou chassi não está preenchido!");
            }

            if (txtOIA.Text.Trim() == string.Empty)
            {
                preenchimentoOk = false;
                errorProvider1.SetError(txtOIA, "O campo nome e número do OIA / ETP não está preenchido!");
            }

            if (!preenchimentoOk)
            {
                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
            }
            else
            {
                // The date goes in as the picker's Short-format text, not as a DateTime; every
                // other value is the raw text of its field.
                RelatorioSeloGNV relatorio = new RelatorioSeloGNV(rptViewerGnv, margemEsquerda, margemSuperior,
                    dtpDataValidade.Text, mskPlacaChassi.Text, txtNumeroCSV.Text, txtOIA.Text, txtInstalador.Text,
                    txtSerieCilindros.Text, txtSerieRedutor.Text);

                // Shows the viewer using the same margins that were given to the report.
                Viewer.Show(rptViewerGnv, margemEsquerda, 0, margemSuperior, 0);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (renderizado)
            {
                // The margins are stored before the print dialog and persisted by Alterar after
                // it; the dialog's result is not checked, so they are kept and the form closes
                // with OK even when printing is cancelled.
                Parametro.Instancia.MargemEsquerdaSeloGNV = nudMargemEsquerda.Value;
                Parametro.Instancia.MargemSuperiorSeloGNV = nudMargemSuperior.Value;

                rptViewerGnv.PrintDialog();
                Parametro.Instancia.Alterar();
                DialogResult = DialogResult.OK;
            }
            else
            {
                Dialogo.MostraAlerta("Por favor aguarde a geração da visualização.");
            }
        }

        private void FormImprimirSeloGNV_FormClosing(object sender, FormClosingEventArgs e)
        {
            Viewer.Close(rptViewerGnv);
        }

        private void FormImprimirSeloGNV_Load(object sender, EventArgs e)
        {
            // Renders the viewer once when the form loads, which fires the rendering events that
            // drive renderizado.
            rptViewerGnv.RefreshReport();
        }

        private void rptViewerGnv_RenderingBegin(object sender, CancelEventArgs e)
        {
            renderizado = false;
        }

        private void rptViewerGnv_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            renderizado = true;
        }

        /// <summary>
        /// Builds the controls in code; the campo helper places each label at its column and each
        /// control 115 pixels to its right, rows 32 pixels apart, with the control 5 pixels above
        /// the label's top, so row 3 puts the label at y 116 and the control at y 111.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtpDataValidade = new DateTimePicker { Format = DateTimePickerFormat.Short };
            this.mskPlacaChassi = new MaskedTextBox { Mask = ">AAAAAAAAAAAAAAAAAAAAA", ResetOnPrompt = false, ResetOnSpace = false };
            this.txtNumeroCSV = new TextBox { MaxLength = 12 };
            this.txtOIA = new TextBox { MaxLength = 30 };
            this.txtInstalador = new TextBox();
            this.txtSerieCilindros = new TextBox();
            this.txtSerieRedutor = new TextBox();
            this.nudMargemEsquerda = new NumericUpDown { DecimalPlaces = 2 };
            this.nudMargemSuperior = new NumericUpDown { DecimalPlaces = 2 };
            this.btnVisualizar = new Button { Name = "btnVisualizar", Text = "&Visualizar" };
            this.btnImprimir = new Button { Name = "btnImprimir", Text = "&Imprimir" };
            this.rptViewerGnv = new ReportViewer { Name = "rptViewerGnv", Dock = DockStyle.Fill };
            this.pnlFiltro.SuspendLayout();
            this.SuspendLayout();

            this.lblTitulo.Text = "5 - Imprimir Selo GNV";

            // Rótulo à esquerda de cada campo, em duas colunas de linhas de 32 pixels.
            Action<string, Control, int, int, int> campo = (rotulo, controle, x, linha, largura) =>
            {
                this.pnlFiltro.Controls.Add(new Label { Text = rotulo, AutoSize = true, Location = new System.Drawing.Point(x, 20 + 32 * linha) });
                controle.Location = new System.Drawing.Point(x + 115, 15 + 32 * linha);
                controle.Width = largura;
                this.pnlFiltro.Controls.Add(controle);
            };
            campo("* Data de Validade:", this.dtpDataValidade, 15, 0, 104);
            campo("* Placa ou Chassi:", this.mskPlacaChassi, 265, 0, 131);
            campo("Nº CSV:", this.txtNumeroCSV, 15, 1, 104);
            campo("* Nome e Nº do OIA:", this.txtOIA, 265, 1, 261);
            campo("Instalador:", this.txtInstalador, 15, 2, 411);
            campo("Série Cilindros:", this.txtSerieCilindros, 15, 3, 104);
            campo("Série Redutores:", this.txtSerieRedutor, 265, 3, 131);
            campo("Margem Esquerda:", this.nudMargemEsquerda, 15, 4, 62);
            campo("Margem Superior:", this.nudMargemSuperior, 265, 4, 62);
            this.btnVisualizar.SetBounds(512, 142, 135, 25);
            this.btnVisualizar.Click += new EventHandler(this.btnVisualizar_Click);
            this.pnlFiltro.Controls.Add(this.btnVisualizar);
            this.pnlFiltro.Height = 180;

            this.btnImprimir.SetBounds(532, 4, 135, 25);
            this.btnImprimir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
            this.pnlRodape.Controls.Add(this.btnImprimir);

            this.rptViewerGnv.RenderingBegin += new CancelEventHandler(this.rptViewerGnv_RenderingBegin);
            this.rptViewerGnv.RenderingComplete += new RenderingCompleteEventHandler(this.rptViewerGnv_RenderingComplete);
            this.pnlDados.Controls.Add(this.rptViewerGnv);

            this.ClientSize = new System.Drawing.Size(710, 733);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImprimirSeloGNV";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Imprimir Selo GNV";
            this.FormClosing += new FormClosingEventHandler(this.FormImprimirSeloGNV_FormClosing);
            this.Load += new EventHandler(this.FormImprimirSeloGNV_Load);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Methods
    }
}
