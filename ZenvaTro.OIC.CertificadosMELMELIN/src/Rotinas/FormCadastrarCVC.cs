/*
 * Windows Forms screen where an operator completes and issues a vehicle characteristics
 * certificate (CVC) from inspection data passed in by a constructor, together with one of two CSV
 * sources. On Load, Inicializa wraps that data in a single InspecaoCVC held in _inspecao, binds
 * the controls to it through three binding sources, and starts a nonconformity check whose start
 * and end callbacks update the requirements panel. A timer then refreshes the remaining time and
 * the visibility of the DETRAN send button every 1.5 s. Every tab change and both save buttons
 * first copy the owner control into _inspecao. Saving locally validates with relaxed rules and
 * closes; sending to DETRAN validates fully, needs a biometric technician, closes the form and
 * then writes the returned PDF.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Autenticacao;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Controles.Formularios.Rotinas;
using ZenvaTro.OIC.Controles.Formularios.Util;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.CertificadosMELMELIN.Properties;
using ZenvaTro.OIC.Relatorios;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Uteis.exception;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Negocio;
using Enums = ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    /// <summary>
    /// The class does not declare errorProvider1, tabControl1, toolTip2, pnlControles, pnlRodape,
    /// pnlCabecalho, pnlConteudo or lblTitulo, nor the helpers ExecutaMetodo, RodaThreadControles,
    /// ColoreCampos, AlteraRotuloRequisito and AlteraIconeRequisito. They come from
    /// FormConfiguracao, which this class extends.
    /// </summary>
    public class FormCadastrarCVC : FormConfiguracao
    {
        #region Campos

        /// <summary>
        /// Set only by the first constructor. InicializaObjeto tests it for null to choose between
        /// the two CSV sources, so the second constructor's path depends on it staying null.
        /// </summary>
        private readonly InspecaoCSV _csv;
        /// <summary>
        /// Created inside RodaThreadControles in ConfigurarAutoCompletar. Both save paths check it
        /// for null before calling Atualizar.
        /// </summary>
        private AutoCompletar _autoCompletar;
        /// <summary>
        /// False until Inicializa has bound the controls. While it is false, AcrescentarObservacao
        /// ignores observation selections.
        /// </summary>
        private bool _carregou;
        /// <summary>
        /// Becomes true in FormClosing and is never reset, so a nonconformity result that arrives
        /// afterwards is dropped.
        /// </summary>
        private bool _fechou;
        /// <summary>
        /// The inspection being edited. It is null from construction until InicializaObjeto runs
        /// during Load. The binding sources, the validations and the save paths all read from it.
        /// </summary>
        private InspecaoCVC _inspecao;
        /// <summary>
        /// Passed in by both constructors. InicializaObjeto loads it with CarregaObjeto and wraps
        /// it in _inspecao. ValidarIdentificacaoVeiculo reads the plate and chassis from this field
        /// directly.
        /// </summary>
        private readonly InspecaoMovelCSV _inspecaoMovel;
        /// <summary>
        /// Set only by the second constructor and read only when _csv is null.
        /// </summary>
        private readonly InspecaoCSVSerpro _csvSerpro;
        /// <summary>
        /// Optional certificate number from the first constructor. Null keeps whatever NumeroCSV
        /// CopiarCSV produced.
        /// </summary>
        private int? _numeroCSV;
        /// <summary>
        /// Certificate number as text from the second constructor. InicializaObjeto parses it into
        /// NumeroCSV.
        /// </summary>
        private string _numeroCSVSerpro;
        /// <summary>
        /// The tab shown before the current one. It starts null, so the first visit to the preview
        /// tab loads the tests from the tree.
        /// </summary>
        private TabPage _ultimaTabVisitada;
        /// <summary>
        /// Responsible technician authenticated by fingerprint for the DETRAN send. LimpaControles
        /// clears it, and a failed send keeps it so the next attempt can reuse it.
        /// </summary>
        private Usuario _usuarioBiometria;
        /// <summary>
        /// Created on the first successful preview and reused for later ones.
        /// </summary>
        private Controles.Web.BrowserControl _browserControl;
        /// <summary>
        /// Defaults to false, and the first constructor never sets it. Only a true value is pushed
        /// into the inspection.
        /// </summary>
        private bool _inspecaoForaDaBahia;

        #endregion

        #region FormCadastrarCVC

        /// <summary>
        /// Builds the controls and stores the arguments. The inspection object is built later,
        /// during Load, so nothing here reads or changes the data.
        /// </summary>
        public FormCadastrarCVC(InspecaoMovelCSV inspecaoMovel, InspecaoCSV csv, int? numeroCSV)
        {
            InitializeComponent();
            _inspecaoMovel = inspecaoMovel;
            _csv = csv;
            _numeroCSV = numeroCSV;
        }

        /// <summary>
        /// This overload leaves _csv null and keeps its data in _csvSerpro. InicializaObjeto then takes the
        /// branch that parses _numeroCSVSerpro.
        /// </summary>
        public FormCadastrarCVC(InspecaoMovelCSV inspecaoMovel, InspecaoCSVSerpro csv, string numeroCSV, bool inspecaoForaDaBahia = false)
        {
            InitializeComponent();
            _inspecaoMovel = inspecaoMovel;
            _csvSerpro = csv;
            _numeroCSVSerpro = numeroCSV;
            _inspecaoForaDaBahia = inspecaoForaDaBahia;
        }

        #endregion

        #region Controles

        /// <summary>
        /// Disposing the components container also releases the binding sources and timerAlertas,
        /// because they were created inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Inicializa builds and binds the inspection first. EnviaAceite is then reset to false,
        /// and SalvarDETRAN later passes EnviaAceite into the send.
        /// </summary>
        private void FormCadastrarCVC_Load(object sender, EventArgs e)
        {
            Inicializa();
            FormPadrao.EnviaAceite = false;

            FocarPrimeiroCampo();
        }

        private void FormCadastrarCVC_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped before closing so MostraAlertas does not run against a form
            // being torn down.
            timerAlertas.Stop();
            _fechou = true;
        }

        #endregion

        #region Interface

        /// <summary>
        /// Each decimal built from four ints carries its scale in bits 16–23 of the last one.
        /// 131072 is scale 2, so {99999,0,0,131072} is 999.99 and {1,0,0,131072} is 0.01. 196608 is
        /// scale 3, so nudComprimento steps by 0.001 up to 999.99.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsInspecao = new System.Windows.Forms.BindingSource(this.components);
            this.bsVeiculo = new System.Windows.Forms.BindingSource(this.components);
            this.btnSalvarLocalmente = new System.Windows.Forms.Button();
            this.btnSalvarUGC = new System.Windows.Forms.Button();
            this.cmbObservacao = new System.Windows.Forms.ComboBox();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.txtNF = new System.Windows.Forms.TextBox();
            this.txtOS = new System.Windows.Forms.TextBox();
            this.btnOS = new System.Windows.Forms.Button();
            this.lblMarca = new System.Windows.Forms.Label();
            this.cmbCarrocaria = new System.Windows.Forms.ComboBox();
            this.cmbUFVeiculo = new System.Windows.Forms.ComboBox();
            this.cmbCombustivel = new System.Windows.Forms.ComboBox();
            this.cmbTipoVeiculo = new System.Windows.Forms.ComboBox();
            this.cmbEspecie = new System.Windows.Forms.ComboBox();
            this.cmbCor = new System.Windows.Forms.ComboBox();
            this.nudCapacidadeCarga = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudTara = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudPBT = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudCMT = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudPassageiros = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudCilindradas = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudPotencia = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudAnoModelo = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudAnoFabricacao = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.pctDianteira = new System.Windows.Forms.PictureBox();
            this.bsInspecaoMovel = new System.Windows.Forms.BindingSource(this.components);
            this.pctTraseira = new System.Windows.Forms.PictureBox();
            this.pctPanoramica = new System.Windows.Forms.PictureBox();
            this.lblRequisitos = new System.Windows.Forms.Label();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.lblInspecaoAnterior = new System.Windows.Forms.Label();
            this.tbpVeiculo = new System.Windows.Forms.TabPage();
            this.grpIdentificacao = new System.Windows.Forms.GroupBox();
            this.pnlIdentificacao = new System.Windows.Forms.TableLayoutPanel();
            this.lblIdentificacao = new System.Windows.Forms.Label();
            this.btnCorrigirPlaca = new System.Windows.Forms.Button();
            this.btnCorrigirChassi = new System.Windows.Forms.Button();
            this.btnConsultarBIN = new System.Windows.Forms.Button();
            this.grpVeiculo = new System.Windows.Forms.GroupBox();
            this.chkInspecaoForaDaBahia = new System.Windows.Forms.CheckBox();
            this.btnCalcularCapacidadeCarga = new System.Windows.Forms.Button();
            this.lblChassi = new System.Windows.Forms.Label();
            this.txtPlaca = new System.Windows.Forms.Label();
            this.nudEixos = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudComprimento = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.lblDadosOriginais = new System.Windows.Forms.Label();
            this.lblConsultaBIN = new System.Windows.Forms.Label();
            this.tbpProprietario = new System.Windows.Forms.TabPage();
            this.grpCVC = new System.Windows.Forms.GroupBox();
            this.txtNumeroCSV = new System.Windows.Forms.TextBox();
            this.grpOS = new System.Windows.Forms.GroupBox();
            this.lblOS = new System.Windows.Forms.Label();
            this.grpProprietario = new System.Windows.Forms.GroupBox();
            this.tbpInconformidade = new System.Windows.Forms.TabPage();
            this.arvoreTeste1 = new ZenvaTro.OIC.Controles.Controles.ArvoreTeste();
            this.tbpVisualizacao = new System.Windows.Forms.TabPage();
            this.wbVisualizacaoCVC = new System.Windows.Forms.WebBrowser();
            this.tbpDadosEspecificos = new System.Windows.Forms.TabPage();
            this.timerAlertas = new System.Windows.Forms.Timer(this.components);
            this.pnlRequisitosAnalise = new System.Windows.Forms.Panel();
            this.pnlRequisitos = new System.Windows.Forms.Panel();
            this.btnAutenticarInspetor = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblRotuloRT = new System.Windows.Forms.Label();
            this.lblRotuloInspetor = new System.Windows.Forms.Label();
            this.lblNomeRT = new System.Windows.Forms.Label();
            this.lblNomeInspetor = new System.Windows.Forms.Label();
            this.lblEnvioDETRAN = new System.Windows.Forms.Label();
            this.lblValidacaoVeiculo = new System.Windows.Forms.Label();
            this.lblNaoConformidade = new System.Windows.Forms.Label();
            this.lblTempoExcedido = new System.Windows.Forms.Label();
            this.lblTempoRestante = new System.Windows.Forms.Label();
            this.pctTempoRestante = new System.Windows.Forms.PictureBox();
            this.lblCreditos = new System.Windows.Forms.Label();
            this.proprietario1 = new ZenvaTro.OIC.Controles.Controles.Proprietario();
            System.Windows.Forms.Label lblObservacao = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblNF = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMarcaModelo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCapacidadePassageiros = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCapacidadeCarga = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCarrocaria = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblAnoFabricacao = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblAnoModelo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblUFVeiculo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblPotencia = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCilindradas = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblTara = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblPBT = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCMT = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCombustivel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblTipoVeiculo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblEspecie = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCor = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblRotuloDataInspecao = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblDataInspecao = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblAdicionarObservacao = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblNumeroCSV = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblComprimento = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblEixos = new System.Windows.Forms.Label();
            System.Windows.Forms.Label txtChassi = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblPlaca = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblInspecaoForaDaBahia = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.pnlControles.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            this.tbpVeiculo.SuspendLayout();
            this.grpIdentificacao.SuspendLayout();
            this.pnlIdentificacao.SuspendLayout();
            this.grpVeiculo.SuspendLayout();
            this.tbpProprietario.SuspendLayout();
            this.grpCVC.SuspendLayout();
            this.grpOS.SuspendLayout();
            this.grpProprietario.SuspendLayout();
            this.tbpInconformidade.SuspendLayout();
            this.tbpVisualizacao.SuspendLayout();
            this.pnlRequisitosAnalise.SuspendLayout();
            this.pnlRequisitos.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.bsInspecao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCapacidadeCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPBT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCMT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPassageiros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCilindradas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoFabricacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDianteira)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInspecaoMovel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTraseira)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanoramica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEixos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudComprimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTempoRestante)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitulo.Size = new System.Drawing.Size(627, 50);
            this.lblTitulo.Text = "4 - Cadastro de Cert. Verificação de Características (CVC)";
            // 
            // pnlControles
            // 
            this.pnlControles.Controls.Add(this.pnlRequisitosAnalise);
            this.pnlControles.Size = new System.Drawing.Size(968, 523);
            this.pnlControles.TabIndex = 1;
            this.pnlControles.Controls.SetChildIndex(this.pnlRequisitosAnalise, 0);
            this.pnlControles.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnSalvarLocalmente);
            this.pnlRodape.Controls.Add(this.lblInspecaoAnterior);
            this.pnlRodape.Controls.Add(this.lblObrigatorio);
            this.pnlRodape.Controls.Add(this.btnSalvarUGC);
            this.pnlRodape.Location = new System.Drawing.Point(0, 573);
            this.pnlRodape.Size = new System.Drawing.Size(968, 33);
            this.pnlRodape.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbpVeiculo);
            this.tabControl1.Controls.Add(this.tbpProprietario);
            this.tabControl1.Controls.Add(this.tbpInconformidade);
            this.tabControl1.Controls.Add(this.tbpVisualizacao);
            this.tabControl1.Size = new System.Drawing.Size(752, 523);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tbcInspecao_SelectedIndexChanged);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Controls.Add(this.lblCreditos);
            this.pnlCabecalho.Controls.Add(this.lblTempoRestante);
            this.pnlCabecalho.Controls.Add(this.pctTempoRestante);
            this.pnlCabecalho.Size = new System.Drawing.Size(968, 50);
            this.pnlCabecalho.TabIndex = 0;
            this.pnlCabecalho.Controls.SetChildIndex(this.lblTitulo, 0);
            this.pnlCabecalho.Controls.SetChildIndex(this.pctTempoRestante, 0);
            this.pnlCabecalho.Controls.SetChildIndex(this.lblTempoRestante, 0);
            this.pnlCabecalho.Controls.SetChildIndex(this.lblCreditos, 0);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(968, 606);
            // 
            // bsInspecao
            // 
            this.bsInspecao.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoCVC);
            // 
            // bsVeiculo
            // 
            this.bsVeiculo.AllowNew = false;
            this.bsVeiculo.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoVeiculo);
            // 
            // btnSalvarLocalmente
            // 
            this.btnSalvarLocalmente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvarLocalmente.BackColor = System.Drawing.Color.DimGray;
            this.btnSalvarLocalmente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvarLocalmente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvarLocalmente.ForeColor = System.Drawing.Color.White;
            this.btnSalvarLocalmente.Location = new System.Drawing.Point(650, 2);
            this.btnSalvarLocalmente.Name = "btnSalvarLocalmente";
            this.btnSalvarLocalmente.Size = new System.Drawing.Size(156, 28);
            this.btnSalvarLocalmente.TabIndex = 3;
            this.btnSalvarLocalmente.Text = "Salvar &Localmente";
            this.toolTip2.SetToolTip(this.btnSalvarLocalmente, "Salva os dados informados localmente. A UGC e o DENATRAN não recebem os dados.");
            this.btnSalvarLocalmente.UseVisualStyleBackColor = false;
            this.btnSalvarLocalmente.Click += new System.EventHandler(this.btnSalvarLocalmente_Click);
            // 
            // btnSalvarUGC
            // 
            this.btnSalvarUGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvarUGC.BackColor = System.Drawing.Color.DimGray;
            this.btnSalvarUGC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvarUGC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvarUGC.ForeColor = System.Drawing.Color.White;
            this.btnSalvarUGC.Location = new System.Drawing.Point(812, 2);
            this.btnSalvarUGC.Name = "btnSalvarUGC";
            this.btnSalvarUGC.Size = new System.Drawing.Size(156, 28);
            this.btnSalvarUGC.TabIndex = 2;
            this.btnSalvarUGC.Text = "Salvar &DETRAN";
            this.toolTip2.SetToolTip(this.btnSalvarUGC, "Salva os dados informados na UGC e DENATRAN.");
            this.btnSalvarUGC.UseVisualStyleBackColor = false;
            this.btnSalvarUGC.Click += new System.EventHandler(this.btnSalvarDENATRAN_Click);
            // 
            // cmbObservacao
            // 
            this.cmbObservacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbObservacao.FormattingEnabled = true;
            this.cmbObservacao.Location = new System.Drawing.Point(125, 74);
            this.cmbObservacao.Name = "cmbObservacao";
            this.cmbObservacao.Size = new System.Drawing.Size(524, 21);
            this.cmbObservacao.TabIndex = 5;
            this.toolTip2.SetToolTip(this.cmbObservacao, "Adiciona a observação selecionada no final do campo Observação.");
            this.cmbObservacao.SelectedIndexChanged += new System.EventHandler(this.cmbObservacao_SelectedIndexChanged);
            // 
            // txtObservacao
            // 
            this.txtObservacao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtObservacao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtObservacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "Observacao", true));
            this.txtObservacao.Location = new System.Drawing.Point(125, 99);
            this.txtObservacao.MaxLength = 2000;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(524, 106);
            this.txtObservacao.TabIndex = 7;
            this.toolTip2.SetToolTip(this.txtObservacao, "Registros de outros dados relevantes.");
            // 
            // txtNF
            // 
            this.txtNF.BackColor = System.Drawing.SystemColors.Window;
            this.txtNF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "NumeroNF", true));
            this.txtNF.ForeColor = System.Drawing.Color.Black;
            this.txtNF.Location = new System.Drawing.Point(415, 18);
            this.txtNF.MaxLength = 30;
            this.txtNF.Name = "txtNF";
            this.txtNF.Size = new System.Drawing.Size(232, 22);
            this.txtNF.TabIndex = 4;
            this.toolTip2.SetToolTip(this.txtNF, "Número da nota fiscal do serviço de inspeção.");
            // 
            // txtOS
            // 
            this.txtOS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "NumeroOS", true));
            this.txtOS.Location = new System.Drawing.Point(124, 18);
            this.txtOS.MaxLength = 30;
            this.txtOS.Name = "txtOS";
            this.txtOS.Size = new System.Drawing.Size(163, 22);
            this.txtOS.TabIndex = 1;
            this.toolTip2.SetToolTip(this.txtOS, "Número da ordem de serviço.");
            // 
            // btnOS
            // 
            this.btnOS.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
            this.btnOS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnOS.FlatAppearance.BorderSize = 0;
            this.btnOS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOS.Location = new System.Drawing.Point(293, 18);
            this.btnOS.Name = "btnOS";
            this.btnOS.Size = new System.Drawing.Size(22, 22);
            this.btnOS.TabIndex = 2;
            this.toolTip2.SetToolTip(this.btnOS, "Buscar dados da Ordem de Serviço do Módulo Administrativo.");
            this.btnOS.UseVisualStyleBackColor = true;
            this.btnOS.Click += new System.EventHandler(this.btnBuscarOS_Click);
            // 
            // lblMarca
            // 
            this.lblMarca.AutoSize = true;
            this.lblMarca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVeiculo, "Marca", true));
            this.lblMarca.Location = new System.Drawing.Point(157, 55);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(80, 13);
            this.lblMarca.TabIndex = 5;
            this.lblMarca.Text = "marca/modelo";
            this.toolTip2.SetToolTip(this.lblMarca, "Marca e modelo do veículo., retornada pela BIN");
            // 
            // cmbCarrocaria
            // 
            this.cmbCarrocaria.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Carrocaria", true));
            this.cmbCarrocaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCarrocaria.DropDownWidth = 270;
            this.cmbCarrocaria.FormattingEnabled = true;
            this.cmbCarrocaria.Location = new System.Drawing.Point(157, 105);
            this.cmbCarrocaria.Name = "cmbCarrocaria";
            this.cmbCarrocaria.Size = new System.Drawing.Size(180, 21);
            this.cmbCarrocaria.TabIndex = 13;
            this.toolTip2.SetToolTip(this.cmbCarrocaria, "Tipo de estrutura que envolve o veículo e que, geralmente, define a sua forma.");
            // 
            // cmbUFVeiculo
            // 
            this.cmbUFVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "UF", true));
            this.cmbUFVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUFVeiculo.FormattingEnabled = true;
            this.cmbUFVeiculo.Location = new System.Drawing.Point(510, 134);
            this.cmbUFVeiculo.Name = "cmbUFVeiculo";
            this.cmbUFVeiculo.Size = new System.Drawing.Size(74, 21);
            this.cmbUFVeiculo.TabIndex = 19;
            this.toolTip2.SetToolTip(this.cmbUFVeiculo, "Estado onde o veículo foi emplacado.");
            // 
            // cmbCombustivel
            // 
            this.cmbCombustivel.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Combustivel", true));
            this.cmbCombustivel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCombustivel.FormattingEnabled = true;
            this.cmbCombustivel.Location = new System.Drawing.Point(510, 105);
            this.cmbCombustivel.Name = "cmbCombustivel";
            this.cmbCombustivel.Size = new System.Drawing.Size(180, 21);
            this.cmbCombustivel.TabIndex = 15;
            this.toolTip2.SetToolTip(this.cmbCombustivel, "Combustível do veículo.");
            // 
            // cmbTipoVeiculo
            // 
            this.cmbTipoVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Tipo", true));
            this.cmbTipoVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoVeiculo.FormattingEnabled = true;
            this.cmbTipoVeiculo.Location = new System.Drawing.Point(510, 76);
            this.cmbTipoVeiculo.Name = "cmbTipoVeiculo";
            this.cmbTipoVeiculo.Size = new System.Drawing.Size(180, 21);
            this.cmbTipoVeiculo.TabIndex = 11;
            this.toolTip2.SetToolTip(this.cmbTipoVeiculo, "Tipo do veículo. Ex.: Automóvel, ônibus, moto ...");
            // 
            // cmbEspecie
            // 
            this.cmbEspecie.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Especie", true));
            this.cmbEspecie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEspecie.FormattingEnabled = true;
            this.cmbEspecie.Location = new System.Drawing.Point(157, 76);
            this.cmbEspecie.Name = "cmbEspecie";
            this.cmbEspecie.Size = new System.Drawing.Size(180, 21);
            this.cmbEspecie.TabIndex = 9;
            this.toolTip2.SetToolTip(this.cmbEspecie, "Espécie do veículo.");
            // 
            // cmbCor
            // 
            this.cmbCor.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Cor", true));
            this.cmbCor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCor.FormattingEnabled = true;
            this.cmbCor.Location = new System.Drawing.Point(157, 134);
            this.cmbCor.Name = "cmbCor";
            this.cmbCor.Size = new System.Drawing.Size(180, 21);
            this.cmbCor.TabIndex = 17;
            this.toolTip2.SetToolTip(this.cmbCor, "Cor predominante do veículo.");
            // 
            // nudCapacidadeCarga
            // 
            this.nudCapacidadeCarga.AutoSelect = true;
            this.nudCapacidadeCarga.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "CapacidadeCarga", true));
            this.nudCapacidadeCarga.DecimalPlaces = 2;
            this.nudCapacidadeCarga.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudCapacidadeCarga.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseOver;
            this.nudCapacidadeCarga.Location = new System.Drawing.Point(157, 283);
            this.nudCapacidadeCarga.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.nudCapacidadeCarga.Name = "nudCapacidadeCarga";
            this.nudCapacidadeCarga.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Always;
            this.nudCapacidadeCarga.Size = new System.Drawing.Size(74, 22);
            this.nudCapacidadeCarga.TabIndex = 37;
            this.toolTip2.SetToolTip(this.nudCapacidadeCarga, "A carga útil máxima incluindo o condutor e os passageiros que o veículo pode transportar, ");
            // 
            // nudTara
            // 
            this.nudTara.AutoSelect = true;
            this.nudTara.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "Tara", true));
            this.nudTara.DecimalPlaces = 2;
            this.nudTara.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTara.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseOver;
            this.nudTara.Location = new System.Drawing.Point(510, 253);
            this.nudTara.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.nudTara.Name = "nudTara";
            this.nudTara.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Always;
            this.nudTara.Size = new System.Drawing.Size(74, 22);
            this.nudTara.TabIndex = 35;
            this.toolTip2.SetToolTip(this.nudTara, "Peso próprio do veículo, acrescido dos pesos da carroçaria e equipamento, ");
            // 
            // nudPBT
            // 
            this.nudPBT.AutoSelect = true;
            this.nudPBT.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "PBT", true));
            this.nudPBT.DecimalPlaces = 2;
            this.nudPBT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudPBT.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseOver;
            this.nudPBT.Location = new System.Drawing.Point(157, 253);
            this.nudPBT.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.nudPBT.Name = "nudPBT";
            this.nudPBT.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Always;
            this.nudPBT.Size = new System.Drawing.Size(74, 22);
            this.nudPBT.TabIndex = 33;
            this.toolTip2.SetToolTip(this.nudPBT, "É o peso máximo que o veículo pode transmitir ao pavimento, ");
            // 
            // nudCMT
            // 
            this.nudCMT.AutoSelect = true;
            this.nudCMT.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "CMT", true));
            this.nudCMT.DecimalPlaces = 2;
            this.nudCMT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudCMT.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseOver;
            this.nudCMT.Location = new System.Drawing.Point(510, 223);
            this.nudCMT.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.nudCMT.Name = "nudCMT";
            this.nudCMT.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Always;
            this.nudCMT.Size = new System.Drawing.Size(74, 22);
            this.nudCMT.TabIndex = 31;
            this.toolTip2.SetToolTip(this.nudCMT, "Máximo peso que a unidade de tração é capaz de tracionar, ");
            // 
            // nudPassageiros
            // 
            this.nudPassageiros.AutoSelect = true;
            this.nudPassageiros.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "CapacidadePassageiros", true));
            this.nudPassageiros.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseOver;
            this.nudPassageiros.Location = new System.Drawing.Point(157, 223);
            this.nudPassageiros.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudPassageiros.Name = "nudPassageiros";
            this.nudPassageiros.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Always;
            this.nudPassageiros.Size = new System.Drawing.Size(74, 22);
            this.nudPassageiros.TabIndex = 29;
            this.toolTip2.SetToolTip(this.nudPassageiros, "Quantidade máxima de passageiros que o veículo pode transportar.");
            // 
            // nudCilindradas
            // 
            this.nudCilindradas.AutoSelect = true;
            this.nudCilindradas.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "Cilindradas", true));
            this.nudCilindradas.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseOver;
            this.nudCilindradas.Location = new System.Drawing.Point(157, 193);
            this.nudCilindradas.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudCilindradas.Name = "nudCilindradas";
            this.nudCilindradas.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Always;
            this.nudCilindradas.Size = new System.Drawing.Size(74, 22);
            this.nudCilindradas.TabIndex = 25;
            this.toolTip2.SetToolTip(this.nudCilindradas, "Quantidade de cilindradas do veículo.");
            // 
            // nudPotencia
            // 
            this.nudPotencia.AutoSelect = true;
            this.nudPotencia.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "Potencia", true));
            this.nudPotencia.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseOver;
            this.nudPotencia.Location = new System.Drawing.Point(510, 193);
            this.nudPotencia.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudPotencia.Name = "nudPotencia";
            this.nudPotencia.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Always;
            this.nudPotencia.Size = new System.Drawing.Size(74, 22);
            this.nudPotencia.TabIndex = 27;
            this.toolTip2.SetToolTip(this.nudPotencia, "Potência do veículo medida em cavalos.");
            // 
            // nudAnoModelo
            // 
            this.nudAnoModelo.AutoSelect = true;
            this.nudAnoModelo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "AnoModelo", true));
            this.nudAnoModelo.Location = new System.Drawing.Point(510, 163);
            this.nudAnoModelo.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudAnoModelo.Name = "nudAnoModelo";
            this.nudAnoModelo.Size = new System.Drawing.Size(74, 22);
            this.nudAnoModelo.TabIndex = 23;
            this.toolTip2.SetToolTip(this.nudAnoModelo, "Ano do modelo do veículo.");
            // 
            // nudAnoFabricacao
            // 
            this.nudAnoFabricacao.AutoSelect = true;
            this.nudAnoFabricacao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "AnoFabricacao", true));
            this.nudAnoFabricacao.Location = new System.Drawing.Point(157, 163);
            this.nudAnoFabricacao.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudAnoFabricacao.Name = "nudAnoFabricacao";
            this.nudAnoFabricacao.Size = new System.Drawing.Size(74, 22);
            this.nudAnoFabricacao.TabIndex = 21;
            this.toolTip2.SetToolTip(this.nudAnoFabricacao, "Ano de fabricação do veículo.");
            // 
            // pctDianteira
            // 
            this.pctDianteira.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctDianteira.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctDianteira.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.bsInspecaoMovel, "FotoDianteira", true));
            this.pctDianteira.Location = new System.Drawing.Point(631, 19);
            this.pctDianteira.Name = "pctDianteira";
            this.pctDianteira.Size = new System.Drawing.Size(51, 39);
            this.pctDianteira.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctDianteira.TabIndex = 23;
            this.pctDianteira.TabStop = false;
            this.toolTip2.SetToolTip(this.pctDianteira, "Foto da parte dianteira do veículo na linha de inspeção.");
            this.pctDianteira.Click += new System.EventHandler(this.pctDianteiraCVC_Click);
            this.pctDianteira.DoubleClick += new System.EventHandler(this.pctDianteiraCVC_Click);
            // 
            // bsInspecaoMovel
            // 
            this.bsInspecaoMovel.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoMovelCSV);
            // 
            // pctTraseira
            // 
            this.pctTraseira.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTraseira.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTraseira.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.bsInspecaoMovel, "FotoTraseira", true));
            this.pctTraseira.Location = new System.Drawing.Point(514, 19);
            this.pctTraseira.Name = "pctTraseira";
            this.pctTraseira.Size = new System.Drawing.Size(108, 89);
            this.pctTraseira.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctTraseira.TabIndex = 24;
            this.pctTraseira.TabStop = false;
            this.toolTip2.SetToolTip(this.pctTraseira, "Foto da parte traseira do veículo na linha de inspeção.");
            this.pctTraseira.Click += new System.EventHandler(this.pctTraseiraCVC_Click);
            this.pctTraseira.DoubleClick += new System.EventHandler(this.pctTraseiraCVC_Click);
            // 
            // pctPanoramica
            // 
            this.pctPanoramica.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctPanoramica.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctPanoramica.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.bsInspecaoMovel, "FotoPanoramica", true));
            this.pctPanoramica.Location = new System.Drawing.Point(631, 69);
            this.pctPanoramica.Name = "pctPanoramica";
            this.pctPanoramica.Size = new System.Drawing.Size(51, 39);
            this.pctPanoramica.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctPanoramica.TabIndex = 25;
            this.pctPanoramica.TabStop = false;
            this.toolTip2.SetToolTip(this.pctPanoramica, "Foto panorâmica do veículo na linha de inspeção.");
            this.pctPanoramica.Click += new System.EventHandler(this.pctPanoramicaCVC_Click);
            this.pctPanoramica.DoubleClick += new System.EventHandler(this.pctPanoramicaCVC_Click);
            // 
            // lblRequisitos
            // 
            this.lblRequisitos.AutoSize = true;
            this.lblRequisitos.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRequisitos.Location = new System.Drawing.Point(10, 10);
            this.lblRequisitos.Name = "lblRequisitos";
            this.lblRequisitos.Size = new System.Drawing.Size(157, 18);
            this.lblRequisitos.TabIndex = 0;
            this.lblRequisitos.Text = "Requisitos p/ Emissão";
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(11, 8);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Padding = new System.Windows.Forms.Padding(2);
            this.lblObrigatorio.Size = new System.Drawing.Size(158, 17);
            this.lblObrigatorio.TabIndex = 0;
            this.lblObrigatorio.Text = "* Preenchimento obrigatório";
            this.lblObrigatorio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInspecaoAnterior
            // 
            this.lblInspecaoAnterior.AutoSize = true;
            this.lblInspecaoAnterior.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblInspecaoAnterior.Location = new System.Drawing.Point(172, 8);
            this.lblInspecaoAnterior.Name = "lblInspecaoAnterior";
            this.lblInspecaoAnterior.Padding = new System.Windows.Forms.Padding(2);
            this.lblInspecaoAnterior.Size = new System.Drawing.Size(108, 17);
            this.lblInspecaoAnterior.TabIndex = 1;
            this.lblInspecaoAnterior.Text = "Dado RNC anterior";
            this.lblInspecaoAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip2.SetToolTip(this.lblInspecaoAnterior, "Campos, cujo dado foi copiado de uma inspeção não conforme anterior");
            this.lblInspecaoAnterior.Visible = false;
            // 
            // tbpVeiculo
            // 
            this.tbpVeiculo.Controls.Add(this.grpIdentificacao);
            this.tbpVeiculo.Controls.Add(this.grpVeiculo);
            this.tbpVeiculo.Location = new System.Drawing.Point(4, 22);
            this.tbpVeiculo.Name = "tbpVeiculo";
            this.tbpVeiculo.Size = new System.Drawing.Size(744, 497);
            this.tbpVeiculo.TabIndex = 1;
            this.tbpVeiculo.Text = "Veículo";
            this.tbpVeiculo.UseVisualStyleBackColor = true;
            // 
            // grpIdentificacao
            // 
            this.grpIdentificacao.Controls.Add(this.pnlIdentificacao);
            this.grpIdentificacao.Controls.Add(this.btnConsultarBIN);
            this.grpIdentificacao.Controls.Add(this.pctPanoramica);
            this.grpIdentificacao.Controls.Add(this.pctTraseira);
            this.grpIdentificacao.Controls.Add(this.pctDianteira);
            this.grpIdentificacao.Location = new System.Drawing.Point(4, 9);
            this.grpIdentificacao.Name = "grpIdentificacao";
            this.grpIdentificacao.Size = new System.Drawing.Size(736, 122);
            this.grpIdentificacao.TabIndex = 0;
            this.grpIdentificacao.TabStop = false;
            this.grpIdentificacao.Text = "Identificação";
            // 
            // pnlIdentificacao
            // 
            this.pnlIdentificacao.ColumnCount = 4;
            this.pnlIdentificacao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlIdentificacao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.pnlIdentificacao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 114F));
            this.pnlIdentificacao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.pnlIdentificacao.Controls.Add(this.lblIdentificacao, 0, 0);
            this.pnlIdentificacao.Controls.Add(this.btnCorrigirPlaca, 1, 0);
            this.pnlIdentificacao.Controls.Add(this.btnCorrigirChassi, 2, 0);
            this.pnlIdentificacao.Location = new System.Drawing.Point(62, 33);
            this.pnlIdentificacao.Name = "pnlIdentificacao";
            this.pnlIdentificacao.RowCount = 1;
            this.pnlIdentificacao.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlIdentificacao.Size = new System.Drawing.Size(427, 29);
            this.pnlIdentificacao.TabIndex = 0;
            //
            // lblIdentificacao
            //
            this.lblIdentificacao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblIdentificacao.AutoSize = true;
            this.lblIdentificacao.BackColor = System.Drawing.Color.Transparent;
            this.lblIdentificacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdentificacao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIdentificacao.Location = new System.Drawing.Point(3, 4);
            this.lblIdentificacao.Name = "lblIdentificacao";
            this.lblIdentificacao.Size = new System.Drawing.Size(85, 20);
            this.lblIdentificacao.TabIndex = 1;
            this.lblIdentificacao.Text = "AAA0000";
            this.toolTip2.SetToolTip(this.lblIdentificacao, "Placa ou Chassi que identifica o veículo");
            //
            // btnCorrigirPlaca
            //
            this.btnCorrigirPlaca.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.Corrigir_Placa;
            this.btnCorrigirPlaca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCorrigirPlaca.FlatAppearance.BorderSize = 0;
            this.btnCorrigirPlaca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCorrigirPlaca.Location = new System.Drawing.Point(94, 3);
            this.btnCorrigirPlaca.Name = "btnCorrigirPlaca";
            this.btnCorrigirPlaca.Size = new System.Drawing.Size(108, 20);
            this.btnCorrigirPlaca.TabIndex = 2;
            this.toolTip2.SetToolTip(this.btnCorrigirPlaca, "Corrigir a placa de identificação do veículo");
            this.btnCorrigirPlaca.UseVisualStyleBackColor = true;
            this.btnCorrigirPlaca.Click += new System.EventHandler(this.btnCorrigirPlaca_Click);
            //
            // btnCorrigirChassi
            //
            this.btnCorrigirChassi.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.Corrigir_Chassi;
            this.btnCorrigirChassi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCorrigirChassi.FlatAppearance.BorderSize = 0;
            this.btnCorrigirChassi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCorrigirChassi.Location = new System.Drawing.Point(209, 3);
            this.btnCorrigirChassi.Name = "btnCorrigirChassi";
            this.btnCorrigirChassi.Size = new System.Drawing.Size(108, 20);
            this.btnCorrigirChassi.TabIndex = 0;
            this.toolTip2.SetToolTip(this.btnCorrigirChassi, "Corrige o chassi de identificação do veículo.");
            this.btnCorrigirChassi.UseVisualStyleBackColor = true;
            this.btnCorrigirChassi.Click += new System.EventHandler(this.btnCorrigirChassi_Click);
            //
            // btnConsultarBIN
            //
            this.btnConsultarBIN.Location = new System.Drawing.Point(62, 68);
            this.btnConsultarBIN.Name = "btnConsultarBIN";
            this.btnConsultarBIN.Size = new System.Drawing.Size(180, 23);
            this.btnConsultarBIN.TabIndex = 1;
            this.btnConsultarBIN.Text = "Consultar Base Estadual";
            this.toolTip2.SetToolTip(this.btnConsultarBIN, "Consultar os dados do veículo na Base Estadual\r\n");
            this.btnConsultarBIN.UseVisualStyleBackColor = true;
            this.btnConsultarBIN.Click += new System.EventHandler(this.btnConsultarBIN_Click);
            // 
            // grpVeiculo
            // 
            this.grpVeiculo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVeiculo.Controls.Add(lblInspecaoForaDaBahia);
            this.grpVeiculo.Controls.Add(this.chkInspecaoForaDaBahia);
            this.grpVeiculo.Controls.Add(this.btnCalcularCapacidadeCarga);
            this.grpVeiculo.Controls.Add(this.lblChassi);
            this.grpVeiculo.Controls.Add(txtChassi);
            this.grpVeiculo.Controls.Add(this.txtPlaca);
            this.grpVeiculo.Controls.Add(lblPlaca);
            this.grpVeiculo.Controls.Add(this.nudEixos);
            this.grpVeiculo.Controls.Add(lblEixos);
            this.grpVeiculo.Controls.Add(this.nudComprimento);
            this.grpVeiculo.Controls.Add(lblComprimento);
            this.grpVeiculo.Controls.Add(this.lblDadosOriginais);
            this.grpVeiculo.Controls.Add(this.lblConsultaBIN);
            this.grpVeiculo.Controls.Add(this.nudCapacidadeCarga);
            this.grpVeiculo.Controls.Add(this.nudTara);
            this.grpVeiculo.Controls.Add(this.nudPBT);
            this.grpVeiculo.Controls.Add(this.nudCMT);
            this.grpVeiculo.Controls.Add(this.nudPassageiros);
            this.grpVeiculo.Controls.Add(this.nudCilindradas);
            this.grpVeiculo.Controls.Add(this.nudPotencia);
            this.grpVeiculo.Controls.Add(this.nudAnoModelo);
            this.grpVeiculo.Controls.Add(this.nudAnoFabricacao);
            this.grpVeiculo.Controls.Add(this.lblMarca);
            this.grpVeiculo.Controls.Add(lblMarcaModelo);
            this.grpVeiculo.Controls.Add(lblCapacidadePassageiros);
            this.grpVeiculo.Controls.Add(lblCapacidadeCarga);
            this.grpVeiculo.Controls.Add(lblCarrocaria);
            this.grpVeiculo.Controls.Add(this.cmbCarrocaria);
            this.grpVeiculo.Controls.Add(lblAnoFabricacao);
            this.grpVeiculo.Controls.Add(lblAnoModelo);
            this.grpVeiculo.Controls.Add(lblUFVeiculo);
            this.grpVeiculo.Controls.Add(this.cmbUFVeiculo);
            this.grpVeiculo.Controls.Add(lblPotencia);
            this.grpVeiculo.Controls.Add(lblCilindradas);
            this.grpVeiculo.Controls.Add(lblTara);
            this.grpVeiculo.Controls.Add(lblPBT);
            this.grpVeiculo.Controls.Add(lblCMT);
            this.grpVeiculo.Controls.Add(lblCombustivel);
            this.grpVeiculo.Controls.Add(this.cmbCombustivel);
            this.grpVeiculo.Controls.Add(lblTipoVeiculo);
            this.grpVeiculo.Controls.Add(this.cmbTipoVeiculo);
            this.grpVeiculo.Controls.Add(lblEspecie);
            this.grpVeiculo.Controls.Add(this.cmbEspecie);
            this.grpVeiculo.Controls.Add(lblCor);
            this.grpVeiculo.Controls.Add(this.cmbCor);
            this.grpVeiculo.Location = new System.Drawing.Point(4, 137);
            this.grpVeiculo.Name = "grpVeiculo";
            this.grpVeiculo.Size = new System.Drawing.Size(736, 357);
            this.grpVeiculo.TabIndex = 1;
            this.grpVeiculo.TabStop = false;
            this.grpVeiculo.Text = "Dados atuais do veículo";
            // 
            // lblInspecaoForaDaBahia
            // 
            lblInspecaoForaDaBahia.AutoSize = true;
            lblInspecaoForaDaBahia.Location = new System.Drawing.Point(376, 314);
            lblInspecaoForaDaBahia.Name = "lblInspecaoForaDaBahia";
            lblInspecaoForaDaBahia.Size = new System.Drawing.Size(128, 13);
            lblInspecaoForaDaBahia.TabIndex = 45;
            lblInspecaoForaDaBahia.Text = "Inspeção fora da Bahia:";
            // 
            // chkInspecaoForaDaBahia
            // 
            this.chkInspecaoForaDaBahia.AutoSize = true;
            this.chkInspecaoForaDaBahia.Enabled = false;
            this.chkInspecaoForaDaBahia.Location = new System.Drawing.Point(510, 314);
            this.chkInspecaoForaDaBahia.Name = "chkInspecaoForaDaBahia";
            this.chkInspecaoForaDaBahia.Size = new System.Drawing.Size(15, 14);
            this.chkInspecaoForaDaBahia.TabIndex = 44;
            this.chkInspecaoForaDaBahia.UseVisualStyleBackColor = true;
            // 
            // btnCalcularCapacidadeCarga
            // 
            this.btnCalcularCapacidadeCarga.Location = new System.Drawing.Point(255, 283);
            this.btnCalcularCapacidadeCarga.Name = "btnCalcularCapacidadeCarga";
            this.btnCalcularCapacidadeCarga.Size = new System.Drawing.Size(124, 23);
            this.btnCalcularCapacidadeCarga.TabIndex = 43;
            this.btnCalcularCapacidadeCarga.TabStop = false;
            this.btnCalcularCapacidadeCarga.Text = "Calcular (PBT - Tara)";
            this.toolTip2.SetToolTip(this.btnCalcularCapacidadeCarga, "Calcular o campo Capacidade de Carga = PBT -Tara");
            this.btnCalcularCapacidadeCarga.UseVisualStyleBackColor = true;
            this.btnCalcularCapacidadeCarga.Click += new System.EventHandler(this.btnCalcularCapacidadeCarga_Click);
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(453, 33);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(51, 13);
            this.lblChassi.TabIndex = 2;
            this.lblChassi.Text = "* Chassi:";
            // 
            // txtChassi
            // 
            txtChassi.AutoSize = true;
            txtChassi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVeiculo, "Chassi", true));
            txtChassi.Location = new System.Drawing.Point(510, 33);
            txtChassi.Name = "txtChassi";
            txtChassi.Size = new System.Drawing.Size(26, 13);
            txtChassi.TabIndex = 3;
            txtChassi.Text = "9BZ";
            this.toolTip2.SetToolTip(txtChassi, "Chassi de identificação do veículo, retornado pela BIN.");
            // 
            // txtPlaca
            // 
            this.txtPlaca.AutoSize = true;
            this.txtPlaca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVeiculo, "Placa", true));
            this.txtPlaca.Location = new System.Drawing.Point(157, 33);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Size = new System.Drawing.Size(52, 13);
            this.txtPlaca.TabIndex = 1;
            this.txtPlaca.Text = "AAA0000";
            this.toolTip2.SetToolTip(this.txtPlaca, "Placa de identificação do veículo, retornada da BIN.");
            // 
            // lblPlaca
            // 
            lblPlaca.AutoSize = true;
            lblPlaca.Location = new System.Drawing.Point(107, 33);
            lblPlaca.Name = "lblPlaca";
            lblPlaca.Size = new System.Drawing.Size(44, 13);
            lblPlaca.TabIndex = 0;
            lblPlaca.Text = "* Placa:";
            // 
            // lblMarcaModelo
            // 
            lblMarcaModelo.AutoSize = true;
            lblMarcaModelo.Location = new System.Drawing.Point(59, 55);
            lblMarcaModelo.Name = "lblMarcaModelo";
            lblMarcaModelo.Size = new System.Drawing.Size(92, 13);
            lblMarcaModelo.TabIndex = 4;
            lblMarcaModelo.Text = "* Marca Modelo:";
            // 
            // nudEixos
            // 
            this.nudEixos.AutoSelect = true;
            this.nudEixos.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "NumeroEixos", true));
            this.nudEixos.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseOver;
            this.nudEixos.Location = new System.Drawing.Point(510, 283);
            this.nudEixos.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudEixos.Name = "nudEixos";
            this.nudEixos.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Always;
            this.nudEixos.Size = new System.Drawing.Size(74, 22);
            this.nudEixos.TabIndex = 40;
            this.toolTip2.SetToolTip(this.nudEixos, "Número de eixos do veículo.");
            // 
            // nudComprimento
            // 
            this.nudComprimento.AutoSelect = true;
            this.nudComprimento.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsInspecao, "Comprimento", true));
            this.nudComprimento.DecimalPlaces = 3;
            this.nudComprimento.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudComprimento.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseOver;
            this.nudComprimento.Location = new System.Drawing.Point(157, 313);
            this.nudComprimento.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.nudComprimento.Name = "nudComprimento";
            this.nudComprimento.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Always;
            this.nudComprimento.Size = new System.Drawing.Size(74, 22);
            this.nudComprimento.TabIndex = 42;
            this.toolTip2.SetToolTip(this.nudComprimento, "Comprimento da carroçaria expresso em metros. ");
            // 
            // lblComprimento
            // 
            lblComprimento.Location = new System.Drawing.Point(53, 311);
            lblComprimento.Name = "lblComprimento";
            lblComprimento.Size = new System.Drawing.Size(98, 32);
            lblComprimento.TabIndex = 41;
            lblComprimento.Text = "Comprimento Carroçaria (m):";
            lblComprimento.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDadosOriginais
            // 
            this.lblDadosOriginais.AutoSize = true;
            this.lblDadosOriginais.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "NumeroConsultaBIN", true));
            this.lblDadosOriginais.Location = new System.Drawing.Point(510, 55);
            this.lblDadosOriginais.Name = "lblDadosOriginais";
            this.lblDadosOriginais.Size = new System.Drawing.Size(13, 13);
            this.lblDadosOriginais.TabIndex = 7;
            this.lblDadosOriginais.Text = "0";
            this.lblDadosOriginais.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.lblDadosOriginais, "Número da consulta BIN.");
            // 
            // lblConsultaBIN
            // 
            this.lblConsultaBIN.AutoSize = true;
            this.lblConsultaBIN.Location = new System.Drawing.Point(397, 55);
            this.lblConsultaBIN.Name = "lblConsultaBIN";
            this.lblConsultaBIN.Size = new System.Drawing.Size(107, 13);
            this.lblConsultaBIN.TabIndex = 6;
            this.lblConsultaBIN.Text = "* Nº Consulta Base:";
            // 
            // lblCapacidadeCarga
            // 
            lblCapacidadeCarga.AutoSize = true;
            lblCapacidadeCarga.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCapacidadeCarga.Location = new System.Drawing.Point(39, 288);
            lblCapacidadeCarga.Name = "lblCapacidadeCarga";
            lblCapacidadeCarga.Size = new System.Drawing.Size(112, 13);
            lblCapacidadeCarga.TabIndex = 36;
            lblCapacidadeCarga.Text = "* Capac. Carga (ton):";
            // 
            // lblEixos
            // 
            lblEixos.AutoSize = true;
            lblEixos.Location = new System.Drawing.Point(460, 288);
            lblEixos.Name = "lblEixos";
            lblEixos.Size = new System.Drawing.Size(44, 13);
            lblEixos.TabIndex = 39;
            lblEixos.Text = "* Eixos:";
            // 
            // lblCapacidadePassageiros
            // 
            lblCapacidadePassageiros.AutoSize = true;
            lblCapacidadePassageiros.Location = new System.Drawing.Point(73, 228);
            lblCapacidadePassageiros.Name = "lblCapacidadePassageiros";
            lblCapacidadePassageiros.Size = new System.Drawing.Size(78, 13);
            lblCapacidadePassageiros.TabIndex = 28;
            lblCapacidadePassageiros.Text = "* Passageiros:";
            // 
            // lblTara
            // 
            lblTara.AutoSize = true;
            lblTara.Location = new System.Drawing.Point(438, 258);
            lblTara.Name = "lblTara";
            lblTara.Size = new System.Drawing.Size(65, 13);
            lblTara.TabIndex = 34;
            lblTara.Text = "* Tara (ton):";
            // 
            // lblPBT
            // 
            lblPBT.AutoSize = true;
            lblPBT.Location = new System.Drawing.Point(88, 258);
            lblPBT.Name = "lblPBT";
            lblPBT.Size = new System.Drawing.Size(63, 13);
            lblPBT.TabIndex = 32;
            lblPBT.Tag = "";
            lblPBT.Text = "* PBT (ton):";
            // 
            // lblCMT
            // 
            lblCMT.AutoSize = true;
            lblCMT.Location = new System.Drawing.Point(437, 228);
            lblCMT.Name = "lblCMT";
            lblCMT.Size = new System.Drawing.Size(67, 13);
            lblCMT.TabIndex = 30;
            lblCMT.Text = "* CMT (ton):";
            // 
            // lblCilindradas
            // 
            lblCilindradas.AutoSize = true;
            lblCilindradas.Location = new System.Drawing.Point(48, 198);
            lblCilindradas.Name = "lblCilindradas";
            lblCilindradas.Size = new System.Drawing.Size(103, 13);
            lblCilindradas.TabIndex = 24;
            lblCilindradas.Text = "* Cilindradas (cm³):";
            // 
            // lblPotencia
            // 
            lblPotencia.AutoSize = true;
            lblPotencia.Location = new System.Drawing.Point(423, 198);
            lblPotencia.Name = "lblPotencia";
            lblPotencia.Size = new System.Drawing.Size(81, 13);
            lblPotencia.TabIndex = 26;
            lblPotencia.Text = "* Potência (cv):";
            // 
            // lblAnoModelo
            // 
            lblAnoModelo.AutoSize = true;
            lblAnoModelo.Location = new System.Drawing.Point(422, 168);
            lblAnoModelo.Name = "lblAnoModelo";
            lblAnoModelo.Size = new System.Drawing.Size(82, 13);
            lblAnoModelo.TabIndex = 22;
            lblAnoModelo.Text = "* Ano Modelo:";
            // 
            // lblAnoFabricacao
            // 
            lblAnoFabricacao.AutoSize = true;
            lblAnoFabricacao.Location = new System.Drawing.Point(51, 168);
            lblAnoFabricacao.Name = "lblAnoFabricacao";
            lblAnoFabricacao.Size = new System.Drawing.Size(100, 13);
            lblAnoFabricacao.TabIndex = 20;
            lblAnoFabricacao.Text = "* Ano  Fabricação:";
            // 
            // lblUFVeiculo
            // 
            lblUFVeiculo.AutoSize = true;
            lblUFVeiculo.Location = new System.Drawing.Point(472, 138);
            lblUFVeiculo.Name = "lblUFVeiculo";
            lblUFVeiculo.Size = new System.Drawing.Size(32, 13);
            lblUFVeiculo.TabIndex = 18;
            lblUFVeiculo.Text = "* UF:";
            // 
            // lblCarrocaria
            // 
            lblCarrocaria.AutoSize = true;
            lblCarrocaria.Location = new System.Drawing.Point(81, 109);
            lblCarrocaria.Name = "lblCarrocaria";
            lblCarrocaria.Size = new System.Drawing.Size(70, 13);
            lblCarrocaria.TabIndex = 12;
            lblCarrocaria.Text = "* Carroçaria:";
            // 
            // lblCombustivel
            // 
            lblCombustivel.AutoSize = true;
            lblCombustivel.Location = new System.Drawing.Point(423, 109);
            lblCombustivel.Name = "lblCombustivel";
            lblCombustivel.Size = new System.Drawing.Size(81, 13);
            lblCombustivel.TabIndex = 14;
            lblCombustivel.Text = "* Combustível:";
            // 
            // lblTipoVeiculo
            // 
            lblTipoVeiculo.AutoSize = true;
            lblTipoVeiculo.Location = new System.Drawing.Point(464, 80);
            lblTipoVeiculo.Name = "lblTipoVeiculo";
            lblTipoVeiculo.Size = new System.Drawing.Size(40, 13);
            lblTipoVeiculo.TabIndex = 10;
            lblTipoVeiculo.Text = "* Tipo:";
            // 
            // lblEspecie
            // 
            lblEspecie.AutoSize = true;
            lblEspecie.Location = new System.Drawing.Point(95, 80);
            lblEspecie.Name = "lblEspecie";
            lblEspecie.Size = new System.Drawing.Size(56, 13);
            lblEspecie.TabIndex = 8;
            lblEspecie.Text = "* Espécie:";
            // 
            // lblCor
            // 
            lblCor.AutoSize = true;
            lblCor.Location = new System.Drawing.Point(115, 138);
            lblCor.Name = "lblCor";
            lblCor.Size = new System.Drawing.Size(36, 13);
            lblCor.TabIndex = 16;
            lblCor.Text = "* Cor:";
            // 
            // tbpProprietario
            // 
            this.tbpProprietario.Controls.Add(this.grpCVC);
            this.tbpProprietario.Controls.Add(this.grpOS);
            this.tbpProprietario.Controls.Add(this.grpProprietario);
            this.tbpProprietario.Location = new System.Drawing.Point(4, 22);
            this.tbpProprietario.Name = "tbpProprietario";
            this.tbpProprietario.Padding = new System.Windows.Forms.Padding(3);
            this.tbpProprietario.Size = new System.Drawing.Size(744, 497);
            this.tbpProprietario.TabIndex = 14;
            this.tbpProprietario.Text = "Proprietário";
            this.tbpProprietario.UseVisualStyleBackColor = true;
            // 
            // grpCVC
            // 
            this.grpCVC.Controls.Add(this.txtNumeroCSV);
            this.grpCVC.Controls.Add(lblNumeroCSV);
            this.grpCVC.Controls.Add(lblAdicionarObservacao);
            this.grpCVC.Controls.Add(lblDataInspecao);
            this.grpCVC.Controls.Add(lblRotuloDataInspecao);
            this.grpCVC.Controls.Add(this.cmbObservacao);
            this.grpCVC.Controls.Add(lblObservacao);
            this.grpCVC.Controls.Add(this.txtObservacao);
            this.grpCVC.Location = new System.Drawing.Point(2, 286);
            this.grpCVC.Name = "grpCVC";
            this.grpCVC.Size = new System.Drawing.Size(736, 211);
            this.grpCVC.TabIndex = 2;
            this.grpCVC.TabStop = false;
            this.grpCVC.Text = "Dados do CVC";
            // 
            // txtNumeroCSV
            // 
            this.txtNumeroCSV.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroCSV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "NumeroCSV", true));
            this.txtNumeroCSV.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroCSV.Location = new System.Drawing.Point(298, 21);
            this.txtNumeroCSV.MaxLength = 10;
            this.txtNumeroCSV.Name = "txtNumeroCSV";
            this.txtNumeroCSV.Size = new System.Drawing.Size(113, 22);
            this.txtNumeroCSV.TabIndex = 3;
            this.toolTip2.SetToolTip(this.txtNumeroCSV, "Número do Certificado de Segurança Veicular.");
            // 
            // lblNumeroCSV
            // 
            lblNumeroCSV.AutoSize = true;
            lblNumeroCSV.Location = new System.Drawing.Point(243, 29);
            lblNumeroCSV.Name = "lblNumeroCSV";
            lblNumeroCSV.Size = new System.Drawing.Size(46, 13);
            lblNumeroCSV.TabIndex = 2;
            lblNumeroCSV.Text = "Nº CSV:";
            // 
            // lblAdicionarObservacao
            // 
            lblAdicionarObservacao.Location = new System.Drawing.Point(123, 55);
            lblAdicionarObservacao.Name = "lblAdicionarObservacao";
            lblAdicionarObservacao.Size = new System.Drawing.Size(189, 13);
            lblAdicionarObservacao.TabIndex = 4;
            lblAdicionarObservacao.Text = "Adicionar Observação Padronizada:";
            // 
            // lblRotuloDataInspecao
            // 
            lblRotuloDataInspecao.AutoSize = true;
            lblRotuloDataInspecao.Location = new System.Drawing.Point(66, 29);
            lblRotuloDataInspecao.Name = "lblRotuloDataInspecao";
            lblRotuloDataInspecao.Size = new System.Drawing.Size(56, 13);
            lblRotuloDataInspecao.TabIndex = 0;
            lblRotuloDataInspecao.Text = "Inspeção:";
            // 
            // lblDataInspecao
            // 
            lblDataInspecao.AutoSize = true;
            lblDataInspecao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "DataInspecao", true));
            lblDataInspecao.Location = new System.Drawing.Point(123, 29);
            lblDataInspecao.Name = "lblDataInspecao";
            lblDataInspecao.Size = new System.Drawing.Size(93, 13);
            lblDataInspecao.TabIndex = 1;
            lblDataInspecao.Text = "06/12/2010 00:00";
            this.toolTip2.SetToolTip(lblDataInspecao, "Data e hora que o movimento foi capturado.");
            // 
            // lblObservacao
            // 
            lblObservacao.AutoSize = true;
            lblObservacao.Location = new System.Drawing.Point(52, 99);
            lblObservacao.Name = "lblObservacao";
            lblObservacao.Size = new System.Drawing.Size(70, 13);
            lblObservacao.TabIndex = 6;
            lblObservacao.Text = "Observação:";
            // 
            // grpOS
            // 
            this.grpOS.Controls.Add(this.txtOS);
            this.grpOS.Controls.Add(this.txtNF);
            this.grpOS.Controls.Add(this.lblOS);
            this.grpOS.Controls.Add(lblNF);
            this.grpOS.Controls.Add(this.btnOS);
            this.grpOS.Location = new System.Drawing.Point(4, 8);
            this.grpOS.Name = "grpOS";
            this.grpOS.Size = new System.Drawing.Size(736, 54);
            this.grpOS.TabIndex = 0;
            this.grpOS.TabStop = false;
            this.grpOS.Text = "Ordem de Serviço";
            // 
            // lblOS
            // 
            this.lblOS.AutoSize = true;
            this.lblOS.Location = new System.Drawing.Point(28, 27);
            this.lblOS.Name = "lblOS";
            this.lblOS.Size = new System.Drawing.Size(92, 13);
            this.lblOS.TabIndex = 0;
            this.lblOS.Text = "* Ordem Serviço:";
            // 
            // lblNF
            // 
            lblNF.AutoSize = true;
            lblNF.Location = new System.Drawing.Point(385, 27);
            lblNF.Name = "lblNF";
            lblNF.Size = new System.Drawing.Size(24, 13);
            lblNF.TabIndex = 3;
            lblNF.Text = "NF:";
            // 
            // grpProprietario
            // 
            this.grpProprietario.Controls.Add(this.proprietario1);
            this.grpProprietario.Location = new System.Drawing.Point(4, 68);
            this.grpProprietario.Name = "grpProprietario";
            this.grpProprietario.Size = new System.Drawing.Size(736, 212);
            this.grpProprietario.TabIndex = 1;
            this.grpProprietario.TabStop = false;
            this.grpProprietario.Text = "Dados do proprietário";
            // 
            // tbpInconformidade
            // 
            this.tbpInconformidade.Controls.Add(this.arvoreTeste1);
            this.tbpInconformidade.Location = new System.Drawing.Point(4, 22);
            this.tbpInconformidade.Name = "tbpInconformidade";
            this.tbpInconformidade.Padding = new System.Windows.Forms.Padding(3);
            this.tbpInconformidade.Size = new System.Drawing.Size(245, 66);
            this.tbpInconformidade.TabIndex = 10;
            this.tbpInconformidade.Text = "Não Conformidades";
            this.tbpInconformidade.UseVisualStyleBackColor = true;
            // 
            // arvoreTeste1
            // 
            this.arvoreTeste1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arvoreTeste1.Location = new System.Drawing.Point(3, 3);
            this.arvoreTeste1.MinimumSize = new System.Drawing.Size(388, 177);
            this.arvoreTeste1.Name = "arvoreTeste1";
            this.arvoreTeste1.Size = new System.Drawing.Size(388, 177);
            this.arvoreTeste1.TabIndex = 0;
            // 
            // tbpVisualizacao
            // 
            this.tbpVisualizacao.Controls.Add(this.wbVisualizacaoCVC);
            this.tbpVisualizacao.Location = new System.Drawing.Point(4, 22);
            this.tbpVisualizacao.Name = "tbpVisualizacao";
            this.tbpVisualizacao.Padding = new System.Windows.Forms.Padding(3);
            this.tbpVisualizacao.Size = new System.Drawing.Size(744, 497);
            this.tbpVisualizacao.TabIndex = 13;
            this.tbpVisualizacao.Text = "Visualização";
            this.tbpVisualizacao.UseVisualStyleBackColor = true;
            // 
            // wbVisualizacaoCVC
            // 
            this.wbVisualizacaoCVC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbVisualizacaoCVC.Location = new System.Drawing.Point(3, 3);
            this.wbVisualizacaoCVC.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbVisualizacaoCVC.Name = "wbVisualizacaoCVC";
            this.wbVisualizacaoCVC.Size = new System.Drawing.Size(738, 491);
            this.wbVisualizacaoCVC.TabIndex = 0;
            // 
            // tbpDadosEspecificos
            // 
            this.tbpDadosEspecificos.Location = new System.Drawing.Point(0, 0);
            this.tbpDadosEspecificos.Name = "tbpDadosEspecificos";
            this.tbpDadosEspecificos.Size = new System.Drawing.Size(200, 100);
            this.tbpDadosEspecificos.TabIndex = 0;
            // 
            // timerAlertas
            // 
            this.timerAlertas.Interval = 1500;
            this.timerAlertas.Tick += new System.EventHandler(this.timerAlertas_Tick);
            // 
            // pnlRequisitosAnalise
            // 
            this.pnlRequisitosAnalise.Controls.Add(this.pnlRequisitos);
            this.pnlRequisitosAnalise.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRequisitosAnalise.Location = new System.Drawing.Point(752, 0);
            this.pnlRequisitosAnalise.Name = "pnlRequisitosAnalise";
            this.pnlRequisitosAnalise.Size = new System.Drawing.Size(216, 523);
            this.pnlRequisitosAnalise.TabIndex = 1;
            // 
            // pnlRequisitos
            // 
            this.pnlRequisitos.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.pnlRequisitos.Controls.Add(this.btnAutenticarInspetor);
            this.pnlRequisitos.Controls.Add(this.panel1);
            this.pnlRequisitos.Controls.Add(this.lblRotuloRT);
            this.pnlRequisitos.Controls.Add(this.lblRotuloInspetor);
            this.pnlRequisitos.Controls.Add(this.lblNomeRT);
            this.pnlRequisitos.Controls.Add(this.lblNomeInspetor);
            this.pnlRequisitos.Controls.Add(this.lblEnvioDETRAN);
            this.pnlRequisitos.Controls.Add(this.lblValidacaoVeiculo);
            this.pnlRequisitos.Controls.Add(this.lblNaoConformidade);
            this.pnlRequisitos.Controls.Add(this.lblTempoExcedido);
            this.pnlRequisitos.Controls.Add(this.lblRequisitos);
            this.pnlRequisitos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRequisitos.Location = new System.Drawing.Point(0, 0);
            this.pnlRequisitos.Name = "pnlRequisitos";
            this.pnlRequisitos.Size = new System.Drawing.Size(216, 523);
            this.pnlRequisitos.TabIndex = 0;
            // 
            // btnAutenticarInspetor
            // 
            this.btnAutenticarInspetor.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.Autentiacr;
            this.btnAutenticarInspetor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAutenticarInspetor.FlatAppearance.BorderSize = 0;
            this.btnAutenticarInspetor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutenticarInspetor.Location = new System.Drawing.Point(30, 234);
            this.btnAutenticarInspetor.Name = "btnAutenticarInspetor";
            this.btnAutenticarInspetor.Size = new System.Drawing.Size(96, 20);
            this.btnAutenticarInspetor.TabIndex = 9;
            this.toolTip2.SetToolTip(this.btnAutenticarInspetor, "Autenticar biometricamente o inspetor");
            this.btnAutenticarInspetor.UseVisualStyleBackColor = true;
            this.btnAutenticarInspetor.Click += new System.EventHandler(this.btnAutenticarInspetor_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.panel1.Location = new System.Drawing.Point(10, 265);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(196, 1);
            this.panel1.TabIndex = 10;
            // 
            // lblRotuloRT
            // 
            this.lblRotuloRT.AutoSize = true;
            this.lblRotuloRT.Image = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.icone_biometria;
            this.lblRotuloRT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRotuloRT.Location = new System.Drawing.Point(10, 277);
            this.lblRotuloRT.Name = "lblRotuloRT";
            this.lblRotuloRT.Size = new System.Drawing.Size(135, 13);
            this.lblRotuloRT.TabIndex = 11;
            this.lblRotuloRT.Text = "       Responsável Técnico:";
            this.lblRotuloRT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRotuloInspetor
            // 
            this.lblRotuloInspetor.AutoSize = true;
            this.lblRotuloInspetor.Image = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.icone_biometria;
            this.lblRotuloInspetor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRotuloInspetor.Location = new System.Drawing.Point(10, 194);
            this.lblRotuloInspetor.Name = "lblRotuloInspetor";
            this.lblRotuloInspetor.Size = new System.Drawing.Size(74, 13);
            this.lblRotuloInspetor.TabIndex = 7;
            this.lblRotuloInspetor.Text = "       Inspetor:";
            this.lblRotuloInspetor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNomeRT
            // 
            this.lblNomeRT.AutoEllipsis = true;
            this.lblNomeRT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "ResponsavelTecnico", true));
            this.lblNomeRT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNomeRT.Location = new System.Drawing.Point(30, 299);
            this.lblNomeRT.Name = "lblNomeRT";
            this.lblNomeRT.Size = new System.Drawing.Size(177, 16);
            this.lblNomeRT.TabIndex = 12;
            this.lblNomeRT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNomeInspetor
            // 
            this.lblNomeInspetor.AutoEllipsis = true;
            this.lblNomeInspetor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "Inspetor", true));
            this.lblNomeInspetor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNomeInspetor.Location = new System.Drawing.Point(30, 214);
            this.lblNomeInspetor.Name = "lblNomeInspetor";
            this.lblNomeInspetor.Size = new System.Drawing.Size(177, 16);
            this.lblNomeInspetor.TabIndex = 8;
            this.lblNomeInspetor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEnvioDETRAN
            // 
            this.lblEnvioDETRAN.AutoSize = true;
            this.lblEnvioDETRAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnvioDETRAN.Location = new System.Drawing.Point(10, 168);
            this.lblEnvioDETRAN.Name = "lblEnvioDETRAN";
            this.lblEnvioDETRAN.Size = new System.Drawing.Size(126, 18);
            this.lblEnvioDETRAN.TabIndex = 6;
            this.lblEnvioDETRAN.Text = "Envio p/ DETRAN";
            // 
            // lblValidacaoVeiculo
            // 
            this.lblValidacaoVeiculo.AutoEllipsis = true;
            this.lblValidacaoVeiculo.Image = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.ok;
            this.lblValidacaoVeiculo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblValidacaoVeiculo.Location = new System.Drawing.Point(10, 57);
            this.lblValidacaoVeiculo.Name = "lblValidacaoVeiculo";
            this.lblValidacaoVeiculo.Size = new System.Drawing.Size(197, 16);
            this.lblValidacaoVeiculo.TabIndex = 4;
            this.lblValidacaoVeiculo.Text = "       Veículo validado";
            this.lblValidacaoVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblValidacaoVeiculo.Visible = false;
            // 
            // lblNaoConformidade
            // 
            this.lblNaoConformidade.AutoEllipsis = true;
            this.lblNaoConformidade.Image = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.ok;
            this.lblNaoConformidade.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNaoConformidade.Location = new System.Drawing.Point(10, 78);
            this.lblNaoConformidade.Name = "lblNaoConformidade";
            this.lblNaoConformidade.Size = new System.Drawing.Size(197, 16);
            this.lblNaoConformidade.TabIndex = 5;
            this.lblNaoConformidade.Text = "       Veículo sem RNC";
            this.lblNaoConformidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNaoConformidade.Visible = false;
            // 
            // lblTempoExcedido
            // 
            this.lblTempoExcedido.AutoEllipsis = true;
            this.lblTempoExcedido.Image = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.ok;
            this.lblTempoExcedido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTempoExcedido.Location = new System.Drawing.Point(10, 36);
            this.lblTempoExcedido.Name = "lblTempoExcedido";
            this.lblTempoExcedido.Size = new System.Drawing.Size(197, 16);
            this.lblTempoExcedido.TabIndex = 1;
            this.lblTempoExcedido.Text = "       Tempo hábil para emissão";
            this.lblTempoExcedido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTempoRestante
            // 
            this.lblTempoRestante.AutoSize = true;
            this.lblTempoRestante.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempoRestante.Location = new System.Drawing.Point(923, 17);
            this.lblTempoRestante.Name = "lblTempoRestante";
            this.lblTempoRestante.Size = new System.Drawing.Size(39, 16);
            this.lblTempoRestante.TabIndex = 2;
            this.lblTempoRestante.Text = "03:00";
            this.toolTip2.SetToolTip(this.lblTempoRestante, "Tempo restante para emissão do CVC");
            // 
            // pctTempoRestante
            // 
            this.pctTempoRestante.Image = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources._1322480617_time_clock;
            this.pctTempoRestante.Location = new System.Drawing.Point(895, 13);
            this.pctTempoRestante.Name = "pctTempoRestante";
            this.pctTempoRestante.Size = new System.Drawing.Size(25, 25);
            this.pctTempoRestante.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctTempoRestante.TabIndex = 4;
            this.pctTempoRestante.TabStop = false;
            // 
            // lblCreditos
            // 
            this.lblCreditos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditos.Location = new System.Drawing.Point(615, 17);
            this.lblCreditos.Name = "lblCreditos";
            this.lblCreditos.Size = new System.Drawing.Size(274, 17);
            this.lblCreditos.TabIndex = 6;
            this.lblCreditos.Text = "Créditos UGC: 000 Saldo Matriz R$: 0000,00";
            this.lblCreditos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip2.SetToolTip(this.lblCreditos, "Quantidade de CSVs disponíveis para emissão");
            this.lblCreditos.Visible = false;
            // 
            // proprietario1
            // 
            this.proprietario1.Location = new System.Drawing.Point(55, 21);
            this.proprietario1.Name = "proprietario1";
            this.proprietario1.Size = new System.Drawing.Size(626, 179);
            this.proprietario1.TabIndex = 0;
            // 
            // FormCadastrarCVC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 721);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1024, 760);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormCadastrarCVC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Certificado de Verificação de Características";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCadastrarCVC_FormClosing);
            this.Load += new System.EventHandler(this.FormCadastrarCVC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.pnlControles.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlCabecalho.PerformLayout();
            this.pnlConteudo.ResumeLayout(false);
            this.tbpVeiculo.ResumeLayout(false);
            this.grpIdentificacao.ResumeLayout(false);
            this.pnlIdentificacao.ResumeLayout(false);
            this.pnlIdentificacao.PerformLayout();
            this.grpVeiculo.ResumeLayout(false);
            this.grpVeiculo.PerformLayout();
            this.tbpProprietario.ResumeLayout(false);
            this.grpCVC.ResumeLayout(false);
            this.grpCVC.PerformLayout();
            this.grpOS.ResumeLayout(false);
            this.grpOS.PerformLayout();
            this.grpProprietario.ResumeLayout(false);
            this.tbpInconformidade.ResumeLayout(false);
            this.tbpVisualizacao.ResumeLayout(false);
            this.pnlRequisitosAnalise.ResumeLayout(false);
            this.pnlRequisitos.ResumeLayout(false);
            this.pnlRequisitos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsInspecao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCapacidadeCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPBT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCMT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPassageiros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCilindradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoFabricacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDianteira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInspecaoMovel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTraseira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanoramica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEixos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudComprimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTempoRestante)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Inicialização

        /// <summary>
        /// Order matters here. LimpaControles starts the alert timer, InicializaObjeto creates
        /// _inspecao, and BindingControles points the binding sources and combo boxes at it. Only
        /// after that can the test tree, the OS integration and the nonconformity check run. The
        /// credit query goes last because it runs on another thread and only touches lblCreditos.
        /// </summary>
        private void Inicializa()
        {
            LimpaControles();
            InicializaObjeto();
            BindingControles();
            // The DETRAN button starts hidden. MostraAlertas shows it once the nonconformity check
            // has produced a TemRNC value and nothing else blocks the send.
            DesabilitaSalvar();
            ConfigurarAutoCompletar();

            // Set only after BindingControles. Assigning cmbObservacao.DataSource there fires
            // SelectedIndexChanged, and AcrescentarObservacao checks this flag so the first
            // standard note is not appended during load.
            _carregou = true;
            // The icon and the two save-button backgrounds come from the shared theme instance.
            // They replace any image set when the controls were built.
            Icon = Tema.Instancia.Icone;
            btnSalvarLocalmente.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnSalvarUGC.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            PosicionarCampoMascara(this);

            // Reads _inspecao.GruposTestes, so it must follow InicializaObjeto.
            IniciaArvoreTestes();
            // Reads the OS integration parameter, which decides whether the OS number is typed in
            // or chosen through the search button.
            HabilitarIntegracaoOS();

            // Called after the callbacks are wired in InicializaObjeto and the labels are bound,
            // so the start and end of the check can update the requirements panel.
            _inspecao.VerificaNaoConformidade();
            VerificaCreditosThread();
        }

        /// <summary>
        /// Resets per-session state: the credit text is emptied, the validation lines are hidden
        /// and no technician is cached. It also starts the 1.5 s alert timer.
        /// </summary>
        private void LimpaControles()
        {
            lblCreditos.Text = string.Empty;
            LimparValidacaoVeiculo();
            _usuarioBiometria = null;
            timerAlertas.Start();
        }

        private void FocarPrimeiroCampo()
        {
            // Focus starts on the state database lookup, the first step before the vehicle fields
            // can be filled.
            ActiveControl = btnConsultarBIN;
        }

        private void ConfigurarAutoCompletar()
        {
            // Built through RodaThreadControles over the vehicle and owner tabs only.
            RodaThreadControles(() => { var lista = new ArrayList { tbpVeiculo, tbpProprietario };

            // The instance is kept so that both save paths can call Atualizar on it after a
            // successful save.
            _autoCompletar = new AutoCompletar(lista, new ArrayList());
            });
        }

        private void InicializaObjeto()
        {
            // CarregaObjeto runs before the InspecaoCVC is built, so the new inspection wraps the
            // loaded data.
            _inspecaoMovel.CarregaObjeto();
            _inspecao = new InspecaoCVC(_inspecaoMovel);

            if (_csv != null)
            {
                // CopiarCSV has two overloads. This branch passes the InspecaoCSV value, and the
                // else branch passes the InspecaoCSVSerpro value.
                _inspecao.CopiarCSV(_csv);

                if (_numeroCSV != null)
                    _inspecao.NumeroCSV = _numeroCSV.Value;
            }
            else {
                _inspecao.CopiarCSV(_csvSerpro);

                // Null or empty text is skipped. Any other text must parse as an int, or int.Parse
                // throws FormatException, or OverflowException above int.MaxValue.
                if (!string.IsNullOrEmpty(_numeroCSVSerpro))
                    _inspecao.NumeroCSV = int.Parse(_numeroCSVSerpro);
            }

            // Only a true argument is written, so a false argument keeps whatever value CopiarCSV
            // left on the inspection.
            if(_inspecaoForaDaBahia)
                _inspecao.InspecionadoForaBahia = _inspecaoForaDaBahia;

            // IniciarValidacaoVeiculo runs when the check starts. ConcluirValidacaoVeiculo
            // receives the outcome as a nullable restriction flag and a message.
            _inspecao.IniciaVerificacaoNaoConformidade = IniciarValidacaoVeiculo;
            _inspecao.ConcluiVerificacaoNaoConformidade = ConcluirValidacaoVeiculo;
        }

        /// <summary>
        /// Attaches the base error handlers, sets the data sources, fills the lookup combos and
        /// then selects the vehicle's current values in them.
        /// </summary>
        private void BindingControles()
        {

            List<BindingSource> bsCollection = new List<BindingSource> { bsInspecao, bsInspecaoMovel, bsVeiculo };
            foreach (BindingSource bs in bsCollection)
            {
                // Binding completion and data errors from all three sources go to the same
                // handlers in the base form.
                bs.BindingComplete += base.bs_BindingComplete;
                bs.DataError += base.bs_DataError;
            }

            // Only an exactly empty address triggers SemEndereco; a null one does not. This runs
            // before the binding source is set, so bound controls see the result.
            if (_inspecao.Endereco == string.Empty)
                _inspecao.SemEndereco();

            bsInspecao.DataSource = _inspecao;
            bsInspecaoMovel.DataSource = _inspecao.InspecaoMovel;
            // Fills the owner control from the inspection. AtualizarProprietario later copies it
            // back the other way.
            proprietario1.AtualizarProprietario(_inspecao);

            // Veículo
            cmbTipoVeiculo.DataSource = TipoVeiculo.BuscarTodos();
            // Each lookup combo binds SelectedItem to the vehicle, so its items are the objects
            // returned by BuscarTodos. ValueMember only names the property used as the value.
            cmbTipoVeiculo.ValueMember = "Nome";
            cmbEspecie.DataSource = Especie.BuscarTodos();
            cmbEspecie.ValueMember = "Nome";
            cmbCor.DataSource = Cor.BuscarTodos();
            cmbCor.ValueMember = "Nome";
            cmbCombustivel.DataSource = Combustivel.BuscarTodos();
            cmbCombustivel.ValueMember = "Nome";
            cmbCarrocaria.DataSource = Carrocaria.BuscarTodos();
            cmbCarrocaria.ValueMember = "Nome";
            // Entries with an empty Nome are left out of the state list.
            cmbUFVeiculo.DataSource = UF.BuscarTodos().Where(u => u.Nome.Length > 0).ToList();
            // UF uses Sigla as its value, while the other lookups use Nome.
            cmbUFVeiculo.ValueMember = "Sigla";
            // Must follow the DataSource assignments above, so that the SelectedItem values it
            // sets can be found among the loaded items.
            InicializarControlesVeiculo();

            cmbObservacao.DataSource = Observacao.BuscarTodos().ToList();
            // Each standard observation is shown by its Descricao. AcrescentaObservacao receives
            // the whole selected Observacao object.
            cmbObservacao.ValueMember = "Descricao";

            // The checkbox is disabled, so it only displays the flag. It is set once here rather
            // than bound.
            chkInspecaoForaDaBahia.Checked = _inspecao.InspecionadoForaBahia;

            // Identificação
            EscreveIdentificacao();
        }

        /// <summary>
        /// Runs on a worker thread started by VerificaCreditosThread. The query runs there, and
        /// only the label updates go through RodaThreadControles.
        /// </summary>
        private void VerificaCreditos()
        {
            // A null balance leaves lblCreditos empty and hidden, as LimpaControles and the
            // designer left it.
            var saldo = InspecaoCVC.ObterSaldoPrePago();

            if (saldo != null)
            {
                RodaThreadControles(() =>
                {
                    // The credit count and the balance are shown independently. The label becomes
                    // visible if either value is present.
                    if (saldo.QuantidadeDisponivel != null)
                    {
                        lblCreditos.Text = string.Format("Créditos UGC: {0}", saldo.QuantidadeDisponivel);
                        lblCreditos.Visible = true;
                    }

                    if (saldo.SaldoMatriz != null)
                    {
                        // Appended to whatever text is already there. For example, 12 credits and
                        // 150.5 give "Créditos UGC: 12 Saldo Matriz R$: 150.50", with the decimal
                        // separator taken from the current culture. With no credit count, the text
                        // starts with the balance part.
                        lblCreditos.Text += string.Format(" Saldo Matriz R$: {0:0.00}", saldo.SaldoMatriz);
                        lblCreditos.Visible = true;
                    }
                });
            }
        }

        private void VerificaCreditosThread()
        {
            // The balance query runs off the UI thread. VerificaCreditos marshals label updates
            // through RodaThreadControles.
            Paralelo.RodaEmThread(VerificaCreditos, null, null);
        }

        /// <summary>
        /// Sets the large identification label from the captured inspection, not from the vehicle
        /// data. It is called only at load and after a plate or chassis correction.
        /// </summary>
        private void EscreveIdentificacao()
        {
            var texto = string.Empty;
            // PlacaLogica is cast to NumeroPlaca. The string test below relies on that type
            // converting to text.
            var placa = (NumeroPlaca)_inspecao.InspecaoMovel.PlacaLogica;

            if (!string.IsNullOrEmpty(placa) && placa.Valor != null)
                texto = placa.Valor;

            // Shows the plate when the vehicle is identified by plate, otherwise the chassis. An
            // invalid plate shows as blank.
            lblIdentificacao.Text = _inspecao.InspecaoMovel.IdentificadoPorPlaca ? texto : _inspecao.InspecaoMovel.Chassi.Valor;
        }

        private void InicializarControlesVeiculo()
        {
            // The lookup or a correction can replace the Veiculo object, so the source is
            // re-pointed at the current one. The combo items are then set explicitly to match it.
            bsVeiculo.DataSource = _inspecao.Veiculo;
            // ResetBindings(true) also re-reads the property metadata, since the source object may
            // have just been replaced.
            bsVeiculo.ResetBindings(true);
            cmbTipoVeiculo.SelectedItem = _inspecao.Veiculo.Tipo;
            cmbEspecie.SelectedItem = _inspecao.Veiculo.Especie;
            cmbCor.SelectedItem = _inspecao.Veiculo.Cor;
            cmbCombustivel.SelectedItem = _inspecao.Veiculo.Combustivel;
            cmbCarrocaria.SelectedItem = _inspecao.Veiculo.Carrocaria;
            cmbUFVeiculo.SelectedItem = _inspecao.Veiculo.UF;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Colors the vehicle, OS and owner groups light green when the inspection loaded data from
        /// a previous nonconforming inspection, and white otherwise. Each call therefore also
        /// clears the colors left by an earlier call. Runs after a state database lookup or a
        /// correction.
        /// </summary>
        private void MostraLegenda()
        {
            var cor = Color.White;

            lblInspecaoAnterior.Visible = false;

            if (_inspecao.CarregouAnterior)
            {
                lblInspecaoAnterior.Visible = true;
                lblInspecaoAnterior.Text = "Dado RNC anterior";
                cor = Color.LightGreen;
            }

            lblInspecaoAnterior.BackColor = cor;
            ColoreCampos(grpVeiculo, cor);
            ColoreCampos(grpOS, cor);
            ColoreCampos(grpProprietario, cor);
        }

        private void HabilitarIntegracaoOS()
        {
            // With integration on, the service order number comes only from the search button, not
            // from typing.
            txtOS.Enabled = !Parametro.Instancia.IntegrarOSEmissaoLaudo;
            btnOS.Visible = Parametro.Instancia.IntegrarOSEmissaoLaudo;
        }

        /// <summary>
        /// Only hides the button. MostraAlertas may show it again on a later tick.
        /// </summary>
        private void DesabilitaSalvar()
        {
            btnSalvarUGC.Visible = false;
        }

        private void HabilitaSalvar()
        {
            btnSalvarUGC.Visible = true;
        }

        /// <summary>
        /// Hides both validation lines until the nonconformity check reports.
        /// </summary>
        private void LimparValidacaoVeiculo()
        {
            lblNaoConformidade.Visible = false;
            lblValidacaoVeiculo.Visible = false;
        }

        /// <summary>
        /// Start callback of the nonconformity check. It shows the pending text without an icon and
        /// hides the RNC line until the result arrives.
        /// </summary>
        private void IniciarValidacaoVeiculo()
        {
            lblValidacaoVeiculo.Visible = true;
            lblValidacaoVeiculo.Text = "Validando veículo (DETRAN)";
            lblValidacaoVeiculo.Image = null;

            lblNaoConformidade.Visible = false;
        }

        /// <summary>
        /// End callback of the nonconformity check. With restricao false, it shows "Veículo
        /// validado" and "Veículo sem reprovação", both with the icon flag false. With true, it
        /// shows the reproval text with the icon flag true. With null and an empty message, it
        /// shows "Erro ao validar veículo" with the flag true.
        /// </summary>
        private void ConcluirValidacaoVeiculo(bool? restricao, string mensagem)
        {
            // The verification callback can arrive after the form has closed. _fechou, set in
            // FormClosing, stops it from touching disposed controls.
            if(!_fechou)
            {
                RodaThreadControles(() => {
                    // Null restricao means the check itself failed. In that case the message, or a
                    // default text, is shown and the RNC line is hidden. True marks the vehicle as
                    // failed at another inspection body.
                    if (restricao != null)
                    {
                        AlteraRotuloRequisito(lblValidacaoVeiculo, "Veículo validado", true, false);
                        AlteraIconeRequisito(lblValidacaoVeiculo, false);
                        lblNaoConformidade.Visible = true;
                        AlteraRotuloRequisito(lblNaoConformidade, restricao.Value ? "Veículo reprovado outra MELMELIN" : "Veículo sem reprovação", true, false);
                        AlteraIconeRequisito(lblNaoConformidade, restricao.Value);
                    }
                    else
                    {
                        AlteraRotuloRequisito(lblValidacaoVeiculo, !String.IsNullOrEmpty(mensagem) ? mensagem : "Erro ao validar veículo", true, false);
                        AlteraIconeRequisito(lblValidacaoVeiculo, true);
                        lblNaoConformidade.Visible = false;
                    }
                });
            }
        }

        /// <summary>
        /// Runs every 1.5 s from timerAlertas on the UI thread. It re-evaluates the DETRAN button
        /// each time, so a hide done elsewhere holds only until the next tick decides otherwise.
        /// </summary>
        private void MostraAlertas()
        {

            // The timer starts in LimpaControles before InicializaObjeto creates _inspecao, so a
            // tick can find it null.
            if (_inspecao == null || _inspecao.InspecaoMovel == null) return;

            // The remaining-time text for the CVC certificate type is recomputed on every tick.
            lblTempoRestante.Text = _inspecao.InspecaoMovel.TempoRestante(Enums.Certificado.CVC);
            // A suspended inspection body blocks sending, just as expired time does.
            var orgaoSuspenso = Orgao.Instancia.Suspenso;
            var tempoExcedido = _inspecao.InspecaoMovel.TempoExcedido(Enums.Certificado.CVC);
            // A null TemRNC, meaning the check has not finished, does not count as a nonconformity
            // here.
            var naoConformidade = _inspecao.TemRNC != null && _inspecao.TemRNC.Value;
            // An error during the nonconformity check also blocks sending.
            var errValidarNaoConformidade = _inspecao.ErroValidarRNC;

            // Any one of these conditions hides the DETRAN button. It is shown again only once
            // TemRNC has a value, meaning the nonconformity check has returned. While TemRNC is
            // still null and nothing blocks, the button keeps its current visibility.
            if (tempoExcedido || orgaoSuspenso || naoConformidade || errValidarNaoConformidade)
            {
                DesabilitaSalvar();
            }
            else
            {
                if (_inspecao.TemRNC != null)
                {
                    HabilitaSalvar();
                }
            }


            // This is the only requirement label the method updates. The validation lines change
            // only in the check callbacks.
            AlteraRotuloRequisito(lblTempoExcedido, tempoExcedido ? "Tempo excedido para emissão" : "Tempo hábil para emissão", true, false);
            AlteraIconeRequisito(lblTempoExcedido, tempoExcedido);

        }

        /// <summary>
        /// Opens the photo in a modal viewer. A picture box with no image passes null.
        /// </summary>
        private void ZoomFoto(string legenda, Image imagem)
        {
            new FormImagem(legenda, imagem, false).ShowDialog();
        }

        /// <summary>
        /// Opens the plate correction dialog seeded with the current plate. Only confirmed changes
        /// reach the inspection.
        /// </summary>
        private void CorrigirPlaca()
        {
            var form = new FormCorrigirPlaca((NumeroPlaca)_inspecao.InspecaoMovel.PlacaLogica);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Cancelling either the correction dialog or the confirmation leaves the
                // inspection unchanged.
                if (Dialogo.MostraPergunta("Os dados do veículo serão perdidos. Deseja continuar?"))
                {
                    // After CorrigePlaca, Corrigir rebuilds the screen around the replaced vehicle
                    // data.
                    _inspecao.CorrigePlaca((NumeroPlaca)form.Placa);
                    Corrigir();
                }
            }
        }

        private void CorrigirChassi()
        {
            // Same flow as CorrigirPlaca, but for the chassis.
            var form = new FormCorrigirChassi(_inspecao.InspecaoMovel.Chassi);
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (Dialogo.MostraPergunta("Os dados do veículo serão perdidos. Deseja continuar?"))
                {
                    _inspecao.CorrigeChassi(form.Chassi);
                    Corrigir();
                }
            }
        }

        private void Corrigir()
        {
            // A correction discards the vehicle data, so the send button is hidden before controls
            // are rebuilt from the new identification.
            DesabilitaSalvar();
            EscreveIdentificacao();
            InicializarControlesVeiculo();
            // Refreshes values only. bsInspecao still holds the same object, so its metadata is
            // not re-read.
            bsInspecao.ResetBindings(false);
            // Re-applied so the field colors match CarregouAnterior after the correction.
            MostraLegenda();
        }

        /// <summary>
        /// Runs the state database lookup through ExecutaMetodo with a progress caption. It then
        /// rebinds the vehicle, moves focus to the species combo and recolors the fields.
        /// </summary>
        private void BuscarBIN()
        {
            ExecutaMetodo
            (
                "Consultando dados do veículo na BIN",
                () =>
                {
                    _inspecao.BuscarBIN();
                    // Called inside the same action, so the controls show the lookup result before
                    // focus moves.
                    InicializarControlesVeiculo();
                    bsInspecao.ResetBindings(false);

                    ActiveControl = cmbEspecie;
                    cmbEspecie.Focus();

                    MostraLegenda();
                }
            );
        }

        /// <summary>
        /// Finds or creates a service order for the vehicle and copies it, with its customer data,
        /// into the inspection.
        /// </summary>
        private void BuscarDadosOS()
        {
            // Either identifier is enough. With neither, only an alert is shown.
            if (!String.IsNullOrEmpty(_inspecao.InspecaoMovel.PlacaLogica) || !String.IsNullOrEmpty(_inspecao.InspecaoMovel.Chassi))
            {
                List<ZenvaTro.OIC.Negocio.OrdemServico> dados = null;

                // The identifiers are held in the domain types, so the query receives typed
                // values.
                NumeroPlaca placa = _inspecao.InspecaoMovel.PlacaLogica;
                UGC.Comum.Negocio.Dominio.NumeroChassi chassi = _inspecao.InspecaoMovel.Chassi;

                // When a chassis is known, the plate is dropped and the service order search goes
                // by chassis alone.
                if (!String.IsNullOrEmpty(chassi))
                    placa = null;


                ExecutaMetodo("Consultando ordens de serviço do veículo", () =>
                {
                    // dados stays null if this assignment does not run. The pay-after-issue check
                    // below counts null as no orders.
                    dados = ZenvaTro.OIC.Negocio.OrdemServico.ListarOrdemServicoVeiculo(placa, chassi, false);
                });

                ZenvaTro.OIC.Negocio.OrdemServico dadosOS = null;

                // With pay-after-issue enabled and no order found, a new order is created instead.
                // Otherwise the selection list opens, even if it is empty.
                if (Parametro.Instancia.PagarOSAposEmissaoLaudo && (dados == null || !dados.Any()))
                {
                    FormNovaOS formNovaOS = new FormNovaOS(placa, chassi);

                    formNovaOS.ShowDialog();

                    if (formNovaOS.DialogResult == DialogResult.OK)
                    {
                        dadosOS = formNovaOS.Saida;
                    }
                }
                else
                {
                    // The selection dialog receives the found orders together with the identifiers
                    // and the certificate type.
                    FormOrdemServico form = new FormOrdemServico(dados, placa, chassi, ZenvaTro.OIC.Negocio.Enums.Certificado.CVC);

                    form.ShowDialog();

                    if (form.DialogResult == DialogResult.OK)
                    {
                        dadosOS = form.Saida;
                    }
                }

                // A cancelled dialog leaves the inspection's service order and owner untouched.
                if (dadosOS != null)
                {
                    // Copies the chosen order in, refreshes the inspection bindings, and refills
                    // the owner control from the updated inspection.
                    _inspecao.CopiarOrdemServico(dadosOS);
                    bsInspecao.ResetBindings(false);
                    proprietario1.AtualizarProprietario(_inspecao);
                }

                // Focus moves to the invoice field after the dialogs, whether or not an order was
                // chosen.
                ActiveControl = txtNF;
            }
            else
            {
                Dialogo.MostraAlerta("Veículo não identificado por placa ou chassi!");
            }
        }

        /// <summary>
        /// Appends the chosen standard observation to the inspection's text. Selections are ignored
        /// until _carregou is set, and when nothing is selected.
        /// </summary>
        private void AcrescentarObservacao()
        {
            if (_carregou && cmbObservacao.SelectedItem != null)
            {
                _inspecao.AcrescentaObservacao((Observacao)cmbObservacao.SelectedItem);
                // The text changes on the object, so the binding must be reset before the caret
                // can be moved to its new end.
                bsInspecao.ResetBindings(false);

                ActiveControl = txtObservacao;
                // Moves the caret to the end and scrolls, so the appended note is visible.
                txtObservacao.Select(txtObservacao.Text.Length, 0);
                txtObservacao.ScrollToCaret();
            }
        }

        private void IniciaArvoreTestes()
        {
            // With no test groups, the tree is hidden but still initialized with an empty list.
            if (_inspecao.GruposTestes == null)
            {
                arvoreTeste1.Visible = false;
                arvoreTeste1.Inicializa(new List<GrupoTeste>(), _inspecao.Todos, true, string.Empty);
            }
            else
            {
                arvoreTeste1.Visible = true;
                arvoreTeste1.Inicializa(_inspecao.GruposTestes, _inspecao.Todos, true, string.Empty);
            }
        }

        /// <summary>
        /// Runs on each tab change. Entering the preview tab loads the tree's current answers into
        /// the inspection and renders the certificate.
        /// </summary>
        private void VisualizaDocumentos()
        {
            if (tabControl1.SelectedTab == tbpVisualizacao)
            {
                // Tests are reloaded from the tree only when entering the preview tab from another
                // tab. Reselecting the same tab reuses what is loaded.
                if (_ultimaTabVisitada != tbpVisualizacao)
                {
                    _inspecao.CarregaTestes(arvoreTeste1.Saida);
                }

                // The preview is regenerated every time the tab is selected, even when the tests
                // were not reloaded.
                VisualizaCVC();
            }

            // Recorded on every tab change so the check above knows the previous tab.
            _ultimaTabVisitada = tabControl1.SelectedTab;
        }

        /// <summary>
        /// Writes the certificate as HTML through RelatorioCVC and shows it in the embedded
        /// browser. IO and access errors become alerts instead of propagating.
        /// </summary>
        private void VisualizaCVC()
        {
            if (tabControl1.SelectedTab == tbpVisualizacao)
            {
                ExecutaMetodo
                (
                    "Gerando visualização do CVC",
                    () =>
                    {
                        try
                        {
                            // The report writes its HTML under the common program files folder. An
                            // empty path from the report means it could not be generated there.
                            var filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "zenvatro");

                            // The generated file's path is read from CVCHtml right after the
                            // report is built.
                            var pathCVC = new RelatorioCVC(_inspecao, filePath).CVCHtml;

                            if (!string.IsNullOrWhiteSpace(pathCVC))
                            {
                                // Created once and reused on later previews.
                                if (_browserControl == null)
                                    _browserControl = new Controles.Web.BrowserControl(wbVisualizacaoCVC, null);

                                // Setting Url navigates to the generated file. An absolute local
                                // path becomes a file URI.
                                wbVisualizacaoCVC.Url = new Uri(pathCVC);
                            }
                            else
                            {
                                Dialogo.MostraAlerta("Falha na geração da visualização. Verifique as permissões e a existência da pasta " + filePath);
                            }
                        }
                        catch (IOException ex)
                        {
                            Dialogo.MostraAlerta("Falha na geração da visualização: " + ex.Message);
                        }
                        catch (UnauthorizedAccessException ex)
                        {
                            Dialogo.MostraAlerta("Falha na geração da visualização: " + ex.Message);
                        }
                    }
                );
            }
        }

        /// <summary>
        /// Asks for the inspector's fingerprint and records that user as inspector. The bsInspecao
        /// reset then refreshes lblNomeInspetor.
        /// </summary>
        private void AutenticarInspetor()
        {
            var formBiometria = FormBiometria.FormBiometriaInspetor();
            formBiometria.ShowDialog();
            var usuario = formBiometria.Usuario;

            // A closed or failed biometric dialog returns no user and changes nothing.
            if (usuario != null)
            {
                _inspecao.AutenticarInspetor(usuario);
                bsInspecao.ResetBindings(false);
            }
        }

        /// <summary>
        /// Validates with salvarUGC false, so the lookup number and make/model may be missing. It
        /// then saves without sending and closes the form.
        /// </summary>
        private void SalvarLocalmente()
        {
            if (ValidaFormulario(false))
            {
                _inspecao.SalvarLocalmente();

                Dialogo.MostraInformacao("Inspeção salva com sucesso!");
                // Refreshes the autocompletion sources with the values just saved before the form
                // closes.
                if (_autoCompletar != null) _autoCompletar.Atualizar();
                Close();
            }
        }

        /// <summary>
        /// Asks for a folder, writes the PDF there and opens it. A cancelled folder choice, which
        /// returns null or empty text, writes nothing.
        /// </summary>
        private void SalvarBinario(byte[] binario)
        {
            var caminho = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar o CVC.");
            if (!string.IsNullOrEmpty(caminho))
            {
                // For example, folder C:\Saida, Codigo 1234 and NumeroCVC 567 give
                // C:\Saida\1234-CVC567.pdf.
                caminho = string.Format("{0}\\{1}-CVC{2}.pdf", caminho, _inspecao.Codigo, _inspecao.NumeroCVC);
                try
                {
                    // Any exception from writing or opening the file is caught and replaced by an
                    // alert. The certificate has already been sent at this point.
                    Adobe.Exportar(caminho, binario);
                    Adobe.Abrir(caminho);
                }
                catch
                {
                    Dialogo.MostraAlerta("Erro na visualização do CVC. Para imprimir, acesse o menu Consultas > Consultar CVC.");
                }
            }
        }

        /// <summary>
        /// Full send: validate strictly, authenticate the technician, make sure an inspector is
        /// set, send through ExecutaMetodo, then close and save the returned PDF.
        /// </summary>
        private void SalvarDETRAN()
        {
            if (ValidaFormulario(true))
            {
                // The technician's biometric user is kept across attempts. After a failed send,
                // the next click reuses it and does not ask for the fingerprint again.
                if (_usuarioBiometria == null)
                {
                    var formBiometria = FormBiometria.FormBiometriaRT();
                    formBiometria.ShowDialog();

                    _usuarioBiometria = formBiometria.Usuario;
                }

                if (_usuarioBiometria != null)
                {
                    // The technician is recorded on every attempt, even when the user came from
                    // the cache.
                    _inspecao.AutenticarResponsavelTecnico(_usuarioBiometria);
                    bsInspecao.ResetBindings(false);

                    // If no inspector has authenticated, the technician can be recorded in both
                    // roles.
                    if (_inspecao.Inspetor == null)
                    {
                        if (Dialogo.MostraPergunta("O Responsável Técnico também deve constar como Inspetor?"))
                        {
                            _inspecao.AutenticarInspetor(_usuarioBiometria);
                            bsInspecao.ResetBindings(false);
                        }
                        else
                        {
                            // Declining aborts before anything is sent. The technician stays
                            // authenticated in _inspecao and in _usuarioBiometria.
                            throw new NegocioException("O Inspetor deve se autenticar biometricamente!");
                        }
                    }

                    byte[] binario = null;

                    // binario is set inside the action. It stays null if the send returns nothing.
                    ExecutaMetodo("Enviando CVC para o DETRAN", () =>
                    {
                        binario = _inspecao.SalvarDETRAN(EnviaAceite);
                    });

                    // A null result keeps the form open so the user can retry.
                    if (binario == null)
                        return;

                    if (_autoCompletar != null) _autoCompletar.Atualizar();
                    // The form closes before the PDF is written. An export or open failure in
                    // SalvarBinario therefore only shows an alert pointing to the query menu.
                    Close();
                    SalvarBinario(binario);
                }
            }
        }

        /// <summary>
        /// Returns true only when both the vehicle part and the OS, owner and observation part
        /// pass. For example, an invalid chassis together with a missing OS makes caract and
        /// resultado both false, so the vehicle tab is selected.
        /// </summary>
        private bool ValidaFormulario(bool salvarUGC)
        {
            // The nonconformity tree is copied into _inspecao before validating, so its latest
            // state is what gets saved.
            _inspecao.CarregaTestes(arvoreTeste1.Saida);

            // Clears the icons from the previous attempt, so only current problems are flagged.
            errorProvider1.Clear();

            // The single & evaluates both checks even when the first fails, so every vehicle field
            // with a problem gets its error icon in one pass.
            var caract = ValidarIdentificacaoVeiculo() & ValidarCaracteristicasVeiculo(salvarUGC);
            // Operator precedence makes this ValidarOS() && (ValidarProprietario() &
            // ValidarDadosCVC()). If the service order is missing, the owner and observation
            // checks never run, so their error icons stay clear until the order is filled in.
            var resultado = ValidarOS() && ValidarProprietario() & ValidarDadosCVC();
            var naoErro = caract && resultado;

            if (naoErro == false)
            {
                // The vehicle tab wins when both parts fail. Otherwise the owner tab is selected.
                var abaInvalida = caract == false ?  tbpVeiculo : tbpProprietario;

                tabControl1.SelectTab(abaInvalida);

                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
            }

            return naoErro;
        }

        /// <summary>
        /// Checks the identifier the inspection is based on: the plate when identified by plate,
        /// otherwise the chassis. Each uses its own Validar rule.
        /// </summary>
        private bool ValidarIdentificacaoVeiculo()
        {
            var valido = true;

            if (_inspecaoMovel.IdentificadoPorPlaca)
            {
                NumeroPlaca placa = _inspecaoMovel.PlacaLogica;

                if (!NumeroPlaca.Validar(placa))
                {
                    valido = false;
                    errorProvider1.SetError(btnCorrigirChassi, "Digite uma placa ou chassi válido.");
                }
            }
            else
            {
                UGC.Comum.Negocio.Dominio.NumeroChassi chassi = _inspecaoMovel.Chassi;

                if (!UGC.Comum.Negocio.Dominio.NumeroChassi.Validar(chassi))
                {
                    valido = false;
                    errorProvider1.SetError(pnlIdentificacao, "Digite um chassi contendo apenas letras e números, sendo no mínimo 3 e no máximo 21 caracteres.");
                }
            }

            return valido;
        }

        /// <summary>
        /// Flags every missing or out-of-range vehicle characteristic rather than stopping at the
        /// first. salvarUGC adds the requirements that apply only to the DETRAN send.
        /// </summary>
        private bool ValidarCaracteristicasVeiculo(bool salvarUGC)
        {
            var valido = true;

            // A null vehicle skips every characteristic check and counts as valid.
            if (_inspecao.Veiculo != null)
            {
                // The state database lookup number and the make/model are required only when
                // sending to DETRAN. A local save accepts them empty.
                if (salvarUGC && _inspecao.NumeroConsultaBIN == null)
                {
                    valido = false;
                    errorProvider1.SetError(lblConsultaBIN, "Consulte os dados do veículo na BIN.");
                }

                if (salvarUGC && _inspecao.Veiculo.Marca == null)
                {
                    valido = false;
                    errorProvider1.SetError(lblMarca, "Selecione a marca/modelo.");
                }

                if (_inspecao.Veiculo.Tipo == null)
                {
                    valido = false;
                    errorProvider1.SetError(cmbTipoVeiculo, "Selecione o tipo de veículo.");
                }

                if (_inspecao.Veiculo.Especie == null)
                {
                    valido = false;
                    errorProvider1.SetError(cmbEspecie, "Selecione a espécie.");
                }

                if (_inspecao.Veiculo.Cor == null)
                {
                    valido = false;
                    errorProvider1.SetError(cmbCor, "Selecione a cor.");
                }

                if (_inspecao.Veiculo.Combustivel == null)
                {
                    valido = false;
                    errorProvider1.SetError(cmbCombustivel, "Selecione o combustível.");
                }

                if (_inspecao.Veiculo.Carrocaria == null)
                {
                    valido = false;
                    errorProvider1.SetError(cmbCarrocaria, "Selecione a carroçaria.");
                }

                // Only negative values are rejected; zero passes this and the other numeric
                // checks.
                if (_inspecao.Veiculo.Potencia < 0)
                {
                    valido = false;
                    errorProvider1.SetError(nudPotencia, "Digite um número maior que zero.");
                }

                if (_inspecao.Veiculo.Cilindradas < 0)
                {
                    valido = false;
                    errorProvider1.SetError(nudCilindradas, "Digite um número maior que zero.");
                }

                // Years below 1900 are rejected, and the control caps them at 9999.
                if (_inspecao.Veiculo.AnoFabricacao < 1900)
                {
                    valido = false;
                    errorProvider1.SetError(nudAnoFabricacao, "Digite um ano igual ou maior a 1900.");
                }

                if (_inspecao.Veiculo.AnoModelo < 1900)
                {
                    valido = false;
                    errorProvider1.SetError(nudAnoModelo, "Digite um ano igual ou maior a 1900.");
                }

                // The UF is required for both save modes.
                if (_inspecao.Veiculo.UF == null)
                {
                    valido = false;
                    errorProvider1.SetError(cmbUFVeiculo, "Selecione a UF do veículo.");
                }

                if (_inspecao.Veiculo.CMT < 0)
                {
                    valido = false;
                    errorProvider1.SetError(nudCMT, "Digite um número igual ou maior que zero.");
                }

                if (_inspecao.Veiculo.PBT < 0)
                {
                    valido = false;
                    errorProvider1.SetError(nudPBT, "Digite um número igual ou maior que zero.");
                }

                if (_inspecao.Veiculo.Tara < 0)
                {
                    valido = false;
                    errorProvider1.SetError(nudTara, "Digite um número igual ou maior que zero.");
                }

                if (_inspecao.Veiculo.CapacidadeCarga < 0)
                {
                    valido = false;
                    errorProvider1.SetError(nudCapacidadeCarga, "Digite um número igual ou maior que zero.");
                }

                if (_inspecao.Veiculo.CapacidadePassageiros < 0)
                {
                    valido = false;
                    errorProvider1.SetError(nudPassageiros, "Digite um número maior que zero.");
                }
            }

            return valido;
        }

        /// <summary>
        /// Requires a non-empty OS number on the inspection, whether typed in or copied from a
        /// chosen order.
        /// </summary>
        private bool ValidarOS()
        {
            var valido = true;

            if (string.IsNullOrEmpty(_inspecao.NumeroOS))
            {
                valido = false;
                // With service order integration on, txtOS is disabled, so the error icon goes on
                // the search button instead.
                errorProvider1.SetError(btnOS.Visible ? ((Control)btnOS) : txtOS, "Digite/Selecione a Ordem de Serviço.");
            }

            return valido;
        }

        /// <summary>
        /// Delegates to the owner control, which validates its own fields.
        /// </summary>
        private bool ValidarProprietario()
        {
            return proprietario1.ValidarProprietario();
        }

        /// <summary>
        /// For example, an observation of 2001 characters fails here, while exactly 2000 passes.
        /// </summary>
        private bool ValidarDadosCVC()
        {
            var valido = true;

            // MaxLength 2000 on txtObservacao limits only typing. Text appended through
            // AcrescentaObservacao and pushed in by ResetBindings can go past it, so the length is
            // checked again here.
            if (!string.IsNullOrEmpty(_inspecao.Observacao) && _inspecao.Observacao.Length > 2000)
            {
                valido = false;
                errorProvider1.SetError(txtObservacao, "A observação deve conter no máximo 2000 caracteres.");
            }

            return valido;
        }

        #endregion

        #region Controles

        /// <summary>
        /// The owner control's data is copied into the inspection on every tab change, so the
        /// preview and later saves use what was typed.
        /// </summary>
        private void tbcInspecao_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtualizarProprietario();
            // Runs after the owner copy, so the preview includes the owner data just typed.
            VisualizaDocumentos();
        }

        /// <summary>
        /// Fires every 1500 ms while the timer runs. LimpaControles starts it and FormClosing stops
        /// it.
        /// </summary>
        private void timerAlertas_Tick(object sender, EventArgs e)
        {
            MostraAlertas();
        }

        private void btnSalvarLocalmente_Click(object sender, EventArgs e)
        {
            // The owner is copied from the control before validation and saving read it from
            // _inspecao.
            AtualizarProprietario();
            SalvarLocalmente();
        }

        /// <summary>
        /// Does the same owner copy as the local save, then runs the full DETRAN flow.
        /// </summary>
        private void btnSalvarDENATRAN_Click(object sender, EventArgs e)
        {
            AtualizarProprietario();
            SalvarDETRAN();
        }

        private void btnCorrigirPlaca_Click(object sender, EventArgs e)
        {
            CorrigirPlaca();
        }

        private void btnCorrigirChassi_Click(object sender, EventArgs e)
        {
            CorrigirChassi();
        }

        private void btnConsultarBIN_Click(object sender, EventArgs e)
        {
            BuscarBIN();
        }

        private void pctDianteiraCVC_Click(object sender, EventArgs e)
        {
            ZoomFoto("Foto Dianteira", pctDianteira.Image);
        }

        private void pctTraseiraCVC_Click(object sender, EventArgs e)
        {
            ZoomFoto("Foto Traseira", pctTraseira.Image);
        }

        private void pctPanoramicaCVC_Click(object sender, EventArgs e)
        {
            ZoomFoto("Foto Panorâmica", pctPanoramica.Image);
        }

        private void btnBuscarOS_Click(object sender, EventArgs e)
        {
            BuscarDadosOS();
        }

        /// <summary>
        /// Copies the owner control's current data into the inspection. Called on tab changes and
        /// before both saves.
        /// </summary>
        private void AtualizarProprietario()
        {
            _inspecao.CopiarCliente(proprietario1.RetornarProprietario());
        }

        private void cmbObservacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            AcrescentarObservacao();
        }

        private void btnAutenticarInspetor_Click(object sender, EventArgs e)
        {
            AutenticarInspetor();
        }

        /// <summary>
        /// With no vehicle the click does nothing. Otherwise the vehicle recomputes its capacity,
        /// and the binding reset shows the new value.
        /// </summary>
        private void btnCalcularCapacidadeCarga_Click(object sender, EventArgs e)
        {
            if (_inspecao.Veiculo != null)
            {
                _inspecao.Veiculo.CalculaCapacidadeCarga(true);
                // Pushes the recomputed capacity back into nudCapacidadeCarga.
                bsVeiculo.ResetBindings(false);
            }
        }

        #endregion

        #region Atributos

        /// <summary>
        /// Container that owns the binding sources and the timer. It is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private TabPage tbpVeiculo;
        private GroupBox grpProprietario;
        private TabPage tbpDadosEspecificos;
        private TabPage tbpInconformidade;
        private GroupBox grpCVC;
        private ComboBox cmbObservacao;
        private TextBox txtObservacao;
        /// <summary>
        /// Nonconformity test tree. Its Saida is copied into the inspection before the preview and
        /// before validation.
        /// </summary>
        private Controles.Controles.ArvoreTeste arvoreTeste1;
        private GroupBox grpVeiculo;
        private Label lblConsultaBIN;
        private Label lblMarca;
        private ComboBox cmbCarrocaria;
        private ComboBox cmbUFVeiculo;
        private ComboBox cmbCombustivel;
        private ComboBox cmbTipoVeiculo;
        private ComboBox cmbEspecie;
        private ComboBox cmbCor;
        private TabPage tbpVisualizacao;
        private PictureBox pctPanoramica;
        private PictureBox pctTraseira;
        private PictureBox pctDianteira;
        private TabPage tbpProprietario;
        private Panel pnlRequisitosAnalise;
        private Panel pnlRequisitos;
        private Label lblNomeInspetor;
        private Label lblEnvioDETRAN;
        private Label lblValidacaoVeiculo;
        private Label lblNaoConformidade;
        private Label lblTempoExcedido;
        private Label lblRequisitos;
        private Button btnConsultarBIN;
        private GroupBox grpOS;
        private Label lblNomeRT;
        private Label lblTempoRestante;
        private PictureBox pctTempoRestante;
        private Label lblRotuloRT;
        private Label lblRotuloInspetor;
        private TextBox txtNumeroCSV;
        private Label lblDadosOriginais;
        private Label lblObrigatorio;
        private Label lblInspecaoAnterior;
        /// <summary>
        /// Pointed at _inspecao in BindingControles.
        /// </summary>
        private BindingSource bsInspecao;
        /// <summary>
        /// Re-pointed at the current Veiculo whenever the vehicle data may have been replaced.
        /// </summary>
        private BindingSource bsVeiculo;
        /// <summary>
        /// Bound to the captured inspection, which supplies the three photos.
        /// </summary>
        private BindingSource bsInspecaoMovel;
        private TextBox txtNF;
        /// <summary>
        /// Ticks every 1500 ms to run MostraAlertas.
        /// </summary>
        private Timer timerAlertas;
        private Label lblOS;
        private TextBox txtOS;
        private Button btnOS;
        private GroupBox grpIdentificacao;
        private Controles.Controles.NumericUpDownEx nudCapacidadeCarga;
        private Controles.Controles.NumericUpDownEx nudTara;
        private Controles.Controles.NumericUpDownEx nudPBT;
        private Controles.Controles.NumericUpDownEx nudCMT;
        private Controles.Controles.NumericUpDownEx nudPassageiros;
        private Controles.Controles.NumericUpDownEx nudCilindradas;
        private Controles.Controles.NumericUpDownEx nudPotencia;
        private Controles.Controles.NumericUpDownEx nudAnoModelo;
        private Controles.Controles.NumericUpDownEx nudAnoFabricacao;
        private Panel panel1;
        private Controles.Controles.NumericUpDownEx nudComprimento;
        private Controles.Controles.NumericUpDownEx nudEixos;
        private Label lblChassi;
        private TableLayoutPanel pnlIdentificacao;
        private Label lblIdentificacao;
        private Button btnCorrigirPlaca;
        private Button btnCorrigirChassi;
        private Label txtPlaca;
        private Button btnSalvarLocalmente;
        /// <summary>
        /// Sends to DETRAN. MostraAlertas and the correction path control its visibility.
        /// </summary>
        private Button btnSalvarUGC;
        private Button btnAutenticarInspetor;
        private Label lblCreditos;
        private System.Windows.Forms.WebBrowser wbVisualizacaoCVC;
        private Button btnCalcularCapacidadeCarga;
        /// <summary>
        /// Owner editor. It is filled with AtualizarProprietario(_inspecao) and read back with
        /// RetornarProprietario.
        /// </summary>
        private Controles.Controles.Proprietario proprietario1;
        /// <summary>
        /// Display-only, disabled checkbox set from InspecionadoForaBahia.
        /// </summary>
        private CheckBox chkInspecaoForaDaBahia;

        #endregion
    }
}
