/*
 * Loads a mobile CSV inspection movement into an editing form, splits it into its sub-records, and
 * shows five report viewers. The movement comes in through the constructor, but nothing is loaded
 * until the Load event. On Load, Inicializa clears alerts and starts the alert timer, builds the
 * inspection objects, binds the controls, disables saving and sets up autocomplete. It then
 * applies the theme, checks for nonconformities and credits, and refreshes every viewer. The
 * fields _inspecao, _gnv, _sinistro, _ci and _citv hold the state that the other methods share.
 * Closing stops the timer, closes the viewers and raises the _fechou flag.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormCadastrarCSV : FormConfiguracao
    {
        #region Construtores

        /// <summary>
        /// Only stores the movement. Its data is loaded later, when InicializaObjeto calls
        /// CarregaObjeto from the Load handler, so the movement's contents must not be relied on
        /// between construction and Load.
        /// </summary>
        public FormCadastrarCSV(InspecaoMovelCSV mov)
        {
            InitializeComponent();
            // This is the only assignment of the readonly _movimento, so the form stays tied to
            // one movement for its whole life.
            _movimento = mov;
        }
        #endregion

        /// <summary>
        /// Assigned inside the delegate handed to RodaThreadControles in ConfigurarAutoCompletar
        /// rather than directly, so code reading it should not assume it is set the moment that
        /// method returns.
        /// </summary>
        private AutoCompletar _autoCompletar;
        /// <summary>
        /// Set to true partway through Inicializa: after binding, disabling save and autocomplete
        /// setup, but before the theme, OS integration, nonconformity check and credits check run.
        /// </summary>
        private bool _carregou;
        /// <summary>
        /// Like _gnv, _sinistro and _citv, this is never null after InicializaObjeto. It holds
        /// either the inspection's existing record or a fresh empty one.
        /// </summary>
        private InspecaoCSVCI _ci;
        private InspecaoCITV _citv;
        /// <summary>
        /// Raised at the end of FormClosing, after the timer is stopped and all five viewers are
        /// closed.
        /// </summary>
        private bool _fechou;
        private InspecaoVeiculoGNV _gnv;
        private InspecaoCSV _inspecao;
        private readonly InspecaoMovelCSV _movimento;
        private InspecaoSinistro _sinistro;
        private TabPage _ultimaTabVisitada;
        /// <summary>
        /// Cleared to null by LimpaControles each time the form initialises.
        /// </summary>
        private Usuario _usuarioBiometria;

        #region Controles

        private TabPage tbpVeiculo;
        private GroupBox grpProprietario;
        private GroupBox grpCI;
        private Label lblRespTecnicoCI;
        private Label lblInspetorCI;
        private Label lblValidadeCI;
        private DateTimePicker dtpValidadeCI;
        private ComboBox cmbInspetor;
        private ComboBox cmbResponsavelTecnico;
        private DateTimePicker dtpEmissaoCSV;
        private DateTimePicker dtpValidadeCSV;
        private TabPage tbpDadosEspecificos;
        private TabPage tbpInconformidade;
        private TabPage tbpMedicao;
        private Button btnSalvarUGC;
        private Button btnSalvarLocalmente;
        private ComboBox cmbObservacaoCI;
        private TextBox txtObservacaoCI;
        private Button btnAutorizacao;
        private Label lblAutorizacao;
        private TextBox txtAutorizacao;
        private Label lblEscopoAcreditacao;
        private ComboBox cmbEscopoAcreditacao;
        private DateTimePicker dtpEmissaoCI;
        private GroupBox grpCSV;
        private ComboBox cmbObservacaoCSV;
        private TextBox txtObservacaoCSV;
        private ArvoreTeste arvoreTeste1;
        private Label lblObrigatorio;
        private Label lblInspecaoAnterior;
        private BindingSource bsInspecao;
        private BindingSource bsCI;
        private BindingSource bsGNV;
        private BindingSource bsCilindros;
        private BindingSource bsSinistro;
        private BindingSource bsVeiculo;
        private BindingSource bsMovimentoCSV;
        private TabPage tbpCI;
        private TextBox txtNF;
        /// <summary>
        /// Started in LimpaControles during Load and stopped first thing in FormClosing.
        /// </summary>
        private Timer timerAlertas;
        private TextBox txtOS;
        private Label lblOS;
        private Button btnOS;
        private CheckBox chkCI;
        private Label lblTipoInspecao;
        private TabPage tbpGNV;
        private TextBox txtNumeroSelo;
        private GroupBox grpCAGN;
        private TextBox txtNumeroCAGN;
        private Button btnBuscarCAGN;
        private TextBox txtEmpresaDetentoraCAGN;
        private TextBox txtMarcaRedutor;
        private TextBox txtOutrosComponentes;
        private TextBox txtKitCAGN;
        private TextBox txtNumeroSerieRedutor;
        private GroupBox grpGNVInstalador;
        private Button btnBuscarInstaladorGNV;
        private TextBox txtAtestadoQualidade;
        private GroupBox grpCilindros;
        private BindingNavigator navCilindrosGNV;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton btnDuplicarCilindro;
        private DataGridView grdCilindrosGNV;
        private TabPage tbpSinistro;
        private ComboBox cmbTipoMonta;
        private TextBox txtBOSimilar;
        private TextBox txtNotaFiscalCompra;
        private TextBox txtNotaFiscalReparo;
        private DataGridViewTextBoxColumn cmnMarca;
        private DataGridViewTextBoxColumn cmnNumeroSerie;
        private DataGridViewTextBoxColumn cmnCertificado;
        private DataGridViewTextBoxColumn cmnFabricacao;
        private DataGridViewTextBoxColumn cmnUltimaRequalificacao;
        private DataGridViewTextBoxColumn cmnProximaRequalificacao;
        private DataGridViewTextBoxColumn cmnCapacidade;
        private GroupBox grpSinistro;
        private GroupBox grpVeiculo;
        private NumericUpDownEx nudCapacidadeCarga;
        private NumericUpDownEx nudTara;
        private NumericUpDownEx nudPBT;
        private NumericUpDownEx nudCMT;
        private NumericUpDownEx nudPassageiros;
        private NumericUpDownEx nudCilindradas;
        private NumericUpDownEx nudPotencia;
        private RadioButton rbtComercial;
        private NumericUpDownEx nudAnoModelo;
        private NumericUpDownEx nudAnoFabricacao;
        private Label lblMarca;
        private RadioButton rbtPasseio;
        private ComboBox cmbCarrocaria;
        private ComboBox cmbUFVeiculo;
        private Label lblTipo;
        private ComboBox cmbCombustivel;
        private ComboBox cmbTipoVeiculo;
        private ComboBox cmbEspecie;
        private ComboBox cmbCor;
        private TextBox txtInstaladorGNV;
        private ComboBox cmbUFOrigem;
        private TabPage tbpVisualizacao;
        private PictureBox pctTraseiraCSV;
        private PictureBox pctPanoramicaCSV;
        private PictureBox pctDianteiraCSV;
        private Label lblAutorizacaoNaoSelecionada;
        private TabPage tbpProprietario;
        private Panel pnlRequisitosAnalise;
        private Panel pnlRequisitos;
        private Label lblNomeInspetor;
        private Label lblEnvioDENATRAN;
        private Label lblCredenciamentoVencido;
        private Label lblValidacaoVeiculo;
        private Label lblMELMELINInativa;
        private Label lblNaoConformidade;
        private Label lblTempoExcedido;
        private Label lblRequisitos;
        private GroupBox grpIdentificacao;
        private Button btnConsultarBIN;
        private GroupBox grpOS;
        private Label lblNomeRT;
        private Label lblTempoRestante;
        private PictureBox pctTempoRestante;
        private Label lblRotuloRT;
        private Label lblRotuloInspetor;
        private TableLayoutPanel pnlIdentificacao;
        private Label lblIdentificacao;
        private RadioButton rbtANTT;
        private RadioButton rbtCITV;
        private RadioButton rbtFabricacaoArtesanal;
        private RadioButton rbtGNVRetirada;
        private RadioButton rbtModificacao;
        private RadioButton rbtSinistro;
        private RadioButton rbtGNVInicial;
        private RadioButton rbtGNVPeriodica;
        private Label lblRotuloChassi;
        private Label lblPlacaVeiculo;
        private Label lblConsultaBIN;
        private Panel pnlAutorizacao;
        private Button btnCopiarObservacaoCI;
        private Button btnCorrigirPlaca;
        private Button btnCorrigirChassi;
        private Button btnDadosOriginais;
        private Label lblDadosOriginais;
        private FlowLayoutPanel flpConsultaBIN;
        private Button btnAutenticarInspetor;
        private Panel panel1;
        private CheckBox chkAdicionarObservacaoRequalificacao;
        private CheckBox chkValidarProximaRequalificacao;
        private TextBox txtDocumentosReferencia;
        private ComboBox cmbTipoInspecao;
        private Label label1;
        private TextBox txtNumeracaoEspecial;
        private Label lblNumeracaoEspecial;
        private TextBox txtProcedimento;
        private ComboBox cmbProcedimento;
        private Button btnCopiarObservacaoCSV;
        private Medicoes medicoes1;
        private TextBox txtRENAVAM;
        private Label lblCreditos;
        private TextBox txtModificacao;
        private TextBox txtReferenciaModelo;
        private Label lblDataInspecao;
        private Label lblNFVeiculo;
        private TextBox txtNFVeiculo;
        private RadioButton rbtAcessibilidade;
        private ComboBox cmbDocumentoReferencia;
        private DateTimePicker dtpDataInspecaoCI;
        private TabPage tbpANTT;
        private GroupBox grpFotosANTT;
        private NumericUpDownEx nudEixos;
        private ComboBox cmbCategoriaVeiculo;
        private BindingSource bsCITV;
        private TabPage tbpCITV;
        private GroupBox grpCITV;
        private TextBox txtTipoEixo;
        private TextBox txtClasseCarga;
        private TextBox txtLimitadorVelocidadeNumero;
        private TextBox txtClasseServico;
        private TextBox txtTipoCaixa;
        private TextBox txtLimitadorVelocidadeMarca;
        private TextBox txtNumeroCITV;
        private TextBox txtMarcaCarroceriaOnibus;
        private TextBox txtMotor;
        private TabControl tabDadosCI;
        private TabPage tbpCIDados;
        private ImageList imageList1;
        private OpenFileDialog openFileDialog2;
        private DateTimePicker dtpProximaInspecaoGNV;
        private TextBox txtNomeCondutor;
        private DateTimePicker dtpAprovacaoCI;
        private BindingSource bsComponentesGNV;
        private TabControl tabControl2;
        private TabPage tbpCilindros;
        private TabPage tbpComponentes;
        private BindingNavigator navComponentesGNV;
        private ToolStripButton toolStripButton1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton7;
        private DataGridView grdComponentes;
        private DataGridViewTextBoxColumn NumeroComponente;
        private DataGridViewTextBoxColumn Componente;
        private DataGridViewTextBoxColumn MarcaModelo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn CertificadoSBAC;
        private ComboBox cmbChecklist;
        private Label lblCheckList;
        private TabPage tbpCIFotos;
        private CertificadoFotos ucFotosCI;
        private Button btnCopiarFotoTraseiraANTT;
        private CertificadoFotos ucFotosANTT;
        private TabControl tbcDocumentos;
        private TabPage tabCSV2;
        private ReportViewer rptCSV;
        private TabPage tabCITV;
        private ReportViewer rptViewerCITV;
        private TabPage tabCI;
        private ReportViewer rptViewerCI;
        private TabPage tabSeloGNV;
        private ReportViewer rptViewerGnv;
        private TabPage tabANTT;
        private ReportViewer rptANTT;
        private Proprietario proprietario1;
        private IContainer components = null;

        #endregion

        #region Eventos

        #region Controle Geral da Tela

        /// <summary>
        /// Order matters here. Inicializa builds and binds the data first, then focus moves to the
        /// BIN consult button, and only then are the five report viewers refreshed.
        /// </summary>
        private void FormCadastrarCSV_Load(object sender, EventArgs e)
        {
            Inicializa();
            FocarPrimeiroCampo();
            rptViewerGnv.RefreshReport();
            rptViewerCITV.RefreshReport();
            rptANTT.RefreshReport();
            rptViewerCI.RefreshReport();
            rptCSV.RefreshReport();
        }
        private void FormCadastrarCSV_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the alert timer that LimpaControles started before the report viewers are torn
            // down.
            timerAlertas.Stop();
            // Viewer.Close is called once for each of the five ReportViewer controls that the Load
            // handler refreshed.
            Viewer.Close(rptViewerCI);
            Viewer.Close(rptViewerCITV);
            Viewer.Close(rptCSV);
            Viewer.Close(rptViewerGnv);
            Viewer.Close(rptANTT);
            _fechou = true;
        }

        #endregion

        #region Inicializacao

        /// <summary>
        /// Runs the setup steps in a fixed order. BindingControles comes after InicializaObjeto, so
        /// it runs once the inspection and its sub-records exist. The nonconformity check comes
        /// after InicializaObjeto has wired the inspection's callbacks to this form.
        /// </summary>
        private void Inicializa()
        {
            LimpaControles();
            InicializaObjeto();
            BindingControles();
            DesabilitaSalvar();
            ConfigurarAutoCompletar();
            // Marks loading done before the remaining steps, so anything they trigger already sees
            // _carregou as true.
            _carregou = true;
            Icon = Tema.Instancia.Icone;
            btnSalvarLocalmente.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnSalvarUGC.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            // Passes the whole form, so the call starts from the top-level container rather than
            // from a single tab.
            PosicionarCampoMascara(this);
            HabilitarIntegracaoOS();
            // By this point InicializaObjeto has assigned IniciaVerificacaoNaoConformidade and
            // ConcluiVerificacaoNaoConformidade, so any call the inspection makes to them reaches
            // IniciarValidacaoVeiculo and ConcluirValidacaoVeiculo on this form.
            _inspecao.VerificaNaoConformidade();
            VerificaCreditosThread();
        }
        /// <summary>
        /// Resets the per-load UI state: credits label, vehicle-validation display and biometric
        /// user. It also starts the alert timer, so the timer runs from the first step of
        /// Inicializa.
        /// </summary>
        private void LimpaControles()
        {
            lblCreditos.Text = string.Empty;
            LimparValidacaoVeiculo(); 
            _usuarioBiometria = null;
            timerAlertas.Start();
        }
        /// <summary>
        /// Puts initial focus on the BIN consult button rather than on any data field.
        /// </summary>
        private void FocarPrimeiroCampo()
        {
            ActiveControl = btnConsultarBIN;
        }

        /// <summary>
        /// Builds the AutoCompletar helper inside the delegate that RodaThreadControles receives,
        /// and stores it in _autoCompletar.
        /// </summary>
        private void ConfigurarAutoCompletar()
        {
            RodaThreadControles(() =>
                                    {
                                        // Six tab pages are given as the control set: vehicle,
                                        // owner, CI, GNV, claim and measurement. The second list
                                        // passed to AutoCompletar is left empty.
                                        var ctrlsVeiculo = new ArrayList { tbpVeiculo, tbpProprietario, tbpCI, tbpGNV, tbpSinistro, tbpMedicao };
                                        var simulacao = new ArrayList();
                                        _autoCompletar = new AutoCompletar(ctrlsVeiculo, simulacao);
                                    });
        }

        /// <summary>
        /// Turns the movement into the InspecaoCSV the form edits and fills the sub-record fields.
        /// It then hooks the inspection's callbacks to handlers on this form.
        /// </summary>
        private void InicializaObjeto()
        {
            // The movement is loaded before the InspecaoCSV is built from it, so the constructor
            // receives the loaded data.
            _movimento.CarregaObjeto();
            _inspecao = new InspecaoCSV(_movimento);
            // The maintenance state is read from the movement up front. The sub-record fields are
            // then filled before any clearing happens.
            var manutencao = _movimento.Situacao == SituacaoInspecaoMovel.Manutencao;
            // If the inspection has no GNV record, _gnv gets a new empty object. That new object
            // is only kept in the form field and is not assigned back to _inspecao.GNV. The same
            // pattern applies to _sinistro, _ci and _citv.
            _gnv = _inspecao.GNV ?? new InspecaoVeiculoGNV();
            _sinistro = _inspecao.Sinistro ?? new InspecaoSinistro();
            // A missing CI record is created with the inspection's DataInspecao, unlike the other
            // fallbacks, which use parameterless constructors.
            _ci = _inspecao.CI ?? new InspecaoCSVCI(_inspecao.DataInspecao);
            _citv = _inspecao.CITV ?? new InspecaoCITV();
            // In maintenance, six sections of the inspection are set to null: opacity, both gas
            // analyses, CI, the mechanised line and motorcycle braking. _ci was captured on the
            // lines above, so the form field still holds the previous CI object even though
            // _inspecao.CI is now null.
            if (manutencao)
            {
                _inspecao.Opacidade = null;
                _inspecao.AnaliseGasesCL = null;
                _inspecao.AnaliseGasesGNV = null;
                _inspecao.CI = null;
                _inspecao.LinhaMecanizada = null;
                _inspecao.FrenagemMotocicleta = null;
            }
            // These two delegates let the inspection signal the start and end of its nonconformity
            // check back to the form. Inicializa relies on them being set before it calls
            // VerificaNaoConformidade.
            _inspecao.IniciaVerificacaoNaoConformidade = IniciarValidacaoVeiculo;
            _inspecao.ConcluiVerificacaoNaoConformidade = ConcluirValidacaoVeiculo;
            // Integration messages raised by the inspection are routed to AlertaMensagemIntegracao
            // on this form.
            _inspecao.MensagemIntegracao = AlertaMensagemIntegracao;

            //Métodos para interação entre as interfaces
            _inspecao.MetodoAnoFabricacaoInterface = AlteraAnoFabricacao;
        }

        #endregion

        #endregion
    }
}
