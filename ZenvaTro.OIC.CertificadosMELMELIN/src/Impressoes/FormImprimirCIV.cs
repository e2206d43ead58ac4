/*
 * Shows and prints the documents of one vehicle inspection: the certificate front and back, the
 * inspection report, its supplement and a non-conformity report. The constructor runs
 * MostraDocumentos, which builds a RelatorioCIV bound to the five ReportViewer controls and
 * chooses the tabs, check boxes and margins from whether the inspection is conforming and whether
 * it has editions. The Atualizar button saves the margin fields into Parametro.Instancia and
 * rebuilds the documents. Printing opens one print dialog per checked document, and the mask
 * button writes the form series' Excel mask to a folder and passes that file to
 * ExecutarComandoWindows.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    public class FormImprimirCIV : Controles.Formularios.FormConsultaObjeto
    {
        /// <summary>
        /// Optional edition data passed to RelatorioCIV for the printed documents; the mask export
        /// passes null instead.
        /// </summary>
        private readonly InspecaoEdicao _edicao;
        /// <summary>
        /// The inspection being printed; its Conforme flag and Edicoes count decide which documents
        /// are offered.
        /// </summary>
        private readonly InspecaoCIV _inspecao;
        private CheckBox chkSuplemento;
        private CheckBox chkRelatorio;
        private CheckBox chkCIVFrente;
        private TabControl tbcDocumentos;
        private TabPage tabSuplemento;
        private TabPage tabCIVVerso;
        private CheckBox chkCIVVerso;
        private GroupBox grpMargensFrente;
        private NumericUpDown nudSuperiorFrente;
        private NumericUpDown nudEsquerdaFrente;
        private Label lblEsquerda;
        private Label lblSuperior;
        private GroupBox grpMargensVerso;
        private NumericUpDown nudSuperiorVerso;
        private NumericUpDown nudEsquerdaVerso;
        private Label label1;
        private Label label2;
        private Button btnAtualizar;
        private Button btnImprimir;
        private CheckBox chkRNC;
        private Label label3;
        private Button btnImprimirMascara;
        private TabPage tabCIVFrente;
        private Microsoft.Reporting.WinForms.ReportViewer rvVerso;
        private TabPage tabRNC;
        private Microsoft.Reporting.WinForms.ReportViewer rvRNC;
        private Microsoft.Reporting.WinForms.ReportViewer rvSuplemento;
        private Microsoft.Reporting.WinForms.ReportViewer rvFrente;
        private TabPage tabPage1;
        private Microsoft.Reporting.WinForms.ReportViewer rvInspecao;
        private NumericUpDown nudMargemTopoSegundaViaFrenteCIV;
        private Label label4;
        private NumericUpDown nudMargemTopoSegundaViaVersoCIV;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because MostraDocumentos reads and changes the
        /// designer-created controls, and both fields must be set before that call.
        /// </summary>
        public FormImprimirCIV(InspecaoCIV inspecao, InspecaoEdicao edicao)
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
        /// Called once from the constructor and again on each Atualizar click, so every run builds
        /// a new RelatorioCIV and resets check boxes and margins from the saved parameters.
        /// </summary>
        private void MostraDocumentos()
        {
            var cIV = new RelatorioCIV(_inspecao, _edicao)
                          {
                              Frente = rvFrente,
                              Verso = rvVerso,
                              RNC = rvRNC,
                              Suplemento = rvSuplemento,
                              Relatorio = rvInspecao
                          };
            // Report generation comes before the branch, so the viewers hold their reports before
            // Viewer.Show is called on them.
            cIV.GeraImpressao();

            // A conforming inspection gets the certificate front and back with editable margins
            // and no RNC tab.
            if (_inspecao.Conforme)
            {
                // The designer sets no Minimum or Maximum on these fields, so they keep the
                // NumericUpDown range 0 to 100; a saved parameter outside that range makes the
                // assignment throw ArgumentOutOfRangeException.
                nudEsquerdaFrente.Value = Parametro.Instancia.MargemEsquerdaCIVFrente;
                nudSuperiorFrente.Value = Parametro.Instancia.MargemSuperiorCIVFrente;
                nudEsquerdaVerso.Value = Parametro.Instancia.MargemEsquerdaCIVVerso;
                nudSuperiorVerso.Value = Parametro.Instancia.MargemSuperiorCIVVerso;
                nudMargemTopoSegundaViaFrenteCIV.Value = Parametro.Instancia.MargemTopoSegundaViaFrenteCIV;
                nudMargemTopoSegundaViaVersoCIV.Value = Parametro.Instancia.MargemTopoSegundaViaVersoCIV;

                chkCIVFrente.Checked = true;
                chkCIVVerso.Checked = true;
                chkRNC.Enabled = false;
                // NumericUpDown.Value is decimal, so the margins are cast to double for
                // Viewer.Show; the group boxes label them in millimetres.
                Viewer.Show(cIV.Frente, (double) nudEsquerdaFrente.Value, 0, (double) nudSuperiorFrente.Value, 0);
                Viewer.Show(cIV.Verso, (double) nudEsquerdaVerso.Value, 0, (double) nudSuperiorVerso.Value, 0);
                tbcDocumentos.TabPages.Remove(tabRNC);
            }
            else
            {
                {
                    // A non-conforming inspection prints only the RNC, so the margin controls and
                    // certificate check boxes are disabled and both certificate tabs are removed.
                    btnAtualizar.Enabled = false;
                    grpMargensFrente.Enabled = false;
                    grpMargensVerso.Enabled = false;
                    chkCIVFrente.Enabled = false;
                    chkCIVVerso.Enabled = false;
                    chkRNC.Checked = true;
                    tbcDocumentos.TabPages.Remove(tabCIVFrente);
                    tbcDocumentos.TabPages.Remove(tabCIVVerso);
                    Viewer.Show(cIV.RNC);
                }
            }

            chkRelatorio.Checked = true;
            Viewer.Show(cIV.Frente);
            Viewer.Show(cIV.Verso);
            Viewer.Show(cIV.Relatorio);

            // The supplement tab is kept only when the inspection has at least one edition; with
            // zero editions its check box is disabled and its tab is removed.
            if (_inspecao.Edicoes.Count > 0)
            {
                chkSuplemento.Checked = true;
                Viewer.Show(cIV.Suplemento);
            }
            else
            {
                {
                    chkSuplemento.Enabled = false;
                    tbcDocumentos.TabPages.Remove(tabSuplemento);
                }
            }
        }

        /// <summary>
        /// Repeats the whole set of print dialogs while the parameter asks for it and the user
        /// answers yes. With MostrarContinuarImprimindo false the loop body runs exactly once, and
        /// with it true it stops only on a "no" answer.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            bool continuarImprimindo = Parametro.Instancia.MostrarContinuarImprimindo;

            do
            {
                {
                    // Each checked document opens its own print dialog, in this fixed order:
                    // front, back, report, supplement, RNC.
                    if (chkCIVFrente.Checked)
                        rvFrente.PrintDialog();
                    if (chkCIVVerso.Checked)
                        rvVerso.PrintDialog();
                    if (chkRelatorio.Checked)
                        rvInspecao.PrintDialog();
                    if (chkSuplemento.Checked)
                        rvSuplemento.PrintDialog();
                    if (chkRNC.Checked)
                        rvRNC.PrintDialog();
                }

                if (continuarImprimindo && !Dialogo.MostraPergunta("Continuar imprimindo?"))
                {
                    {
                        continuarImprimindo = false;
                    }
                }
            } while (continuarImprimindo);

            DialogResult = DialogResult.OK;
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // The margins are copied to the shared parameter object before MostraDocumentos runs,
            // because that method reloads the fields from Parametro.Instancia; copying afterwards
            // would overwrite the user's edits.
            Parametro.Instancia.MargemEsquerdaCIVFrente = nudEsquerdaFrente.Value;
            Parametro.Instancia.MargemSuperiorCIVFrente = nudSuperiorFrente.Value;
            Parametro.Instancia.MargemEsquerdaCIVVerso = nudEsquerdaVerso.Value;
            Parametro.Instancia.MargemSuperiorCIVVerso = nudSuperiorVerso.Value;
            Parametro.Instancia.MargemTopoSegundaViaFrenteCIV = nudMargemTopoSegundaViaFrenteCIV.Value;
            Parametro.Instancia.MargemTopoSegundaViaVersoCIV = nudMargemTopoSegundaViaVersoCIV.Value;
            MostraDocumentos();

            // The parameters are persisted only after the documents are rebuilt, so an exception
            // in MostraDocumentos stops this handler before Alterar runs.
            Parametro.Instancia.Alterar();
        }

        private void FormImprimirCIV_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each of the five viewers is handed to Viewer.Close when the form closes, whether or
            // not its tab was removed.
            Viewer.Close(rvFrente);
            Viewer.Close(rvVerso);
            Viewer.Close(rvInspecao);
            Viewer.Close(rvSuplemento);

            Viewer.Close(rvRNC);
        }

        private void btnImprimirMascara_Click(object sender, EventArgs e)
        {
            // A null printed CIV number is looked up as series number 0.
            var formulario = SerieFormulario.ObterSerieFormulario(_inspecao.NumeroCIVImpresso ?? 0,
                                                                  TipoSerieFormulario.CertificadoInspecao);
            if (formulario == null)
            {
                Dialogo.MostraAlerta("Número do CIV não pertence a uma série de formulários cadastrada");
                return;
            }

            formulario.ObterMascara();

            if (formulario.Mascara == null || formulario.Mascara.Length == 0)
            {
                Dialogo.MostraAlerta("Série de Formulário não possui máscara de impressão em Excel");
                return;
            }

            // An empty or null folder means the user chose nothing, and the export stops without
            // writing a file.
            string pasta = ObterCaminhoSalvarMascara("Escolha a pasta para salvar a máscara");

            if (String.IsNullOrEmpty(pasta))
                return;

            // For printed number 1234 the file is "CIV-1234.xls" in the chosen folder; a null
            // number formats as empty, giving "CIV-.xls".
            string arquivo = Path.Combine(pasta, String.Format("CIV-{0}.xls", _inspecao.NumeroCIVImpresso));
            ExecutaMetodo("Gerando máscara", () =>
                                                 {
                                                     // An IOException from the write is rethrown as
                                                     // NegocioException with the same message; other
                                                     // exception types are not converted here.
                                                     try
                                                     {
                                                         File.WriteAllBytes(arquivo, formulario.Mascara);
                                                     }
                                                     catch (IOException erro)
                                                     {
                                                         throw new NegocioException(erro.Message);
                                                     }

                                                     // The mask is filled from the inspection alone,
                                                     // passing null for the edition.
                                                     var cIV = new RelatorioCIV(_inspecao, null);
                                                     cIV.GeraImpressaoMascara(arquivo);
                                                 });

            ExecutarComandoWindows(arquivo);
        }

        /// <summary>
        /// Each ReportViewer is refreshed on load so that all five reports, including those on
        /// removed tabs, are rendered.
        /// </summary>
        private void FormImprimirCIV_Load(object sender, EventArgs e)
        {
            rvVerso.RefreshReport();
            rvFrente.RefreshReport();
            rvRNC.RefreshReport();
            rvSuplemento.RefreshReport();
            rvInspecao.RefreshReport();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpMargensVerso = new System.Windows.Forms.GroupBox();
            this.nudMargemTopoSegundaViaVersoCIV = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudSuperiorVerso = new System.Windows.Forms.NumericUpDown();
            this.nudEsquerdaVerso = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grpMargensFrente = new System.Windows.Forms.GroupBox();
            this.nudMargemTopoSegundaViaFrenteCIV = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nudSuperiorFrente = new System.Windows.Forms.NumericUpDown();
            this.nudEsquerdaFrente = new System.Windows.Forms.NumericUpDown();
            this.lblEsquerda = new System.Windows.Forms.Label();
            this.lblSuperior = new System.Windows.Forms.Label();
            this.chkCIVVerso = new System.Windows.Forms.CheckBox();
            this.chkSuplemento = new System.Windows.Forms.CheckBox();
            this.chkRelatorio = new System.Windows.Forms.CheckBox();
            this.chkCIVFrente = new System.Windows.Forms.CheckBox();
            this.tbcDocumentos = new System.Windows.Forms.TabControl();
            this.tabCIVFrente = new System.Windows.Forms.TabPage();
            this.rvFrente = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tabCIVVerso = new System.Windows.Forms.TabPage();
            this.rvVerso = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.rvInspecao = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tabSuplemento = new System.Windows.Forms.TabPage();
            this.rvSuplemento = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tabRNC = new System.Windows.Forms.TabPage();
            this.rvRNC = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.chkRNC = new System.Windows.Forms.CheckBox();
            this.btnImprimirMascara = new System.Windows.Forms.Button();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.grpMargensVerso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemTopoSegundaViaVersoCIV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSuperiorVerso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEsquerdaVerso)).BeginInit();
            this.grpMargensFrente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemTopoSegundaViaFrenteCIV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSuperiorFrente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEsquerdaFrente)).BeginInit();
            this.tbcDocumentos.SuspendLayout();
            this.tabCIVFrente.SuspendLayout();
            this.tabCIVVerso.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabSuplemento.SuspendLayout();
            this.tabRNC.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(857, 50);
            this.lblTitulo.Text = "Imprimir Certificado de Inspeção Veicular";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnImprimirMascara);
            this.pnlRodape.Controls.Add(this.btnImprimir);
            this.pnlRodape.Location = new System.Drawing.Point(0, 471);
            this.pnlRodape.Size = new System.Drawing.Size(857, 33);
            this.pnlRodape.TabIndex = 1;
            // 
            // pnlDados
            // 
            this.pnlDados.Controls.Add(this.tbcDocumentos);
            this.pnlDados.Location = new System.Drawing.Point(0, 139);
            this.pnlDados.Size = new System.Drawing.Size(857, 332);
            this.pnlDados.TabIndex = 0;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.chkRNC);
            this.pnlFiltro.Controls.Add(this.btnAtualizar);
            this.pnlFiltro.Controls.Add(this.chkRelatorio);
            this.pnlFiltro.Controls.Add(this.chkCIVFrente);
            this.pnlFiltro.Controls.Add(this.chkSuplemento);
            this.pnlFiltro.Controls.Add(this.chkCIVVerso);
            this.pnlFiltro.Controls.Add(this.grpMargensFrente);
            this.pnlFiltro.Controls.Add(this.grpMargensVerso);
            this.pnlFiltro.Size = new System.Drawing.Size(857, 89);
            this.pnlFiltro.Controls.SetChildIndex(this.grpMargensVerso, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.grpMargensFrente, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkCIVVerso, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkSuplemento, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkCIVFrente, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkRelatorio, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnAtualizar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkRNC, 0);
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
            this.grpMargensVerso.Controls.Add(this.nudMargemTopoSegundaViaVersoCIV);
            this.grpMargensVerso.Controls.Add(this.label3);
            this.grpMargensVerso.Controls.Add(this.nudSuperiorVerso);
            this.grpMargensVerso.Controls.Add(this.nudEsquerdaVerso);
            this.grpMargensVerso.Controls.Add(this.label1);
            this.grpMargensVerso.Controls.Add(this.label2);
            this.grpMargensVerso.Location = new System.Drawing.Point(259, 8);
            this.grpMargensVerso.Name = "grpMargensVerso";
            this.grpMargensVerso.Size = new System.Drawing.Size(235, 72);
            this.grpMargensVerso.TabIndex = 4;
            this.grpMargensVerso.TabStop = false;
            this.grpMargensVerso.Text = "Margens - Verso (mm)";
            // 
            // nudMargemTopoSegundaViaVersoCIV
            // 
            this.nudMargemTopoSegundaViaVersoCIV.Location = new System.Drawing.Point(177, 44);
            this.nudMargemTopoSegundaViaVersoCIV.Name = "nudMargemTopoSegundaViaVersoCIV";
            this.nudMargemTopoSegundaViaVersoCIV.Size = new System.Drawing.Size(56, 22);
            this.nudMargemTopoSegundaViaVersoCIV.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(80, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Superior 2ª Folha";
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
            this.grpMargensFrente.Controls.Add(this.nudMargemTopoSegundaViaFrenteCIV);
            this.grpMargensFrente.Controls.Add(this.label4);
            this.grpMargensFrente.Controls.Add(this.nudSuperiorFrente);
            this.grpMargensFrente.Controls.Add(this.nudEsquerdaFrente);
            this.grpMargensFrente.Controls.Add(this.lblEsquerda);
            this.grpMargensFrente.Controls.Add(this.lblSuperior);
            this.grpMargensFrente.Location = new System.Drawing.Point(498, 8);
            this.grpMargensFrente.Name = "grpMargensFrente";
            this.grpMargensFrente.Size = new System.Drawing.Size(238, 72);
            this.grpMargensFrente.TabIndex = 5;
            this.grpMargensFrente.TabStop = false;
            this.grpMargensFrente.Text = "Margens - Frente (mm)";
            // 
            // nudMargemTopoSegundaViaFrenteCIV
            // 
            this.nudMargemTopoSegundaViaFrenteCIV.Location = new System.Drawing.Point(178, 44);
            this.nudMargemTopoSegundaViaFrenteCIV.Name = "nudMargemTopoSegundaViaFrenteCIV";
            this.nudMargemTopoSegundaViaFrenteCIV.Size = new System.Drawing.Size(56, 22);
            this.nudMargemTopoSegundaViaFrenteCIV.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(81, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Superior 2ª Folha";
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
            // chkCIVVerso
            // 
            this.chkCIVVerso.AutoSize = true;
            this.chkCIVVerso.Location = new System.Drawing.Point(15, 12);
            this.chkCIVVerso.Name = "chkCIVVerso";
            this.chkCIVVerso.Size = new System.Drawing.Size(74, 17);
            this.chkCIVVerso.TabIndex = 0;
            this.chkCIVVerso.Text = "CIV Verso";
            this.chkCIVVerso.UseVisualStyleBackColor = true;
            // 
            // chkSuplemento
            // 
            this.chkSuplemento.AutoSize = true;
            this.chkSuplemento.Location = new System.Drawing.Point(100, 33);
            this.chkSuplemento.Name = "chkSuplemento";
            this.chkSuplemento.Size = new System.Drawing.Size(155, 17);
            this.chkSuplemento.TabIndex = 3;
            this.chkSuplemento.Text = "Suplemento do Relatório";
            this.chkSuplemento.UseVisualStyleBackColor = true;
            // 
            // chkRelatorio
            // 
            this.chkRelatorio.AutoSize = true;
            this.chkRelatorio.Location = new System.Drawing.Point(100, 12);
            this.chkRelatorio.Name = "chkRelatorio";
            this.chkRelatorio.Size = new System.Drawing.Size(138, 17);
            this.chkRelatorio.TabIndex = 2;
            this.chkRelatorio.Text = "Relatório de Inspeção";
            this.chkRelatorio.UseVisualStyleBackColor = true;
            // 
            // chkCIVFrente
            // 
            this.chkCIVFrente.AutoSize = true;
            this.chkCIVFrente.Location = new System.Drawing.Point(15, 33);
            this.chkCIVFrente.Name = "chkCIVFrente";
            this.chkCIVFrente.Size = new System.Drawing.Size(79, 17);
            this.chkCIVFrente.TabIndex = 1;
            this.chkCIVFrente.Text = "CIV Frente";
            this.chkCIVFrente.UseVisualStyleBackColor = true;
            // 
            // tbcDocumentos
            // 
            this.tbcDocumentos.Controls.Add(this.tabCIVFrente);
            this.tbcDocumentos.Controls.Add(this.tabCIVVerso);
            this.tbcDocumentos.Controls.Add(this.tabPage1);
            this.tbcDocumentos.Controls.Add(this.tabSuplemento);
            this.tbcDocumentos.Controls.Add(this.tabRNC);
            this.tbcDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcDocumentos.Location = new System.Drawing.Point(0, 10);
            this.tbcDocumentos.Name = "tbcDocumentos";
            this.tbcDocumentos.SelectedIndex = 0;
            this.tbcDocumentos.Size = new System.Drawing.Size(857, 322);
            this.tbcDocumentos.TabIndex = 0;
            // 
            // tabCIVFrente
            // 
            this.tabCIVFrente.Controls.Add(this.rvFrente);
            this.tabCIVFrente.Location = new System.Drawing.Point(4, 22);
            this.tabCIVFrente.Name = "tabCIVFrente";
            this.tabCIVFrente.Padding = new System.Windows.Forms.Padding(3);
            this.tabCIVFrente.Size = new System.Drawing.Size(849, 296);
            this.tabCIVFrente.TabIndex = 3;
            this.tabCIVFrente.Text = "CIV Frente";
            this.tabCIVFrente.UseVisualStyleBackColor = true;
            // 
            // rvFrente
            // 
            this.rvFrente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvFrente.Location = new System.Drawing.Point(3, 3);
            this.rvFrente.Name = "rvFrente";
            this.rvFrente.Size = new System.Drawing.Size(843, 290);
            this.rvFrente.TabIndex = 1;
            // 
            // tabCIVVerso
            // 
            this.tabCIVVerso.Controls.Add(this.rvVerso);
            this.tabCIVVerso.Location = new System.Drawing.Point(4, 22);
            this.tabCIVVerso.Name = "tabCIVVerso";
            this.tabCIVVerso.Padding = new System.Windows.Forms.Padding(3);
            this.tabCIVVerso.Size = new System.Drawing.Size(849, 296);
            this.tabCIVVerso.TabIndex = 4;
            this.tabCIVVerso.Text = "CIV Verso";
            this.tabCIVVerso.UseVisualStyleBackColor = true;
            // 
            // rvVerso
            // 
            this.rvVerso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvVerso.Location = new System.Drawing.Point(3, 3);
            this.rvVerso.Name = "rvVerso";
            this.rvVerso.Size = new System.Drawing.Size(843, 290);
            this.rvVerso.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.rvInspecao);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(724, 143);
            this.tabPage1.TabIndex = 6;
            this.tabPage1.Text = "Relatório de Inspeção";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // rvInspecao
            // 
            this.rvInspecao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvInspecao.Location = new System.Drawing.Point(3, 3);
            this.rvInspecao.Name = "rvInspecao";
            this.rvInspecao.Size = new System.Drawing.Size(718, 137);
            this.rvInspecao.TabIndex = 1;
            // 
            // tabSuplemento
            // 
            this.tabSuplemento.Controls.Add(this.rvSuplemento);
            this.tabSuplemento.Location = new System.Drawing.Point(4, 22);
            this.tabSuplemento.Name = "tabSuplemento";
            this.tabSuplemento.Padding = new System.Windows.Forms.Padding(3);
            this.tabSuplemento.Size = new System.Drawing.Size(724, 143);
            this.tabSuplemento.TabIndex = 2;
            this.tabSuplemento.Text = "Suplemento de Relatório de Inspeção";
            this.tabSuplemento.UseVisualStyleBackColor = true;
            // 
            // rvSuplemento
            // 
            this.rvSuplemento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvSuplemento.Location = new System.Drawing.Point(3, 3);
            this.rvSuplemento.Name = "rvSuplemento";
            this.rvSuplemento.Size = new System.Drawing.Size(718, 137);
            this.rvSuplemento.TabIndex = 0;
            // 
            // tabRNC
            // 
            this.tabRNC.Controls.Add(this.rvRNC);
            this.tabRNC.Location = new System.Drawing.Point(4, 22);
            this.tabRNC.Name = "tabRNC";
            this.tabRNC.Padding = new System.Windows.Forms.Padding(3);
            this.tabRNC.Size = new System.Drawing.Size(724, 143);
            this.tabRNC.TabIndex = 5;
            this.tabRNC.Text = "RNC";
            this.tabRNC.UseVisualStyleBackColor = true;
            // 
            // rvRNC
            // 
            this.rvRNC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvRNC.Location = new System.Drawing.Point(3, 3);
            this.rvRNC.Name = "rvRNC";
            this.rvRNC.Size = new System.Drawing.Size(718, 137);
            this.rvRNC.TabIndex = 0;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.BackColor = System.Drawing.Color.DimGray;
            this.btnAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizar.ForeColor = System.Drawing.Color.White;
            this.btnAtualizar.Location = new System.Drawing.Point(742, 24);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(100, 25);
            this.btnAtualizar.TabIndex = 6;
            this.btnAtualizar.Text = "&Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = false;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackColor = System.Drawing.Color.DimGray;
            this.btnImprimir.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Location = new System.Drawing.Point(577, 4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(135, 25);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // chkRNC
            // 
            this.chkRNC.AutoSize = true;
            this.chkRNC.Location = new System.Drawing.Point(15, 55);
            this.chkRNC.Name = "chkRNC";
            this.chkRNC.Size = new System.Drawing.Size(48, 17);
            this.chkRNC.TabIndex = 7;
            this.chkRNC.Text = "RNC";
            this.chkRNC.UseVisualStyleBackColor = true;
            // 
            // btnImprimirMascara
            // 
            this.btnImprimirMascara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimirMascara.BackColor = System.Drawing.Color.DimGray;
            this.btnImprimirMascara.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnImprimirMascara.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimirMascara.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimirMascara.ForeColor = System.Drawing.Color.White;
            this.btnImprimirMascara.Location = new System.Drawing.Point(718, 4);
            this.btnImprimirMascara.Name = "btnImprimirMascara";
            this.btnImprimirMascara.Size = new System.Drawing.Size(135, 25);
            this.btnImprimirMascara.TabIndex = 1;
            this.btnImprimirMascara.Text = "&Imprimir Máscara";
            this.btnImprimirMascara.UseVisualStyleBackColor = false;
            this.btnImprimirMascara.Click += new System.EventHandler(this.btnImprimirMascara_Click);
            // 
            // FormImprimirCIV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 619);
            this.Name = "FormImprimirCIV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "5 - Imprimir Certificado de Inspeção Veicular";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImprimirCIV_FormClosing);
            this.Load += new System.EventHandler(this.FormImprimirCIV_Load);
            this.pnlRodape.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.grpMargensVerso.ResumeLayout(false);
            this.grpMargensVerso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemTopoSegundaViaVersoCIV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSuperiorVerso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEsquerdaVerso)).EndInit();
            this.grpMargensFrente.ResumeLayout(false);
            this.grpMargensFrente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemTopoSegundaViaFrenteCIV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSuperiorFrente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEsquerdaFrente)).EndInit();
            this.tbcDocumentos.ResumeLayout(false);
            this.tabCIVFrente.ResumeLayout(false);
            this.tabCIVVerso.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabSuplemento.ResumeLayout(false);
            this.tabRNC.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
