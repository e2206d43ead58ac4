/*
 * Builds the form for creating or editing a CI inspection and binds the inspection's data to the
 * form's controls. The constructor picks the source: a mobile CSV inspection, an existing
 * InspecaoCI, or nothing. On Load, Inicializa resolves that source into _inspecao, _gnv and
 * _sinistro, points the binding sources at them and fills the lookup combos. It then sets up
 * autocompletion, theming, OS integration and a credit-balance query. The two CSV lookups copy
 * data into the same inspection and then re-point the vehicle, GNV, sinistro, photo and
 * measurement bindings, so every control reflects the copied values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormCadastrarCI : FormConfiguracao
    {
        /// <summary>
        /// Set only by the CSV constructor. When it is not null, InicializaObjeto builds a new
        /// inspection from it, ahead of any other source.
        /// </summary>
        private readonly InspecaoMovelCSV _inspecaoMovelCSV;



        /// <summary>
        /// Created by ConfigurarAutoCompletar over six tab pages with an empty ignore list.
        /// </summary>
        private AutoCompletar _autoCompletar;
        /// <summary>
        /// Becomes true in Inicializa, after object setup, bindings and autocompletion setup have
        /// run.
        /// </summary>
        private bool _carregou;
        /// <summary>
        /// The GNV object that bsGNV, bsCilindros and bsComponentesGNV read from. When the
        /// inspection has no GNV it is a fresh instance, and nothing here assigns it to _inspecao.
        /// </summary>
        private InspecaoVeiculoGNV _gnv;
        /// <summary>
        /// The inspection being edited. It comes from the constructor or is created in
        /// InicializaObjeto, and it is bsInspecao's data source.
        /// </summary>
        private InspecaoCI _inspecao;
        /// <summary>
        /// The sinistro object behind bsSinistro. Like _gnv, it can be a standalone instance that
        /// is never attached to _inspecao.
        /// </summary>
        private InspecaoSinistro _sinistro;
        private TabPage _ultimaTabVisitada;

        private TabPage tbpVeiculo;
        private GroupBox grpProprietario;
        private GroupBox grpCI;
        private Label lblResponsavelTecnico;
        private Label lblInspetor;
        private Label lblValidade;
        private DateTimePicker dtpValidade;
        private ComboBox cmbInspetor;
        private ComboBox cmbResponsavelTecnico;
        private TabPage tbpDadosEspecificos;
        private TabPage tbpInconformidade;
        private TabPage tbpMedicao;
        private Button btnSalvar;
        private ComboBox cmbObservacaoPadronizada;
        private TextBox txtObservacao;
        private Label lblEscopoAcreditacao;
        private ComboBox cmbEscopoAcreditacao;
        private DateTimePicker dtpEmissao;
        private ArvoreTeste arvoreTeste1;
        private Label lblObrigatorio;
        private Label lblInspecaoAnterior;
        private BindingSource bsInspecao;
        private BindingSource bsGNV;
        private BindingSource bsCilindros;
        private BindingSource bsSinistro;
        private BindingSource bsVeiculo;
        private TabPage tbpCI;
        private TextBox txtNF;
        private TextBox txtOS;
        private Label lblOS;
        private Button btnOS;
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
        private GroupBox grpSinistro;
        private GroupBox grpVeiculo;
        private NumericUpDownEx nudCapacidadeCarga;
        private NumericUpDownEx nudTara;
        private NumericUpDownEx nudPBT;
        private NumericUpDownEx nudCMT;
        private NumericUpDownEx nudPassageiros;
        private NumericUpDownEx nudCilindradas;
        private NumericUpDownEx nudPotencia;
        private NumericUpDownEx nudAnoModelo;
        private NumericUpDownEx nudAnoFabricacao;
        private Label txtMarcaModelo;
        private ComboBox cmbCarrocaria;
        private ComboBox cmbUFVeiculo;
        private ComboBox cmbCombustivel;
        private ComboBox cmbTipoVeiculo;
        private ComboBox cmbEspecie;
        private ComboBox cmbCor;
        private TextBox txtInstaladorGNV;
        private ComboBox cmbUFOrigem;
        private TabPage tbpVisualizacao;
        private TabControl tbcDocumentos;
        private TabPage tabCI;
        private TabPage tabSeloGNV;
        private Label lblEscopoAcreditacaoNaoSelecionado;
        private TabPage tbpProprietario;
        private GroupBox grpIdentificacao;
        private GroupBox grpOS;
        private Label lblCreditos;
        private Label lblChassi;
        private CheckBox chkValidarProximaRequalificacao;
        private MaskedTextBox mskChassi;
        private MaskedTextBox mskPlaca;
        private GroupBox grpCSV;
        private TextBox txtNumeroCSV;
        private Button btnCSV;
        private Button btnMarcaModelo;
        private TextBox txtProcedimento;
        private ComboBox cmbProcedimento;
        private DateTimePicker dtpInspecao;
        private ComboBox cmbTipoInspecao;
        private Label label1;
        private TextBox txtNumeracaoEspecial;
        private Label lblNumeracaoEspecial;
        private Button btnDadosOriginais;
        private DataGridViewTextBoxColumn cmnMarca;
        private DataGridViewTextBoxColumn cmnNumeroSerie;
        private DataGridViewTextBoxColumn cmnCertificado;
        private DataGridViewTextBoxColumn cmnFabricacao;
        private DataGridViewTextBoxColumn cmnUltimaRequalificacao;
        private DataGridViewTextBoxColumn cmnProximaRequalificacao;
        private DataGridViewTextBoxColumn cmnCapacidade;
        private TextBox txtDigitoVerificador;
        private TextBox txtDocumentosReferencia;
        private Medicoes medicoes1;
        private TextBox txtReferenciaModelo;
        private TextBox txtModificacao;
        private Label lblNFVeiculo;
        private TextBox txtNFVeiculo;
        private ComboBox cmbDocumentoReferencia;
        private TabPage tbpObs;
        private TabPage tbpFotos;
        private GroupBox groupBox1;
        private TextBox txtMarcaCarroceriaOnibus;
        private ImageList imageList1;
        private OpenFileDialog openFileDialog2;
        private DateTimePicker dtpProximaInspecaoGNV;
        private TextBox txtAnoCSV;
        private TextBox txtNomeCondutor;
        private DateTimePicker dtpAprovacaoCI;
        private TabControl tabControl2;
        private TabPage tbpComponentes;
        private TabPage tbpCilindros;
        private BindingNavigator navComponentesGNV;
        private ToolStripButton toolStripButton1;
        private BindingSource bsComponentesGNV;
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
        private DataGridView grdComponentes;
        private DataGridViewTextBoxColumn NumeroComponente;
        private DataGridViewTextBoxColumn Componente;
        private DataGridViewTextBoxColumn MarcaModelo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn CertificadoSBAC;
        private ToolStripButton toolStripButton7;
        private ComboBox cmbChecklist;
        private Label lblCheckList;
        private GroupBox grpFotos;
        private CertificadoFotos ucFotos;
        private ReportViewer rptViewerGnv;
        private ReportViewer rptViewerCI;
        private Button btnCSVNovo;
        private TextBox txtNumeroCSVNovo;
        private Button btnCalcularCapacidadeCarga;
        private Button ConverterTara;
        private NumericUpDownEx txtDanTara;
        private Label label16;
        private Label label7;
        private CheckBox chkReinspecao;
        private Proprietario proprietario1;
        private Label lblRenavam;
        private Label lblNumeroReinspecao;
        private TextBox txtNumeroReinspecao;
        private MaskedTextBox mskRenavam;
        private IContainer components = null;


        /// <summary>
        /// With neither source set, InicializaObjeto creates a blank InspecaoCI on load.
        /// </summary>
        public FormCadastrarCI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The CSV inspection is only stored here; it is turned into an InspecaoCI later, in
        /// InicializaObjeto.
        /// </summary>
        public FormCadastrarCI(InspecaoMovelCSV inspecaoMovel)
        {
            InitializeComponent();
            _inspecaoMovelCSV = inspecaoMovel;
        }

        /// <summary>
        /// An inspection passed here keeps its measurement fields, because InicializaObjeto clears
        /// them only for new inspections.
        /// </summary>
        public FormCadastrarCI(InspecaoCI inspecao)
        {
            InitializeComponent();
            _inspecao = inspecao;
        }


        /// <summary>
        /// Inicializa runs first, so the bindings and data sources exist before focus is set and
        /// both report viewers refresh.
        /// </summary>
        private void FormCadastrarCI_Load(object sender, EventArgs e)
        {
            Inicializa();

            FocarPrimeiroCampo();
            rptViewerGnv.RefreshReport();
            rptViewerCI.RefreshReport();
        }

        private void Inicializa()
        {
            // InicializaObjeto must run before BindingControles, which reads _inspecao, _gnv and
            // _sinistro and would fail on a null inspection.
            InicializaObjeto();
            BindingControles();
            ConfigurarAutoCompletar();

            _carregou = true;

            Icon = Tema.Instancia.Icone;

            btnSalvar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;

            // The label starts empty because VerificaCreditos builds its text by setting and then
            // appending.
            lblCreditos.Text = string.Empty;

            // PosicionarCampoMascara is given the whole form as its starting control.
            PosicionarCampoMascara(this);

            HabilitarIntegracaoOS();

            // The balance query runs last and is handed to Paralelo.RodaEmThread instead of being
            // called directly.
            VerificaCreditosThread();
        }

        private void FocarPrimeiroCampo()
        {
            ActiveControl = mskPlaca;
        }

        private void ConfigurarAutoCompletar()
        {
            RodaThreadControles(() =>
                                    {
                                        // Only these six tabs are given to AutoCompletar;
                                        // tbpDadosEspecificos, tbpInconformidade, tbpObs, tbpFotos
                                        // and tbpVisualizacao are left out.
                                        var abas = new ArrayList() {tbpVeiculo, tbpProprietario, tbpCI, tbpGNV, tbpSinistro, tbpMedicao};
                                        var ignorar = new ArrayList();

                                        _autoCompletar = new AutoCompletar(abas, ignorar);
                                    });
        }

        private void InicializaObjeto()
        {
            // Precedence: a CSV inspection wins even if an InspecaoCI was also set, then an
            // existing inspection, then a new blank one. Only the first and last cases count as
            // new.
            var novaInspecao = false;
            if (_inspecaoMovelCSV != null)
            {
                _inspecao = new InspecaoCI(_inspecaoMovelCSV);
                novaInspecao = true;
            }

            else if (_inspecao == null)
            {
                _inspecao = new InspecaoCI();
                novaInspecao = true;
            }

            // The fallbacks keep bsGNV and bsSinistro from getting a null data source. The new
            // objects stay local to the form until InicializarControlesEspecificos finds
            // replacements on the inspection.
            _gnv = _inspecao.GNV ?? new InspecaoVeiculoGNV();
            _sinistro = _inspecao.Sinistro ?? new InspecaoSinistro();

            if (novaInspecao)
            {
                // For new inspections, including ones built from a CSV, these measurement results
                // start as null; existing inspections keep theirs.
                _inspecao.Opacidade = null;
                _inspecao.AnaliseGasesCL = null;
                _inspecao.AnaliseGasesGNV = null;
                _inspecao.LinhaMecanizada = null;
                _inspecao.FrenagemMotocicleta = null;
            }
        }

        private void BindingControles()
        {
            // Both handlers are attached to all six sources before any DataSource is assigned, so
            // errors raised during the first bind are already handled.
            var bindingSources = new List<BindingSource>
                                     {
                                         bsInspecao,
                                         bsVeiculo,
                                         bsSinistro,
                                         bsGNV,
                                         bsCilindros,
                                         bsComponentesGNV
                                     };
            foreach (var bindingSource in bindingSources)
            {
                bindingSource.BindingComplete += bs_BindingComplete;
                bindingSource.DataError += bs_DataError;
            }

            // Only an exact empty-string address triggers SemEndereco; a null address does not.
            if (_inspecao.Endereco == string.Empty) _inspecao.SemEndereco();

            bsInspecao.DataSource = _inspecao;
            proprietario1.AtualizarProprietario(_inspecao);

            bsVeiculo.DataSource = _inspecao.Veiculo;

            bsSinistro.DataSource = _sinistro;

            bsGNV.DataSource = _gnv;
            // Cylinders and components are bound as separate lists of the same _gnv, so both must
            // be re-pointed whenever _gnv changes.
            bsCilindros.DataSource = _gnv.Cilindros;
            bsComponentesGNV.DataSource = _gnv.Componentes;
            
            medicoes1.Medicao = _inspecao;

            mskPlaca.Text = _inspecao.Veiculo.Placa;
            mskChassi.Text = _inspecao.Veiculo.Chassi;

            cmbTipoVeiculo.DataSource = TipoVeiculo.BuscarTodos();
            cmbTipoVeiculo.ValueMember = "Nome";

            cmbEspecie.DataSource = Especie.BuscarTodos();
            cmbEspecie.ValueMember = "Nome";

            cmbCor.DataSource = Cor.BuscarTodos();
            cmbCor.ValueMember = "Nome";

            cmbCombustivel.DataSource = Combustivel.BuscarTodos();
            cmbCombustivel.ValueMember = "Nome";

            cmbCarrocaria.DataSource = Carrocaria.BuscarTodos();
            cmbCarrocaria.ValueMember = "Nome";

            // UFs with an empty Nome are filtered out; cmbUFOrigem uses the same filter.
            cmbUFVeiculo.DataSource = UF.BuscarTodos().Where(u => u.Nome.Length > 0).ToList();
            cmbUFVeiculo.ValueMember = "Sigla";

            // This runs after the five vehicle combos and cmbUFVeiculo get their data sources,
            // because it selects items in them.
            InicializarControlesVeiculo();

            cmbChecklist.DataSource = Negocio.Checklist.BuscarTodos().ToList();
            cmbChecklist.DisplayMember = "Nome";
            cmbChecklist.ValueMember = "Codigo";
            // -1 is used when the inspection has no checklist.
            cmbChecklist.SelectedValue = _inspecao.CheckList != null ? _inspecao.CheckList.Codigo : -1;

            // The enum list is wrapped in a BindingSource, and its items are shown by Value and
            // selected by Key. cmbTipoMonta is set up the same way.
            cmbTipoInspecao.DataSource = new BindingSource(Enums.TiposCI(), null);
            cmbTipoInspecao.DisplayMember = "Value";
            cmbTipoInspecao.ValueMember = "Key";

            // This is a separate test from the one in InicializaObjeto: an inspection passed to
            // the constructor that still has Codigo 0 counts as new here. That affects which
            // scopes BuscarTodosCI returns.
            bool novaInspecao = ((Inspecao)_inspecao).Codigo == 0;

            cmbEscopoAcreditacao.DataSource = EscopoAcreditacao.BuscarTodosCI(novaInspecao);
            cmbEscopoAcreditacao.ValueMember = "Nome";

            cmbInspetor.DataSource = Usuario.ListarUsuarioPortalInspetor();
            cmbInspetor.DisplayMember = "Nome";
            cmbInspetor.ValueMember = "Codigo";

            cmbResponsavelTecnico.DataSource = Usuario.ListarUsuarioPortalRT();
            cmbResponsavelTecnico.DisplayMember = "Nome";
            cmbResponsavelTecnico.ValueMember = "Codigo";



            cmbProcedimento.DataSource = ProcedimentoInterno.BuscarTodos();
            cmbProcedimento.ValueMember = "Titulo";

            cmbObservacaoPadronizada.DataSource = Negocio.Observacao.BuscarTodos().ToList();
            cmbObservacaoPadronizada.ValueMember = "Titulo";

            cmbDocumentoReferencia.DataSource = DocumentoReferencia.BuscarTodos().ToList();
            cmbDocumentoReferencia.ValueMember = "Titulo";

            // These three combos are filled with data but left with no selection; they are not
            // matched to any inspection value here.
            cmbProcedimento.SelectedItem = null;
            cmbObservacaoPadronizada.SelectedItem = null;
            cmbDocumentoReferencia.SelectedItem = null;

            // Selections are applied only after every combo has its data source, since selecting
            // in a combo without items has nothing to match.
            cmbTipoInspecao.SelectedValue = _inspecao.Tipo;

            cmbEscopoAcreditacao.SelectedItem = _inspecao.EscopoAcreditacao;

            // -1 is used when no inspector or responsible technician is set.
            if (_inspecao.Inspetor != null) cmbInspetor.SelectedValue = _inspecao.Inspetor.Codigo;
            else cmbInspetor.SelectedValue = -1;

            if (_inspecao.ResponsavelTecnico != null) cmbResponsavelTecnico.SelectedValue = _inspecao.ResponsavelTecnico.Codigo;
            else cmbResponsavelTecnico.SelectedValue = -1;

            cmbTipoMonta.DataSource = new BindingSource(Enums.TiposMontaDisponiveis(), null);
            cmbTipoMonta.DisplayMember = "Value";
            cmbTipoMonta.ValueMember = "Key";

            cmbUFOrigem.DataSource = UF.BuscarTodos().Where(u => u.Nome.Length > 0).ToList();
            cmbUFOrigem.ValueMember = "Sigla";

            // This checks _inspecao.Sinistro, not _sinistro, so when the form falls back to a
            // standalone sinistro both combos start with no selection.
            if (_inspecao.Sinistro != null)
            {
                cmbTipoMonta.SelectedValue = _inspecao.Sinistro.Monta;
                cmbUFOrigem.SelectedItem = _inspecao.Sinistro.UFOrigem;
            }
            else
            {
                cmbTipoMonta.SelectedIndex = -1;
                cmbUFOrigem.SelectedIndex = -1;
            }

            // The inspection is given the checklist tree's SaidaTodos output.
            _inspecao.TodosItensChecklist = arvoreTeste1.SaidaTodos;

            // The photo control receives the inspection's own photo collection and code. The same
            // call is repeated after each CSV lookup, since the copy can change both.
            ucFotos.InicializaUGC(Certificado.MELMELIN, _inspecao.Fotos, _inspecao.Codigo, true);
        }

        /// <summary>
        /// Exibe os créditos disponíveis.
        /// </summary>
        private void VerificaCreditos()
        {
            // Nothing is shown if the query returns null. Each part is added only when it has a
            // value, and the second part is appended. For example, 3 credits and a balance of 12.5
            // show "Créditos UGC: 3 Saldo Matriz R$: 12.50". If only the balance exists, the label
            // shows just that part, with its leading space.
            var saldo = InspecaoCI.ObterSaldoPrePago();
            if (saldo != null)
            {
                RodaThreadControles(() =>
                {
                    if (saldo.QuantidadeDisponivel.HasValue)
                    {
                        lblCreditos.Text = string.Format("Créditos UGC: {0}", saldo.QuantidadeDisponivel);
                        lblCreditos.Visible = true;
                    }

                    if (saldo.SaldoMatriz.HasValue)
                    {
                        lblCreditos.Text += string.Format(" Saldo Matriz R$: {0:0.00}", saldo.SaldoMatriz);
                        lblCreditos.Visible = true;
                    }
                });
            }
        }

        private void VerificaCreditosThread()
        {
            // VerificaCreditos is passed with two null arguments.
            Paralelo.RodaEmThread(VerificaCreditos, null, null);
        }

        private void InicializarControlesVeiculo()
        {
            // The data source is re-assigned and reset so the controls pick up a vehicle that a
            // CSV copy may have replaced. This method runs at load and after each lookup.
            bsVeiculo.DataSource = _inspecao.Veiculo;
            bsVeiculo.ResetBindings(true);

            cmbTipoVeiculo.SelectedItem = _inspecao.Veiculo.Tipo;
            cmbEspecie.SelectedItem = _inspecao.Veiculo.Especie;
            cmbCor.SelectedItem = _inspecao.Veiculo.Cor;
            cmbCombustivel.SelectedItem = _inspecao.Veiculo.Combustivel;
            cmbCarrocaria.SelectedItem = _inspecao.Veiculo.Carrocaria;
            cmbUFVeiculo.SelectedItem = _inspecao.Veiculo.UF;
            // An empty or missing plate gives an empty mask instead of reading Valor.
            mskPlaca.Text = string.IsNullOrEmpty(_inspecao.Veiculo.Placa) ? string.Empty : _inspecao.Veiculo.Placa.Valor;
            mskChassi.Text = _inspecao.Veiculo.Chassi;
        }

        /// <summary>
        /// Ativa ou não a funcionalidade da integração com OS.
        /// </summary>
        private void HabilitarIntegracaoOS()
        {
            // When the parameter is on, the OS number cannot be typed and the OS button is shown;
            // when it is off, the reverse.
            txtOS.Enabled = !Parametro.Instancia.IntegrarOSEmissaoLaudo;
            btnOS.Visible = Parametro.Instancia.IntegrarOSEmissaoLaudo;
        }

        private void InicializarControlesEspecificos()
        {
            // _gnv is replaced only when the inspection has a GNV whose Cilindros collection
            // differs from the current one; the two GNV objects themselves are not compared. The
            // sinistro check below compares the objects directly.
            if (_inspecao.GNV != null && _inspecao.GNV.Cilindros != _gnv.Cilindros)
            {
                _gnv = _inspecao.GNV;
                bsGNV.DataSource = _gnv;
            }

            if (_inspecao.Sinistro != null && _inspecao.Sinistro != _sinistro)
            {
                _sinistro = _inspecao.Sinistro;
                bsSinistro.DataSource = _sinistro;
            }

            // All sources are reset even when nothing was replaced, so values changed inside the
            // same objects still reach the controls.
            bsGNV.ResetBindings(false);
            // The cylinder and component sources are re-pointed every time, because they hold
            // _gnv's lists rather than _gnv itself.
            bsCilindros.DataSource = _gnv.Cilindros;
            bsCilindros.ResetBindings(false);
            bsComponentesGNV.DataSource = _gnv.Componentes;
            bsComponentesGNV.ResetBindings(false);

            bsSinistro.ResetBindings(false);
        }

        /// <summary>
        /// Both the CSV number and its check digit must be non-null. CopiarCSV runs through
        /// ExecutaMetodo with a progress message. The refreshes follow in order: vehicle, GNV and
        /// sinistro, photos, measurements, and bsInspecao last.
        /// </summary>
        private void BuscarCSV()
        {
            if (_inspecao.NumeroCSV != null && _inspecao.DigitoVerificadorCSV != null)
            {
                ExecutaMetodo("Consultando dados do CSV ...", _inspecao.CopiarCSV);
                InicializarControlesVeiculo();
                InicializarControlesEspecificos();

                ucFotos.InicializaUGC(Certificado.MELMELIN, _inspecao.Fotos, _inspecao.Codigo, true);
                medicoes1.Medicao = _inspecao;

                bsInspecao.ResetBindings(false);
            }
            else
            {
                Dialogo.MostraAlerta("Número e digito verificador do CSV devem ser informados!");
            }
        }

        /// <summary>
        /// Only the new CSV number is required, and whitespace counts as missing. After
        /// CopiarCSVNovo, the same refresh sequence as BuscarCSV follows.
        /// </summary>
        private void BuscarCSVNovo()
        {
            if (!string.IsNullOrWhiteSpace(_inspecao.NumeroCSVNovo))
            {
                ExecutaMetodo("Consultando dados do CSV Novo ...", _inspecao.CopiarCSVNovo);
                InicializarControlesVeiculo();
                InicializarControlesEspecificos();

                ucFotos.InicializaUGC(Certificado.MELMELIN, _inspecao.Fotos, _inspecao.Codigo, true);
                medicoes1.Medicao = _inspecao;

                bsInspecao.ResetBindings(false);
            }
            else
            {
                Dialogo.MostraAlerta("Número do CSV Novo deve ser informados!");
            }
        }
    }
}
