/*
 * A Windows Forms screen lets the user create or edit a CSV inspection of type Ciclomotor,
 * together with its optional CI. A new inspection comes from an InspecaoMovelCSV; an edit comes
 * from a CSV number or an existing InspecaoCSVSerpro. On Load, Inicializa runs a fixed sequence.
 * InicializaObjeto first builds _inspecao, _ci and _novo, and BindingControles then reads that
 * state to fill the binding sources, combos and CI photos. Because of this, InicializaObjeto has
 * to run before BindingControles. When the form closes, it stops the alert timer that
 * LimpaControles started and closes the CI report viewer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Web;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Servicos;
namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormCadastrarCSVCiclomotor : FormConfiguracao
    {
        /// <summary>
        /// Created inside the lambda passed to RodaThreadControles in ConfigurarAutoCompletar. Its
        /// scope is limited to the owner, CI and measurement tab pages.
        /// </summary>
        private AutoCompletar _autoCompletar;
        /// <summary>
        /// Set to true only at the end of Inicializa, after all binding, combo filling and
        /// autocomplete setup has been requested.
        /// </summary>
        private bool _carregou;
        /// <summary>
        /// True only for an inspection built from the mobile inspection whose situation is
        /// CSVSerproSemAprovacao. Always false on the edit paths. It decides whether measurements
        /// and the CI are cleared and whether the CI checklist combo lists only active checklists.
        /// </summary>
        private bool _novo;
        /// <summary>
        /// The CI bound to bsCI. It is either the inspection's existing CI or a new one dated with
        /// the inspection date. For a new inspection it can stay set even after _inspecao.CI is
        /// cleared.
        /// </summary>
        private InspecaoCSVSerproCI _ci;
        private InspecaoCSVSerpro _inspecao;
        private InspecaoMovelCSV _inspecaoMovel;
        private TabPage _ultimaTabVisitada;

        private BrowserControl _browserControl;
        private GroupBox grpProprietario;
        private TabPage tbpDadosEspecificos;
        private TabPage tbpInconformidade;
        private TabPage tbpMedicao;
        private Button btnSalvarUGC;
        private Button btnSalvarLocalmente;
        private GroupBox grpCSV;
        private ComboBox cmbObservacaoCSV;
        private TextBox txtObservacaoCSV;
        private OIC.Controles.Controles.ArvoreTeste arvoreTeste1;
        private Label lblObrigatorio;
        private BindingSource bsInspecao;
        private BindingSource bsVeiculo;
        private BindingSource bsInspecaoMovelCSV;
        private TextBox txtNF;
        private Timer timerAlertas;
        private TextBox txtOS;
        private Label lblOS;
        private Button btnOS;
        private TabPage tbpVisualizacao;
        private Label lblAutorizacaoNaoSelecionada;
        private TabPage tbpProprietario;
        private Panel pnlRequisitosAnalise;
        private GroupBox grpOS;
        private Label lblTempoRestante;
        private PictureBox pctTempoRestante;
        private Label lblCreditos;
        private TextBox txtNomeCondutor;
        private ComboBox cmbChecklist;
        private Label lblCheckList;
        private TabControl tbcDocumentos;
        private TabPage tabCSV2;
        private Label lblAdicionarObservacaoCSV;
        private Label lblRotuloDataInspecao;
        private Label lblObservacaoCSV;
        private Label lblNF;
        private Label label11;
        private TabPage tabDadosAtuais;
        private GroupBox grpVeiculo;
        private Label lblCategoriaVeiculo;
        private ComboBox cmbCategoriaVeiculo;
        private Controles.Controles.NumericUpDownEx nudEixos;
        private Label lblEixos;
        private Label lblNFVeiculo;
        private TextBox txtNFVeiculo;
        private Controles.Controles.NumericUpDownEx nudCapacidadeCarga;
        private Controles.Controles.NumericUpDownEx nudTara;
        private Controles.Controles.NumericUpDownEx nudPBT;
        private Controles.Controles.NumericUpDownEx nudCMT;
        private Controles.Controles.NumericUpDownEx nudPassageiros;
        private Controles.Controles.NumericUpDownEx nudCilindradas;
        private Controles.Controles.NumericUpDownEx nudPotencia;
        private Controles.Controles.NumericUpDownEx nudAnoModelo;
        private Controles.Controles.NumericUpDownEx nudAnoFabricacao;
        private Label lblMarca;
        private Label lblMarcaModelo;
        private Label lblCapacidadePassageiros;
        private Label lblCapacidadeCarga;
        private Label lblCarrocaria;
        private ComboBox cmbCarrocaria;
        private Label lblAnoFabricacao;
        private Label lblAnoModelo;
        private Label lblPotencia;
        private Label lblCilindradas;
        private Label lblTara;
        private Label lblPBT;
        private Label lblCMT;
        private Label lblCombustivel;
        private ComboBox cmbCombustivel;
        private Label lblTipoVeiculo;
        private ComboBox cmbTipoVeiculo;
        private Label lblEspecie;
        private ComboBox cmbEspecie;
        private Label lblCor;
        private ComboBox cmbCor;
        private Controles.Controles.Medicoes medicoes1;
        private Panel pnlRequisitos;
        private Label lblTempoExcedido;
        private Label lblRequisitos;
        private Label label4;
        private ComboBox cbxInspetorPortal;
        private Label label10;
        private ComboBox cbxResponsavelPortal;
        private WebBrowser wbbVisualizacaoCSV;
        private DateTimePicker dtpDataInspecao;
        private Button btnMarcaModelo;
        private Label lblIndicadores;
        private Button btnCalcularCapacidadeCarga;
        private Label txtObservacaoNaoConformidade;
        private Button ConverterTara;
        private NumericUpDown txtDanTara;
        private OIC.Controles.Controles.Proprietario proprietario1;
        private Label label16;
        private PictureBox pctPanoramicaCSV;
        private PictureBox pctDianteiraCSV;
        private PictureBox pctTraseiraCSV;
        private Button btnImportarFotos;
        private Label lblIdentificadorCiclomotor;
        private TextBox txtIdentificadorCiclomotor;
        private ComboBox cmbUFVeiculo;
        private Label lblUFVeiculo;
        private ComboBox cmbMunicipioVeiculo;
        private BindingSource bsCI;

        private System.ComponentModel.IContainer components = null;
        private TabPage tbpCI;
        private GroupBox grpCI;
        private Label lblAlertaChecklistRI;
        private TabControl tabDadosCI;
        private TabPage tbpCIDados;
        private CheckBox chkReinspecao;
        private Label label12;
        private DateTimePicker dtpAprovacaoCI;
        private Label label2;
        private Label lblRotuloDataInspecaoCI;
        private DateTimePicker dtpDataInspecaoCI;
        private Label lblEmissaoCI;
        private DateTimePicker dtpEmissaoCI;
        private Label lblValidadeCI;
        private DateTimePicker dtpValidadeCI;
        private Label label1;
        private ComboBox cmbTipoInspecao;
        private Label lblNumeracaoEspecial;
        private TextBox txtNumeracaoEspecial;
        private Label lblEscopoAcreditacao;
        private ComboBox cmbEscopoAcreditacao;
        private Label label7;
        private ComboBox cmbDocumentoReferencia;
        private TextBox txtDocumentosReferencia;
        private Label lblInspetorCI;
        private ComboBox cmbInspetor;
        private Label lblRespTecnicoCI;
        private ComboBox cmbResponsavelTecnico;
        private Label lblAdicionarProcedimento;
        private ComboBox cmbProcedimento;
        private Label lblProcedimentos;
        private TextBox txtProcedimento;
        private Label label6;
        private TextBox txtReferenciaModelo;
        private Label label5;
        private TextBox txtModificacao;
        private Label lblAdicionarObservacaoCI;
        private ComboBox cmbObservacaoCI;
        private Button btnCopiarObservacaoCSV;
        private Label lblObservacao;
        private TextBox txtObservacaoCI;
        private TabPage tbpCIFotos;
        private Controles.Controles.CertificadoFotos ucFotosCI;
        private TabPage tbpCIChecklist;
        private Button btnCopiarChecklistNC;
        private Label lblAlertaChecklistCINaoSelecionado;
        private OIC.Controles.Controles.ArvoreTeste arvoreTestesCI;
        private ComboBox cmbChecklistCI;
        private Label label17;
        private CheckBox chkCI;
        private TabPage tabCI;
        private Microsoft.Reporting.WinForms.ReportViewer rptViewerCI;
        private Button btnCopiarObservacaoCI;
        private Button btnCopiarChecklistRI;
       
        /// <summary>
        /// Constructor for a new inspection. It leaves _inspecao null, so that InicializaObjeto
        /// builds the inspection from this mobile inspection and applies the Ciclomotor defaults.
        /// </summary>
        public FormCadastrarCSVCiclomotor(InspecaoMovelCSV inspecaoMovel)
        {
            InitializeComponent();
            _inspecaoMovel = inspecaoMovel;
        }

        /// <summary>
        /// Edit constructor: builds the inspection from its CSV number and then runs the shared
        /// edit setup.
        /// </summary>
        public FormCadastrarCSVCiclomotor(string numeroCSV)
        {
            _inspecao = new InspecaoCSVSerpro(numeroCSV);
            InicializaEdicao();
        }

        /// <summary>
        /// Edit constructor for an inspection the caller already holds; it goes through the same
        /// setup as the CSV-number path.
        /// </summary>
        public FormCadastrarCSVCiclomotor(InspecaoCSVSerpro inspecao)
        {
            _inspecao = inspecao;
            InicializaEdicao();
        }

        /// <summary>
        /// Shared edit setup. It marks the inspection as an edit, takes the mobile inspection from
        /// it, sets the vehicle chassis to null and hides the local-save button. It also puts the
        /// CSV number in the title. InitializeComponent runs first, because the button and title
        /// label are created there.
        /// </summary>
        private void InicializaEdicao()
        {
            InitializeComponent();
            _inspecao.Edicao = true;
            _inspecaoMovel = _inspecao.InspecaoMovelCSV;
            _inspecao.Veiculo.Chassi = null;

            btnSalvarLocalmente.Visible = false;

            lblTitulo.Text = $"4 - Edição de CSV - Ciclomotor nº {_inspecao.NumeroCSV}";
        }

        #region Eventos

        /// <summary>
        /// Runs Inicializa before focusing the first field, so that the controls are bound and
        /// filled by the time focus moves. Then it refreshes the CI report viewer and sets
        /// FormPadrao.EnviaAceite to false.
        /// </summary>
        private void FormCadastrarCSVCiclomotor_Load(object sender, EventArgs e)
        {
            Inicializa();
            FocarPrimeiroCampo();
            rptViewerCI.RefreshReport();
            FormPadrao.EnviaAceite = false;
        }

        /// <summary>
        /// Stops the timer started in LimpaControles and closes the CI report viewer through
        /// Viewer.Close.
        /// </summary>
        private void FormCadastrarCSV_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerAlertas.Stop();
            Viewer.Close(rptViewerCI);
        }

        #endregion

        #region Inicializa

        /// <summary>
        /// Método que inicializa os componentes da página
        /// </summary>
        private void Inicializa()
        {
            // Order matters here. InicializaObjeto sets _inspecao, _ci and _novo, and
            // BindingControles uses all three. ValidaImportarFotos reads _inspecaoMovel, which one
            // of the constructors set.
            LimpaControles();
            InicializaObjeto();
            BindingControles();
            DesabilitaSalvar();
            ConfigurarAutoCompletar();
            ValidaImportarFotos();
            // Marked as loaded only after objects, bindings and combos are in place, before theme
            // and integration setup.
            _carregou = true;
            Icon = Tema.Instancia.Icone;
            btnSalvarLocalmente.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnSalvarUGC.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            PosicionarCampoMascara(this);
            HabilitarIntegracaoOS();
            VerificaCreditosThread();
        }

        /// <summary>
        /// Hides the import-photos button only when the mobile inspection holds exactly three
        /// photos. With any other count, for example two, the button keeps the visibility it
        /// already had.
        /// </summary>
        private void ValidaImportarFotos()
        {
            if (_inspecaoMovel.Fotos.Count() == 3)
            {
                btnImportarFotos.Visible = false;
            }
        }

        private void LimpaControles()
        {
            lblCreditos.Text = string.Empty;
            // The alert timer starts here on load. Only FormCadastrarCSV_FormClosing stops it.
            timerAlertas.Start();
        }

        private void FocarPrimeiroCampo()
        {
            ActiveControl = txtIdentificadorCiclomotor;
        }
        
        /// <summary>
        /// Builds the autocomplete helper over the owner, CI and measurement tab pages, with an
        /// empty list of controls to ignore.
        /// </summary>
        private void ConfigurarAutoCompletar()
        {
            RodaThreadControles(() =>
            {
                var opcoes = new ArrayList()
                {
                    tbpProprietario,
                    tbpCI,
                    tbpMedicao
                };

                var controlesIgnorar = new ArrayList();

                _autoCompletar = new AutoCompletar(opcoes, controlesIgnorar);
            });
        }

        private void InicializaObjeto()
        {
            #region Inspeção

            // No inspection yet, which means the mobile-inspection constructor was used. The
            // inspection is built from the mobile inspection, and brand/model, species, body and
            // vehicle type are filled from the configured Ciclomotor codes.
            if (_inspecao == null)
            {
                _inspecao = new InspecaoCSVSerpro(_inspecaoMovel);
                // _novo is true only when the mobile inspection's situation is
                // CSVSerproSemAprovacao. Any other situation is handled like an edit for clearing
                // and checklist choice.
                _novo = _inspecaoMovel.Situacao == SituacaoInspecaoMovel.CSVSerproSemAprovacao;

                _inspecao.Veiculo.Marca = MarcaModelo.Obter(OIC.Negocio.Properties.Settings.Default.CodMarcaModeloCiclomotor);
                _inspecao.Veiculo.Especie = Especie.Obter(OIC.Negocio.Properties.Settings.Default.CodEspeciePassageiro);
                _inspecao.Veiculo.Carrocaria = Carrocaria.Obter(OIC.Negocio.Properties.Settings.Default.CodCarrocariaNA);
                _inspecao.Veiculo.Tipo = TipoVeiculo.Obter(OIC.Negocio.Properties.Settings.Default.CodTipoVeiculoCiclomotor);
            }
            else
            {
                // Editing an existing inspection never clears its measurements or CI.
                _novo = false;
            }
            #endregion

            #region CI

            // Reuses the inspection's CI when there is one and otherwise creates one from the
            // inspection date. In both cases TipoCI is forced to CicloDeLuz.
            _ci = _inspecao.CI ?? new InspecaoCSVSerproCI(_inspecao.DataInspecao);
            _ci.TipoCI = TipoCI.CicloDeLuz;

            // For a new inspection, the opacity, gas analysis, mechanized line and motorcycle
            // braking data are cleared, along with the CI reference. _ci keeps its object for
            // bsCI. Because _inspecao.CI is now null, BindingControles takes its no-CI branches
            // and leaves chkCI unchecked.
            if (_novo)
            {
                _inspecao.Opacidade = null;
                _inspecao.AnaliseGasesCL = null;
                _inspecao.AnaliseGasesGNV = null;
                _inspecao.LinhaMecanizada = null;
                _inspecao.FrenagemMotocicleta = null;
                _inspecao.CI = null;
            }

            // Replaces the inspection's scopes with only those whose code equals the configured
            // Ciclomotor scope code. The list is empty if none matches.
            _inspecao.Escopos = EscopoCSV.BuscarTodos().Where(x => x.Codigo == OIC.Negocio.Properties.Settings.Default.CodEscopoCiclomotor).ToList();


            // Hands the inspection two form methods: one for integration messages and one for
            // changes to the manufacturing year.
            _inspecao.MensagemIntegracao = AlertaMensagemIntegracao;
            _inspecao.MetodoAnoFabricacaoInterface = AlteraAnoFabricacao;


            #endregion
        }

        private void BindingControles()
        {
            #region Binding

            // All four sources share the same completion and data-error handlers. Only bsInspecao,
            // bsCI and bsInspecaoMovelCSV get a DataSource in this method.
            var sources = new List<BindingSource>() { bsInspecao, bsInspecaoMovelCSV, bsVeiculo, bsCI };

            foreach (var source in sources)
            {
                source.BindingComplete += bs_BindingComplete;
                source.DataError += bs_DataError;
            }

            // An address equal to string.Empty makes the inspection call SemEndereco before it is
            // bound. A null address does not match this check.
            if (_inspecao.Endereco == string.Empty)
            {
                _inspecao.SemEndereco();
            }

            // The inspection, the CI and the mobile inspection each get their own source, so CI
            // controls bind to _ci even when _inspecao.CI is null.
            bsInspecao.DataSource = _inspecao;
            bsCI.DataSource = _ci;
            bsInspecaoMovelCSV.DataSource = _inspecao.InspecaoMovelCSV;

            // The measurement control gets the mobile inspection's line first and then the
            // inspection itself as its measurement source.
            medicoes1.Linha = _inspecao.InspecaoMovelCSV.Linha;

            medicoes1.Medicao = _inspecao;
            
            proprietario1.AtualizarProprietario(_inspecao);

            #endregion

            #region Combos

            // Each vehicle combo lists every record and takes its value from the property named
            // here. Carrocaria uses NomeCodigo rather than Nome.
            cmbCategoriaVeiculo.DataSource = CategoriaVeiculo.BuscarTodos();
            cmbCategoriaVeiculo.ValueMember = "Nome";

            cmbTipoVeiculo.DataSource = TipoVeiculo.BuscarTodos();
            cmbTipoVeiculo.ValueMember = "Nome";

            cmbEspecie.DataSource = Especie.BuscarTodos();
            cmbEspecie.ValueMember = "Nome";

            cmbCor.DataSource = Cor.BuscarTodos();
            cmbCor.ValueMember = "Nome";

            cmbCombustivel.DataSource = Combustivel.BuscarTodos();
            cmbCombustivel.ValueMember = "Nome";

            cmbCarrocaria.DataSource = Carrocaria.BuscarTodos();
            cmbCarrocaria.ValueMember = "NomeCodigo";

            // These run after the vehicle lookup combos are filled and before the UF and
            // municipality combos are set.
            InicializarControlesVeiculo();
            InicializarControlesEspecificos();

            // UF entries with an empty Nome are left out of the list. The combo's value is the
            // Sigla.
            cmbUFVeiculo.DataSource = UF.BuscarTodos().Where(x => x.Nome != string.Empty).ToList();
            cmbUFVeiculo.ValueMember = "Sigla";

            if (_inspecao.Veiculo != null)
            {
                // The municipality is read before the UF is selected. This way, whatever the UF
                // selection triggers, the municipality selected next is the one the vehicle held
                // beforehand.
                var municipio = _inspecao.Veiculo.Municipio;

                cmbUFVeiculo.SelectedItem = _inspecao.Veiculo.UF;
                cmbMunicipioVeiculo.SelectedItem = municipio;
            }

            cmbObservacaoCSV.DataSource = Observacao.BuscarTodos().ToList();
            cmbObservacaoCSV.ValueMember = "Titulo";

            // Only the checklist whose code equals Parametro.Instancia.ChecklistCSVNovo is listed.
            // When the inspection has no checklist, the selected value is -1, which matches no
            // Codigo.
            cmbChecklist.DataSource = Checklist.BuscarTodos().Where(x => x.Codigo == Parametro.Instancia.ChecklistCSVNovo).ToList();
            cmbChecklist.DisplayMember = "Nome";
            cmbChecklist.ValueMember = "Codigo";
            cmbChecklist.SelectedValue = _inspecao.CheckList != null ? _inspecao.CheckList.Codigo : -1;

            #endregion

            #region CI

            // A new inspection can choose only active checklists, while an edit lists all of them,
            // so that a checklist saved earlier can still be selected. No CI checklist is selected
            // until the CI branch below sets one.
            cmbChecklistCI.DataSource = _novo ? Checklist.BuscarTodosAtivos().ToList() : Checklist.BuscarTodos().ToList();
            cmbChecklistCI.DisplayMember = "Nome";
            cmbChecklistCI.ValueMember = "Codigo";
            cmbChecklistCI.SelectedIndex = -1;

            // The CI types are wrapped in a BindingSource and shown by Value, with Key as the
            // selected value. That is why TipoCI is assigned to SelectedValue below.
            cmbTipoInspecao.DataSource = new BindingSource(Enums.TiposCI(true), null);
            cmbTipoInspecao.DisplayMember = "Value";
            cmbTipoInspecao.ValueMember = "Key";

            cmbEscopoAcreditacao.DataSource = EscopoAcreditacao.BuscarTodosCI(true);
            cmbEscopoAcreditacao.ValueMember = "Nome";

            // cmbInspetor and cbxInspetorPortal use the same inspector list but different keys.
            // cmbInspetor uses CodUGC and the portal combo uses Codigo.
            cmbInspetor.DataSource = Usuario.ListarUsuarioPortalInspetor();
            cmbInspetor.DisplayMember = "Nome";
            cmbInspetor.ValueMember = "CodUGC";

            cbxInspetorPortal.DataSource = Usuario.ListarUsuarioPortalInspetor().ToList();
            cbxInspetorPortal.DisplayMember = "Nome";
            cbxInspetorPortal.ValueMember = "Codigo";

            cbxResponsavelPortal.DataSource = Usuario.ListarUsuarioPortalRT().ToList();
            cbxResponsavelPortal.DisplayMember = "Nome";
            cbxResponsavelPortal.ValueMember = "Codigo";

            cmbResponsavelTecnico.DataSource = Usuario.ListarUsuarioPortalRT();
            cmbResponsavelTecnico.DisplayMember = "Nome";
            cmbResponsavelTecnico.ValueMember = "Codigo";

            cmbProcedimento.DataSource = ProcedimentoInterno.BuscarTodos();
            cmbProcedimento.ValueMember = "Titulo";

            cmbObservacaoCI.DataSource = Observacao.BuscarTodos().ToList();
            cmbObservacaoCI.ValueMember = "Titulo";

            cmbDocumentoReferencia.DataSource = DocumentoReferencia.BuscarTodos();
            cmbDocumentoReferencia.ValueMember = "Titulo";


            // The CSV inspector and technical manager are selected by Codigo. Without one, the
            // value is -1, which matches no entry.
            if (_inspecao.InspetorCSV != null)
            {
                cbxInspetorPortal.SelectedValue = _inspecao.InspetorCSV.Codigo;
            }
            else
            {
                cbxInspetorPortal.SelectedValue = -1;
            }

            if (_inspecao.ResponsavelTecnicoCSV != null)
            {
                cbxResponsavelPortal.SelectedValue = _inspecao.ResponsavelTecnicoCSV.Codigo;
            }
            else
            {
                cbxResponsavelPortal.SelectedValue = -1;
            }

            if (_inspecao.CI != null)
            {
                cmbChecklistCI.SelectedValue = _inspecao.CI.Checklist != null ? _inspecao.CI.Checklist.Codigo : -1;
                _inspecao.CI.TodosItensChecklist = arvoreTestesCI.SaidaTodos;
                cmbTipoInspecao.SelectedValue = _inspecao.CI.TipoCI;
                cmbEscopoAcreditacao.SelectedItem = _inspecao.CI.EscopoAcreditacao;
                // The inspector is looked up by CodUGC, so an inspector without a CodUGC value is
                // not selected.
                if (_inspecao.CI.Inspetor != null && _inspecao.CI.Inspetor.CodUGC.HasValue)
                {
                    // The inspector and technical manager are selected by SelectedValue, using
                    // the key that each combo's ValueMember names.
                    cmbInspetor.SelectedValue = _inspecao.CI.Inspetor.CodUGC.Value;
                }
                else
                {
                    cmbInspetor.SelectedItem = -1;
                }

                if (_inspecao.CI.ResponsavelTecnico != null)
                {
                    cmbResponsavelTecnico.SelectedValue = _inspecao.CI.ResponsavelTecnico.Codigo;
                }
                else
                {
                    cmbResponsavelTecnico.SelectedItem = -1;
                }
            }
            else
            {
                // Without a CI, type, scope, inspector and technical manager are all set to no
                // selection.
                cmbTipoInspecao.SelectedValue = -1;
                cmbEscopoAcreditacao.SelectedIndex = -1;
                cmbInspetor.SelectedValue = -1;
                cmbResponsavelTecnico.SelectedValue = -1;
            }

            // These combos only offer text to add, so they start with nothing selected.
            cmbObservacaoCI.SelectedItem = null;
            cmbProcedimento.SelectedItem = null;
            cmbDocumentoReferencia.SelectedItem = null;

            // The CI checkbox mirrors whether the inspection holds a CI. MarcaCI runs after it is
            // set.
            chkCI.Checked = _inspecao.CI != null;

            MarcaCI();

            #endregion

            #region Fotos

            // With the situation CSVSerproSemAprovacao and an existing CI, the CI photos load from
            // UGC with the inspection's UGC code. Otherwise they load locally from the rear and
            // front photos that PopularListaCI collects.
            var edicaoUGC = _inspecaoMovel.Situacao == SituacaoInspecaoMovel.CSVSerproSemAprovacao;
            var listaCI = new List<InspecaoFoto>();

            PopularListaCI(listaCI);

            if (edicaoUGC && _inspecao.CI != null)
            {
                ucFotosCI.InicializaUGC(OIC.Negocio.Enums.Certificado.CIReinspecao, _inspecao.CI.Fotos, _inspecao.CodigoInspecaoUGC, true);
            }
            else
            {
                ucFotosCI.InicializaLocal(OIC.Negocio.Enums.Certificado.CIReinspecao, _inspecao.Codigo, listaCI);
            }

            // Fallback after a local load that produced no photos. For example, an edit whose
            // mobile inspection has neither a front nor a rear photo gives an empty local list. If
            // its CI holds two photos, those two are then loaded from UGC.
            if (ucFotosCI.GetFotos().Count == 0 && _inspecao.CI != null)
            {
                if (_inspecao.CI.Fotos.Count > 0)
                {
                    ucFotosCI.InicializaUGC(OIC.Negocio.Enums.Certificado.CIReinspecao, _inspecao.CI.Fotos, _inspecao.CodigoInspecaoUGC, true);
                }
            }
            #endregion

            // Enables the mechanized line in the measurement control. Its identifier is the plate
            // value when the mobile inspection is identified by plate and otherwise the chassis
            // value.
            medicoes1.SetLinhaMecanizada(true);
            medicoes1.Placa = _inspecao.InspecaoMovelCSV.IdentificadoPorPlaca ? _inspecao.InspecaoMovelCSV.Placa.Valor : _inspecao.InspecaoMovelCSV.Chassi.Valor;
        }

        /// <summary>
        /// Adds the rear photo and then the front photo from the mobile inspection, in that order and
        /// each only when the inspection has it, as the local CI photos. The panoramic photo is not
        /// included.
        /// </summary>
        private void PopularListaCI(List<InspecaoFoto> listaCI)
        {
            var fotoTraseira = FotoRelatorioInspecao(_inspecao.InspecaoMovelCSV.FotoTraseira, _inspecao.InspecaoMovelCSV, TipoFoto.Traseira);
            var fotoDianteira = FotoRelatorioInspecao(_inspecao.InspecaoMovelCSV.FotoDianteira, _inspecao.InspecaoMovelCSV, TipoFoto.Dianteira);

            if (fotoTraseira != null) listaCI.Add(fotoTraseira);
            if (fotoDianteira != null) listaCI.Add(fotoDianteira);
        }
        #endregion
    }
}
