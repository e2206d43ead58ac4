/*
 * Collects and issues one periodic vehicle safety certificate (CPSV) from a mobile inspection
 * record. On Load, the record is wrapped in an InspecaoCPSV that three BindingSources expose to
 * the vehicle, owner, order and observation controls, while a test tree holds the non-conformity
 * answers. Three things run alongside the user's edits: a 1500 ms timer rechecks time, suspension
 * and RNC state to show or hide the DETRAN send button; a worker thread fills the credit label;
 * and callbacks from the inspection report the DETRAN vehicle check. Both save paths copy the
 * owner and the test answers into the inspection and validate first. The DETRAN path also needs
 * the technical manager's biometrics, then closes the form and exports the returned PDF.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Autenticacao;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Controles.Formularios.Rotinas;
using ZenvaTro.OIC.Controles.Formularios.Util;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Web;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    /// <summary>
    /// Form for one periodic vehicle safety certificate (CPSV) built from a mobile inspection
    /// record. It validates the fields, then saves locally or sends to DETRAN and exports the
    /// returned PDF.
    /// </summary>
    public class FormCadastrarCPSV : FormConfiguracao
    {
        /// <summary>
        /// Built in ConfigurarAutoCompletar. It is refreshed only after a successful local or
        /// DETRAN save, and both saves skip it when it is null.
        /// </summary>
        private AutoCompletar _autoCompletar;
        /// <summary>
        /// False until Inicializa has bound every combo. Once set it never goes back to false.
        /// </summary>
        private bool _carregou;
        /// <summary>
        /// Once true, it stays true for the rest of this form's life.
        /// </summary>
        private bool _fechou;
        /// <summary>
        /// Domain object behind bsInspecao. Validation, saving, preview and the alert timer all
        /// read it, and it is null until Load runs InicializaObjeto.
        /// </summary>
        private InspecaoCPSV _inspecao;
        /// <summary>
        /// Given in the constructor and loaded in InicializaObjeto. ValidarIdentificacaoVeiculo
        /// reads the plate from this field directly, not through _inspecao.InspecaoMovel.
        /// </summary>
        private readonly InspecaoMovelCSV _inspecaoMovelCsv;
        /// <summary>
        /// Null until the first tab change, so the first arrival at the preview tab always reloads
        /// the test answers.
        /// </summary>
        private TabPage _ultimaTabVisitada;
        private BrowserControl _browserControl;
        private Usuario _usuarioBiometria;
        private TabPage tbpVeiculo;
        private GroupBox grpProprietario;
        private TabPage tbpDadosEspecificos;
        private TabPage tbpInconformidade;
        private Button btnSalvarUGC;
        private Button btnSalvarLocalmente;
        private GroupBox grpCPSV;
        private ComboBox cmbObservacao;
        private TextBox txtObservacao;
        private ZenvaTro.OIC.Controles.Controles.ArvoreTeste arvoreTeste1;
        private Label lblObrigatorio;
        private Label lblInspecaoAnterior;
        private BindingSource bsInspecao;
        private BindingSource bsVeiculo;
        private BindingSource bsInspecaoMovel;
        private TextBox txtNF;
        private System.Windows.Forms.Timer timerAlertas;
        private TextBox txtOS;
        private Label lblOS;
        private Button btnOS;
        private GroupBox grpVeiculo;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCapacidadeCarga;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudTara;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudPBT;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCMT;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudPassageiros;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCilindradas;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudPotencia;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudAnoModelo;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudAnoFabricacao;
        private Label lblMarca;
        private ComboBox cmbCarrocaria;
        private ComboBox cmbUFVeiculo;
        private ComboBox cmbCombustivel;
        private ComboBox cmbTipoVeiculo;
        private ComboBox cmbEspecie;
        private ComboBox cmbCor;
        private TabPage tbpVisualizacao;
        private PictureBox pctTraseira;
        private PictureBox pctPanoramica;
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
        private TableLayoutPanel pnlIdentificacao;
        private Label lblIdentificacao;
        private Label lblConsultaBIN;
        private Label lblDadosOriginais;
        private Button btnAutenticarInspetor;
        private Panel panel1;
        private GroupBox grpIdentificacao;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudComprimento;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudEixos;
        private Button btnCorrigirPlaca;
        private Label lblRotuloChassi;
        private Label lblPlacaVeiculo;
        private Label lblCreditos;
        private WebBrowser wbbVisualizacaoCPSV;
        private Button btnCalcularCapacidadeCarga;
        private ZenvaTro.OIC.Controles.Controles.Proprietario proprietario1;
        /// <summary>
        /// Owns the three BindingSources and the alert timer, so Dispose releases them together.
        /// </summary>
        private IContainer components = null;
        #region CTOR
        /// <summary>
        /// The inspection record is loaded later, in Inicializa during Load, not here.
        /// </summary>
        public FormCadastrarCPSV(InspecaoMovelCSV inspecaoMovel)
        {
            // Must run first: every control and BindingSource used below and in Load is created
            // here.
            InitializeComponent();
            // Reset on every new form. This value is later passed to SalvarDETRAN.
            FormPadrao.EnviaAceite = false;
            _inspecaoMovelCsv = inspecaoMovel;
        }
        #endregion
        #region EVENTOS FORMULÁRIO
        /// <summary>
        /// Loading the data waits for Load, so the controls and theme exist before anything is
        /// bound.
        /// </summary>
        void FormCadastrarCPSV_Load(object sender, EventArgs e)
        {
            Inicializa();
            // Initial focus goes to the base-query button, the usual first step before completing
            // vehicle data.
            FocarPrimeiroCampo();
        }
        private void FormCadastrarCPSV_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the alert ticks, and _fechou stops late validation results from updating the
            // form.
            timerAlertas.Stop();
            _fechou = true;
        }
        #endregion
        #region INICIALIZAÇÃO
        /// <summary>
        /// Order matters. InicializaObjeto must create _inspecao before BindingControles reads its
        /// address, vehicle and owner. The test tree must be built before VerificaNaoConformidade,
        /// and the credit query goes last because nothing waits for it.
        /// </summary>
        private void Inicializa()
        {
            LimpaControles();
            // Creates _inspecao and attaches the validation callbacks, which BindingControles and
            // the non-conformity check need.
            InicializaObjeto();
            BindingControles();
            // The send button starts hidden. Only MostraAlertas shows it, once TemRNC is known and
            // nothing blocks.
            DesabilitaSalvar();
            ConfigurarAutoCompletar();
            // Set only after all combos are bound; see AcrescentarObservacao.
            _carregou = true;
            //RECUPERA ALGUNS CONTROLES A PARTIR DO TEMA DA OBJETO
            Icon = Controles.Tema.Instancia.Icone;
            btnSalvarLocalmente.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;
            btnSalvarUGC.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;
            //ALINHA OS CAMPOS DE ACORDO COM A MASCARA CASO ESTEJAM CONTIDOS NA MESMA
            PosicionarCampoMascara(this);
            //INICIALIZA A ARVORE
            IniciaArvoreTestes();
            // Chooses between typing the order number and looking it up, based on the global
            // parameter.
            HabilitarIntegracaoOS();
            // Runs after bindings and the test tree are set up, so the callbacks find the labels
            // ready.
            _inspecao.VerificaNaoConformidade();
            // Runs in the background, so the form opens without waiting for the balance query.
            VerificaCreditosThread();
        }
        /// <summary>
        /// Resets per-form state: the credit text that VerificaCreditos appends to, the validation
        /// labels, the cached biometric user, and the alert timer that begins ticking here.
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
            // Sets only the focused control. No data is loaded by this.
            ActiveControl = btnConsultarBIN;
        }
        private void ConfigurarAutoCompletar()
        {
            // Autocomplete is built through RodaThreadControles, the same wrapper used for the
            // other control updates.
            RodaThreadControles(() =>
            {
                // Autocomplete looks only at controls on the vehicle and owner tabs.
                var abasProcurar = new ArrayList { tbpVeiculo, tbpProprietario };
                // Empty list: no tab inside the searched ones is excluded.
                var abasIgnorar = new ArrayList();
                _autoCompletar = new AutoCompletar(abasProcurar, abasIgnorar);
            });
        }
        private void InicializaObjeto()
        {
            //Inicia o Objeto
            _inspecaoMovelCsv.CarregaObjeto();
            
            // The wrapper is built only after CarregaObjeto has run on the record, so it starts
            // from loaded data.
            _inspecao = new InspecaoCPSV(_inspecaoMovelCsv);
            // These callbacks must be attached before VerificaNaoConformidade runs in Inicializa.
            // Otherwise the start and the result of the check would not reach the labels.
            _inspecao.IniciaVerificacaoNaoConformidade = IniciarValidacaoVeiculo;
            _inspecao.ConcluiVerificacaoNaoConformidade = ConcluirValidacaoVeiculo;
        }
        /// <summary>
        /// Fills the data sources and lookup lists. The designer's bindings then tie each control
        /// to an inspection or vehicle property, including the combos' SelectedItem.
        /// </summary>
        private void BindingControles()
        {
            #region Bindings
            var bindingSources = new List<BindingSource> { bsInspecao, bsInspecaoMovel, bsVeiculo };
            foreach (var bindingSource in bindingSources)
            {
                // Every source shares the same completion and error handlers, so a binding error
                // from any tab is handled the same way.
                bindingSource.BindingComplete += bs_BindingComplete;
                bindingSource.DataError += bs_DataError;
            }
            #endregion Bindings
            //Caso o endereço da inspeção esteja vazio, preenche com dados da região a qual pertence
            if (_inspecao.Endereco == string.Empty)
                _inspecao.SemEndereco();

            //Define controle de dados do objeto no formulário
            bsInspecao.DataSource = _inspecao;

            #region Inspeção Movel
            // Feeds the three photo boxes, which bind to the mobile record's photo properties.
            bsInspecaoMovel.DataSource = _inspecao.InspecaoMovel;
            #endregion
            #region Tipo de Veículo
            // Loads the owner control from the inspection. AtualizarProprietario in this form does
            // the reverse copy.
            proprietario1.AtualizarProprietario(_inspecao);
            #endregion Tipo de Veículo

            #region Tipo básico do veículo
            // Each lookup list is filled before InicializarControlesVeiculo selects the vehicle's
            // current item, so the selection has a list to match.
            cmbTipoVeiculo.DataSource = TipoVeiculo.BuscarTodos();
            cmbTipoVeiculo.ValueMember = "Nome";
            #endregion Tipo básico do veículo
            #region Espécie do veículo
            cmbEspecie.DataSource = Especie.BuscarTodos();
            cmbEspecie.ValueMember = "Nome";
            #endregion Espécie do veículo
            #region Cor predominante do veículo
            cmbCor.DataSource = Cor.BuscarTodos();
            cmbCor.ValueMember = "Nome";
            #endregion Cor predominante do veículo
            #region Combustível do veículo
            cmbCombustivel.DataSource = Combustivel.BuscarTodos();
            cmbCombustivel.ValueMember = "Nome";
            #endregion Combustível do veículo
            #region Carroceria do veículo
            cmbCarrocaria.DataSource = Negocio.Carrocaria.BuscarTodos();
            cmbCarrocaria.ValueMember = "Nome";
            #endregion Carroceria do veículo
            #region UF de Registro do veículo
            // UF entries with an empty name are left out of the list.
            cmbUFVeiculo.DataSource = UF.BuscarTodos().Where(u => u.Nome.Length > 0).ToList();
            // UF entries are keyed by their Sigla, unlike the other combos, which use Nome.
            cmbUFVeiculo.ValueMember = "Sigla";
            #endregion UF de Registro do veículo
            #region Inicializacao Veiculo
            // Must follow the combo lists above, since it sets SelectedItem on each of them.
            InicializarControlesVeiculo();
            #endregion Inicializacao Veiculo
            #region Observações
            // Filled last. _carregou is still false, so any SelectedIndexChanged raised here
            // appends nothing.
            cmbObservacao.DataSource = Negocio.Observacao.BuscarTodos().ToList();
            cmbObservacao.ValueMember = "Descricao";
            #endregion Observações
            EscreveIdentificacao();
        }
        /// <summary>
        /// A null balance leaves the label hidden and empty, because LimpaControles cleared it.
        /// Example: 40 credits and 12.5 in the matrix show "Créditos UGC: 40 Saldo Matriz R$:
        /// 12,50" under a comma-decimal culture.
        /// </summary>
        private void VerificaCreditos()
        {
            // Runs on a worker thread through Paralelo.RodaEmThread, so the label changes go
            // through RodaThreadControles.
            var saldo = InspecaoCPSV.ObterSaldoPrePago();
            if (saldo != null)
            {
                RodaThreadControles(() =>
                {
                    // Each part of the label is shown on its own, so a balance with only the
                    // matrix value still shows that value.
                    if (saldo.QuantidadeDisponivel != null)
                    {
                        lblCreditos.Text = string.Format("Créditos UGC: {0}", saldo.QuantidadeDisponivel);
                        lblCreditos.Visible = true;
                    }
                    if( saldo.SaldoMatriz != null )
                    {
                        // Appended to the credit text, or to the empty text set in LimpaControles
                        // when the credit count is null. Two decimals, e.g. 12.5 shows as 12,50 or
                        // 12.50 depending on the current culture.
                        lblCreditos.Text += string.Format( " Saldo Matriz R$: {0:0.00}", saldo.SaldoMatriz );
                        lblCreditos.Visible = true;
                    }
                });
            }
        }

        /// <summary>
        /// Returns at once. VerificaCreditos updates the label whenever the query finishes.
        /// </summary>
        private void VerificaCreditosThread()
        {
            Paralelo.RodaEmThread( VerificaCreditos, null, null );
        }

        /// <summary>
        /// A null or empty logical plate shows an empty label, not the designer's placeholder.
        /// </summary>
        private void EscreveIdentificacao()
        {
            var identificacao = string.Empty;
            if (!string.IsNullOrEmpty(_inspecao.InspecaoMovel.PlacaLogica))
                identificacao = _inspecao.InspecaoMovel.PlacaLogica;
            lblIdentificacao.Text = identificacao;
        }
        /// <summary>
        /// Called at load and again after the base query and plate correction, which can replace
        /// the vehicle data, so the source is reassigned each time.
        /// </summary>
        private void InicializarControlesVeiculo()
        {
            bsVeiculo.DataSource = _inspecao.Veiculo;
            // The combos are set explicitly after the reset so they show the vehicle's current
            // values.
            bsVeiculo.ResetBindings(true);

            cmbTipoVeiculo.SelectedItem = _inspecao.Veiculo.Tipo;
            cmbEspecie.SelectedItem = _inspecao.Veiculo.Especie;
            cmbCor.SelectedItem = _inspecao.Veiculo.Cor;
            cmbCombustivel.SelectedItem = _inspecao.Veiculo.Combustivel;
            cmbCarrocaria.SelectedItem = _inspecao.Veiculo.Carrocaria;
            cmbUFVeiculo.SelectedItem = _inspecao.Veiculo.UF;
        }
        /// <summary>
        /// Runs after the base query and plate correction, not at load. It recolors the vehicle,
        /// order and owner groups according to whether a previous RNC's data was loaded.
        /// </summary>
        private void MostraLegenda()
        {
            var cor = Color.White;
            //LEGENDA DE CAMPOS COLORIDOS PARA INSPEÇÕES CORRIGIDAS
            lblInspecaoAnterior.Visible = false;
            // Green marks fields copied from a previous non-conforming inspection. Otherwise white
            // resets any earlier green.
            if (_inspecao.CarregouAnterior)
            {
                lblInspecaoAnterior.Visible = true;
                lblInspecaoAnterior.Text = @"Dado RNC anterior";
                cor = Color.LightGreen;
            }
            lblInspecaoAnterior.BackColor = cor;
            ColoreGrupos(cor);
        }
        /// <summary>
        /// ColoreCampos comes from the base form. The same color is applied to all three groups.
        /// </summary>
        private void ColoreGrupos(Color cor)
        {
            ColoreCampos(grpVeiculo, cor);
            ColoreCampos(grpOS, cor);
            ColoreCampos(grpProprietario, cor);
        }
        private void HabilitarIntegracaoOS()
        {
            // With OS integration on, the order number comes only from the lookup button.
            // ValidarOS marks whichever of the two controls is in use.
            txtOS.Enabled = !Parametro.Instancia.IntegrarOSEmissaoLaudo;
            btnOS.Visible = Parametro.Instancia.IntegrarOSEmissaoLaudo;
        }
        /// <summary>
        /// Only Visible changes, so the button is never left visible but disabled.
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
        /// Hides both DETRAN check lines until a check starts.
        /// </summary>
        private void LimparValidacaoVeiculo()
        {
            lblNaoConformidade.Visible = false;
            lblValidacaoVeiculo.Visible = false;
        }
        /// <summary>
        /// Invoked by the inspection when its vehicle check starts. It sets the labels directly,
        /// while ConcluirValidacaoVeiculo goes through RodaThreadControles. Clearing the image
        /// drops the icon left by an earlier result.
        /// </summary>
        private void IniciarValidacaoVeiculo()
        {
            lblValidacaoVeiculo.Visible = true;
            lblValidacaoVeiculo.Text = @"Validando veículo (DETRAN)";
            lblValidacaoVeiculo.Image = null;
            lblNaoConformidade.Visible = false;
        }
        /// <summary>
        /// Invoked by the inspection with a tri-state result: true means reproved elsewhere, false
        /// means clean, and null means the check failed, with an optional message.
        /// </summary>
        private void ConcluirValidacaoVeiculo(bool? restricao, string mensagem)
        {
            // The check can finish after the form began closing. FormClosing sets _fechou, and the
            // labels are then left alone.
            if (_fechou)
                return;
            RodaThreadControles(() =>
            {
                if (restricao != null)
                {
                    AlteraRotuloRequisito(lblValidacaoVeiculo, @"Veículo validado", useBold: true);
                    // The two-argument calls take true for a failing requirement, as with the time
                    // check below. False here shows the check as passed.
                    AlteraIconeRequisito(lblValidacaoVeiculo, false);
                    lblNaoConformidade.Visible = true;
                    // A true value means another inspection body reproved the vehicle, and the
                    // icon shows the failure. False shows the approved state.
                    AlteraRotuloRequisito(lblNaoConformidade, (bool) restricao ? "Veículo reprovado outra MELMELIN" : "Veículo sem reprovação", useBold: true);
                    AlteraIconeRequisito(lblNaoConformidade, (bool) restricao);
                }
                else
                {
                    // A null result means the check itself failed. The non-conformity line is
                    // hidden because its state is unknown.
                    AlteraRotuloRequisito(lblValidacaoVeiculo, !string.IsNullOrEmpty(mensagem) ? mensagem : @"Erro ao validar veículo", useBold: true);
                    AlteraIconeRequisito(lblValidacaoVeiculo);
                    lblNaoConformidade.Visible = false;
                }
            });
        }
        /// <summary>
        /// Runs on every timer tick, every 1500 ms. It refreshes the countdown and decides whether
        /// the DETRAN send button may show.
        /// </summary>
        private void MostraAlertas()
        {
            // The timer is started in LimpaControles before InicializaObjeto assigns _inspecao, so
            // a tick can arrive while the inspection is still null.
            if (_inspecao == null || _inspecao.InspecaoMovel == null)
                return;
            lblTempoRestante.Text = _inspecao.InspecaoMovel.TempoRestante(Certificado.CPSV);
            var verificarSuspenso = Orgao.Instancia.Suspenso;
            var verificarTempo = _inspecao.InspecaoMovel.TempoExcedido(Certificado.CPSV);
            // A null TemRNC counts as no RNC here, so it does not block. It still keeps the button
            // from being shown below.
            var verificarRNC = _inspecao.TemRNC != null && (bool)_inspecao.TemRNC;
            var verificarCarregarRNC = _inspecao.ErroValidarRNC;
            
            // Sending is hidden while time is exceeded, the body is suspended, the vehicle has an
            // RNC or loading the RNC failed. It is shown again only once TemRNC is non-null. While
            // TemRNC is null and nothing blocks, the button keeps whatever visibility it had.
            if (verificarTempo || verificarSuspenso || verificarRNC || verificarCarregarRNC)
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
            // The time line is rewritten on every tick, even when nothing changed.
            AlteraRotuloRequisito(lblTempoExcedido, verificarTempo ? "Tempo excedido para emissão" : "Tempo hábil para emissão", useBold: true);
            AlteraIconeRequisito(lblTempoExcedido, verificarTempo);
        }
        #endregion
        #region MÉTODOS
        /// <summary>
        /// Modal. The caller passes whatever image the picture box holds at that moment.
        /// </summary>
        private void ZoomFoto(string legenda, Image imagem)
        {
            var formImagem = new FormImagem(legenda, imagem);
            formImagem.ShowDialog();
        }
        /// <summary>
        /// Two confirmations are needed. Cancelling the plate dialog or declining the question
        /// leaves the inspection unchanged.
        /// </summary>
        private void CorrigirPlaca()
        {
            var formCorrigir = new FormCorrigirPlaca(_inspecao.InspecaoMovel.PlacaLogica);
            if (formCorrigir.ShowDialog() == DialogResult.OK)
                if (Dialogo.MostraPergunta("Os dados do veículo serão perdidos. Deseja continuar?"))
                {
                    // The plate is changed only after the user confirms losing the vehicle data.
                    _inspecao.CorrigePlaca(formCorrigir.Placa);
                    Corrigir();
                }
        }
        /// <summary>
        /// Rebuilds everything that depends on the plate: header text, vehicle controls, inspection
        /// bindings and the legend colors.
        /// </summary>
        private void Corrigir()
        {
            // Sending stays hidden after a plate change until the next timer tick finds all
            // requirements met.
            DesabilitaSalvar();
            EscreveIdentificacao();
            InicializarControlesVeiculo();
            bsInspecao.ResetBindings(false);
            MostraLegenda();
        }
        /// <summary>
        /// The refresh steps run inside the same delegate as the query, so they run only when
        /// BuscarBIN returns normally.
        /// </summary>
        private void BuscarBIN()
        {
            ExecutaMetodo("Consultando dados do veículo na BIN",
                          () =>
                          {
                              _inspecao.BuscarBIN();
                              InicializarControlesVeiculo();
                              bsInspecao.ResetBindings(false);
                              // Focus moves to species, the first editable field after the query
                              // fills the vehicle.
                              ActiveControl = cmbEspecie;
                              cmbEspecie.Focus();

                              MostraLegenda();
                          });
        }
        /// <summary>
        /// Needs a logical plate. Without one, only an alert is shown and no query is made.
        /// </summary>
        private void BuscarDadosOS()
        {
            if (!string.IsNullOrEmpty(_inspecao.InspecaoMovel.PlacaLogica))
            {
                List<OrdemServico> dados = null;
                var placa = _inspecao.InspecaoMovel.PlacaLogica;
                // If the query does not complete, dados stays null. This leads to the new-order
                // path when pay-after-issue is on, and otherwise to an empty picker.
                ExecutaMetodo("Consultando ordens de serviço do veículo", () => { dados = OrdemServico.ListarOrdemServicoVeiculo(placa, null, false); });

                OrdemServico selecionado = null;
                // With pay-after-issue enabled and no order found, a new order is created. In
                // every other case the picker opens, even when the list is empty.
                if (Parametro.Instancia.PagarOSAposEmissaoLaudo && (dados == null || !dados.Any()))
                {
                    var form = new FormNovaOS(placa, null);
                    form.ShowDialog();
                    if (form.DialogResult == DialogResult.OK)
                    {
                        selecionado = form.Saida;
                    }
                }
                else
                {
                    var form = new FormOrdemServico(dados, placa, null, Certificado.CPSV);
                    form.ShowDialog();
                    if (form.DialogResult == DialogResult.OK)
                    {
                        selecionado = form.Saida;
                    }
                }

                if (selecionado != null)
                {
                    // Copies the chosen order into the inspection, then rebinds the order fields
                    // and reloads the owner control from the inspection.
                    _inspecao.CopiarOrdemServico(selecionado);
                    bsInspecao.ResetBindings(false);
                    proprietario1.AtualizarProprietario(_inspecao);
                }
                // Focus moves to the invoice field whether or not an order was chosen.
                ActiveControl = txtNF;
            }
            else
            {
                Dialogo.MostraAlerta("Veículo não identificado por placa!");
            }

        }
        /// <summary>
        /// Only a change of selection fires this, so picking the entry that is already selected
        /// appends nothing.
        /// </summary>
        private void AcrescentarObservacao()
        {
            // SelectedIndexChanged also fires while BindingControles fills the combo, before
            // _carregou is set, so this guard keeps load from appending a standard observation to
            // the text.
            if (_carregou && cmbObservacao.SelectedItem != null)
            {

                // The inspection appends the text itself. The reset pushes the new Observacao into
                // txtObservacao before the caret moves.
                _inspecao.AcrescentaObservacao((Negocio.Observacao)cmbObservacao.SelectedItem);
                bsInspecao.ResetBindings(false);
                ActiveControl = txtObservacao;
                // Moves the caret to the end of the text, where the observation was appended, and
                // scrolls to it.
                txtObservacao.Select(txtObservacao.Text.Length, 0);
                txtObservacao.ScrollToCaret();

            }
        }
        #endregion
        #region TESTES
        /// <summary>
        /// A null group list hides the tree. Non-null groups, even an empty list, show it.
        /// </summary>
        private void IniciaArvoreTestes()
        {
            if (_inspecao.GruposTestes == null)
            {
                arvoreTeste1.Visible = false;
                // The tree is initialized with an empty list even when hidden, so its output is
                // never built from null groups.
                arvoreTeste1.Inicializa(new List<GrupoTeste>(), _inspecao.Todos, true, String.Empty);
            }
            else
            {
                arvoreTeste1.Visible = true;
                arvoreTeste1.Inicializa(_inspecao.GruposTestes, _inspecao.Todos, true, String.Empty);
            }            
        }
        #endregion
        #region RELATÓRIOS
        /// <summary>
        /// Called on every tab change. It acts only when the preview tab is the one now selected.
        /// </summary>
        private void VisualizaDocumentos()
        {
            if (tabControl1.SelectedTab == tbpVisualizacao)
            {
                // Test answers are reloaded from the tree only when arriving from another tab, not
                // when the preview tab is re-selected. _ultimaTabVisitada is updated on every
                // change for this comparison.
                if (_ultimaTabVisitada != tbpVisualizacao)
                {
                    _inspecao.CarregaTestes(arvoreTeste1.Saida);                             
                }
                // The preview is rebuilt on every visit, so edits on other tabs always show.
                VisualizaCPSV();
            }
            _ultimaTabVisitada = tabControl1.SelectedTab;
        }
        private void VisualizaCPSV()
        {
            ExecutaMetodo("Gerando visualização do CPSV", () =>
            {
                try
                {
                    // The preview is generated under the common program files folder, in a
                    // "zenvatro" subfolder. A missing folder or missing rights end in one of the
                    // alerts below.
                    string caminho = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "zenvatro");
                    // Builds the report for the current inspection state. An empty CpsvHtmlPath is
                    // treated as a failed generation.
                    var visualizador = new RelatorioCPSV(_inspecao, caminho);

                    var caminhoHtml = visualizador.CpsvHtmlPath;
                    if (!string.IsNullOrWhiteSpace(caminhoHtml))
                    {
                        // Created once and reused on later previews of the same form.
                        if (_browserControl == null)
                            _browserControl = new BrowserControl(wbbVisualizacaoCPSV);
                        // The browser shows the generated HTML file from disk.
                        wbbVisualizacaoCPSV.Url = new Uri(caminhoHtml);

                    }
                    else
                    {
                        Dialogo.MostraAlerta("Falha na geração da visualização. Verifique as permissões e a existência da pasta " + caminho);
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
            });

        }
        #endregion RELATÓRIOS
        #region AUTENTICACAO BIOMETRIA
        /// <summary>
        /// Closing the biometric dialog without a user leaves the inspector unchanged.
        /// </summary>
        private void AutenticarInspetor()
        {
            var frmBiometria = FormBiometria.FormBiometriaInspetor();
            frmBiometria.ShowDialog();
            var usuario = frmBiometria.Usuario;
            if (usuario != null)
            {
                _inspecao.AutenticarInspetor(usuario);
                // Refreshes lblNomeInspetor, which is bound to the inspection's Inspetor.
                bsInspecao.ResetBindings(false);
            }
        }
        #endregion
        #region SALVAR
        /// <summary>
        /// Validates in local mode, which does not require the base query number or brand/model.
        /// The form closes only after a successful save.
        /// </summary>
        private void SalvarLocalmente()
        {
            if (ValidaFormulario(false))
            {
                _inspecao.SalvarLocalmente();
                Dialogo.MostraInformacao(@"Inspeção salva com sucesso!");
                if (_autoCompletar != null)
                    _autoCompletar.Atualizar();
                Close();
            }
        }
        /// <summary>
        /// Cancelling the folder choice, which returns an empty path, skips the export and shows no
        /// message. Any failure in export or open gives the same alert.
        /// </summary>
        private void SalvarBinario(byte[] binario)
        {
            var caminho = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar o CPSV.");
            if (!string.IsNullOrEmpty(caminho))
            {
                // Example: folder C:\Certs, Codigo 15, NumeroCPSV 987 gives
                // C:\Certs\15-CPSV987.pdf.
                caminho = string.Format(@"{0}\{1}-CPSV{2}.pdf", caminho, _inspecao.Codigo, _inspecao.NumeroCPSV);

                try
                {
                    // The PDF is written first and then opened from that path.
                    Adobe.Exportar(caminho, binario);
                    Adobe.Abrir(caminho);
                }
                catch (Exception)
                {
                    Dialogo.MostraAlerta( "Erro na visualização do CPSV. Para imprimir, acesse o menu Consultas > Consultar CPSV." );
                }
            }
        }
        /// <summary>
        /// Validates in DETRAN mode, then asks for the technical manager's biometrics. Cancelling
        /// that dialog leaves _usuarioBiometria null, and the method ends without sending or
        /// showing a message.
        /// </summary>
        private void SalvarDETRAN()
        {
            if (ValidaFormulario(true))
            {
                #region prepara dados
                // The technical manager is asked for biometrics only once per form. A later retry
                // reuses the same user, who is cleared only in LimpaControles.
                if (_usuarioBiometria == null)
                {
                    var frmBiometria = FormBiometria.FormBiometriaRT();
                    frmBiometria.ShowDialog();
                    _usuarioBiometria = frmBiometria.Usuario;
                }

                if (_usuarioBiometria != null)
                {
                    // The technical manager is authenticated on the inspection on each attempt,
                    // even when the user came from the cache.
                    _inspecao.AutenticarResponsavelTecnico(_usuarioBiometria);
                    bsInspecao.ResetBindings(false);
                    #region Esclarecer se  Responsavel Tecnico também será o inspetor remotamente
                    // With no inspector authenticated, the technical manager may also take that
                    // role. Declining throws, which aborts the send before anything is
                    // transmitted.
                    if (_inspecao.Inspetor == null)
                    {
                        if (Dialogo.MostraPergunta("O Responsável Técnico também deve constar como Inspetor?"))
                        {
                            _inspecao.AutenticarInspetor(_usuarioBiometria);
                            bsInspecao.ResetBindings(false);
                        }
                        else
                        {
                            throw new NegocioException("O Inspetor deve se autenticar biometricamente!");
                        }
                    }

                    #endregion


                    #endregion

                    #region salva

                    byte[] binario = null;
                    // The flag reset in the constructor is passed through unchanged.
                    ExecutaMetodo("Enviando CPSV para o DETRAN", () => { binario = _inspecao.SalvarDETRAN(FormPadrao.EnviaAceite); });

                    // A null result means nothing came back from the send. The form stays open so
                    // the user can retry.
                    if (binario != null)
                    {
                        if (_autoCompletar != null)
                            _autoCompletar.Atualizar();
                        // The form closes before the PDF is exported. By this point the
                        // certificate was already sent, so a failed export only shows an alert and
                        // the CPSV can still be reached through the query menu.
                        Close();
                        SalvarBinario(binario);
                    }

                    #endregion salva
                }
            }
        }
        /// <summary>
        /// Shared by both save paths. The flag selects DETRAN rules, which add the base-query
        /// number and brand/model checks.
        /// </summary>
        private bool ValidaFormulario(bool salvarUGC)
        {
            // Tree answers are copied into the inspection before validating, so validation and
            // saving see the current state. Old error marks are cleared first so fixed fields lose
            // their marks.
            _inspecao.CarregaTestes(arvoreTeste1.Saida);
            errorProvider1.Clear();

            // The single & makes both vehicle checks run even when the first fails, so every wrong
            // vehicle field gets its error mark in one pass.
            var validouVeiculo = ValidarIdentificacaoVeiculo() & ValidarCaracteristicasVeiculo(salvarUGC);
            // & binds tighter than &&, so this reads ValidarOS() && (ValidarProprietario() &
            // ValidarDadosCPSV()). While the order number is empty, the owner and observation
            // checks do not run and leave no marks.
            var validouDados = ValidarOS() && ValidarProprietario() & ValidarDadosCPSV();

            var ok = validouVeiculo && validouDados;
            if (!ok)
            {
                // When both groups fail, the vehicle tab wins.
                var irPara = !validouVeiculo ? tbpVeiculo : tbpProprietario;
                tabControl1.SelectTab(irPara);
                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
            }
            return ok;
        }
        #region Validacoes
        /// <summary>
        /// Example: a plate rejected by NumeroPlaca.Validar puts the mark on the identification
        /// panel, since the plate label itself cannot take input.
        /// </summary>
        private bool ValidarIdentificacaoVeiculo()
        {
            var validou = true;
            if (!NumeroPlaca.Validar(_inspecaoMovelCsv.PlacaLogica))
            {
                validou = false;
                errorProvider1.SetError(pnlIdentificacao, "Digite um placa válida.");
            }
            return validou;
        }
        /// <summary>
        /// When the inspection has no vehicle, this returns true without checking anything.
        /// </summary>
        private bool ValidarCaracteristicasVeiculo(bool salvarUGC)
        {
            var validou = true;
            if (_inspecao.Veiculo != null)
            {
                // The state-base query number and brand/model are required only for sending to
                // DETRAN. A local save accepts them empty.
                if (salvarUGC &&_inspecao.NumeroConsultaBIN == null)
                {
                    validou = false;
                    errorProvider1.SetError(lblConsultaBIN, "Consulte os dados do veículo na BIN.");
                }
                if (salvarUGC && _inspecao.Veiculo.Marca == null)
                {
                    validou = false;
                    errorProvider1.SetError(lblMarca, "Selecione a marca/modelo.");
                }
                if (_inspecao.Veiculo.Tipo == null)
                {
                    validou = false;
                    errorProvider1.SetError(cmbTipoVeiculo, "Selecione o tipo de veículo.");
                }
                if (_inspecao.Veiculo.Especie == null)
                {
                    validou = false;
                    errorProvider1.SetError(cmbEspecie, "Selecione a espécie.");
                }
                if (_inspecao.Veiculo.Cor == null)
                {
                    validou = false;
                    errorProvider1.SetError(cmbCor, "Selecione a cor.");
                }
                if (_inspecao.Veiculo.Combustivel == null)
                {
                    validou = false;
                    errorProvider1.SetError(cmbCombustivel, "Selecione o combustível.");
                }
                if (_inspecao.Veiculo.Carrocaria == null)
                {
                    validou = false;
                    errorProvider1.SetError(cmbCarrocaria, "Selecione a carroçaria.");
                }
                if (_inspecao.Veiculo.Potencia < 0)
                {
                    validou = false;
                    errorProvider1.SetError(nudPotencia, "Digite um número maior que zero.");
                }
                if (_inspecao.Veiculo.Cilindradas < 0)
                {
                    validou = false;
                    errorProvider1.SetError(nudCilindradas, "Digite um número maior que zero.");
                }
                // The default year 0 fails this check, so a year must always be entered or come
                // from the base query. 1900 itself passes.
                if (_inspecao.Veiculo.AnoFabricacao < 1900)
                {
                    validou = false;
                    errorProvider1.SetError(nudAnoFabricacao, "Digite um ano igual ou maior a 1900.");
                }
                // Example: a model year of 1899 is marked and 1900 passes. The control's maximum
                // is 9999.
                if (_inspecao.Veiculo.AnoModelo < 1900)
                {
                    validou = false;
                    errorProvider1.SetError(nudAnoModelo, "Digite um ano igual ou maior a 1900.");
                }
                if (_inspecao.Veiculo.UF == null)
                {
                    validou = false;
                    errorProvider1.SetError(cmbUFVeiculo, "Selecione a UF do veículo.");
                }
                if (_inspecao.Veiculo.CMT < 0)
                {
                    validou = false;
                    errorProvider1.SetError(nudCMT, "Digite um número igual ou maior que zero.");
                }
                if (_inspecao.Veiculo.PBT < 0)
                {
                    validou = false;
                    errorProvider1.SetError(nudPBT, "Digite um número igual ou maior que zero.");
                }
                if ( _inspecao.Veiculo.Tara < 0 )
                {
                    validou = false;
                    errorProvider1.SetError( nudTara, @"Digite um número igual ou maior que zero." );
                }
                if (_inspecao.Veiculo.CapacidadeCarga < 0)
                {
                    validou = false;
                    errorProvider1.SetError(nudCapacidadeCarga, "Digite um número igual ou maior que zero.");
                }
                if (_inspecao.Veiculo.CapacidadePassageiros < 0)
                {
                    validou = false;
                    errorProvider1.SetError(nudPassageiros, "Digite um número maior que zero.");
                }
            }
            return validou;
        }
        /// <summary>
        /// The mark goes on the control in use: the text box when integration is off, and the
        /// lookup button when it is on.
        /// </summary>
        private bool ValidarOS()
        {
            var validou = true;
            if (String.IsNullOrEmpty(_inspecao.NumeroOS))
            {
                var controle = !btnOS.Visible ? (Control)txtOS : btnOS;
                validou = false;
                errorProvider1.SetError(controle, "Digite/Selecione a Ordem de Serviço.");
            }
            return validou;
        }
        /// <summary>
        /// The rules live in the owner control and are applied to its own fields.
        /// </summary>
        private bool ValidarProprietario()
        {
            var validou = proprietario1.ValidarProprietario();
            return validou;
        }
        private bool ValidarDadosCPSV()
        {
            var validou = true;
            // 2000 matches the MaxLength of txtObservacao. This checks the bound value, which can
            // also be changed by AcrescentaObservacao.
            if (!string.IsNullOrEmpty(_inspecao.Observacao) && _inspecao.Observacao.Length > 2000)
            {
                validou = false;
                errorProvider1.SetError(txtObservacao, "A observação deve conter no máximo 2000 caracteres.");
            }
            return validou;
        }
        #endregion
        #endregion
        #region EVENTOS
        /// <summary>
        /// The owner is copied into the inspection before the preview is built, so the preview
        /// shows owner edits made on the owner tab.
        /// </summary>
        private void tbcInspecao_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtualizarProprietario();
            VisualizaDocumentos();
        }
        /// <summary>
        /// The designer sets the interval to 1500 ms.
        /// </summary>
        private void timerAlertas_Tick(object sender, EventArgs e)
        {
            MostraAlertas();
        }
        private void btnSalvarLocalmente_Click(object sender, EventArgs e)
        {
            // Owner data lives in the user control and is copied into the inspection before each
            // save. The same copy runs on every tab change.
            AtualizarProprietario();
            SalvarLocalmente();
        }
        /// <summary>
        /// Wired to btnSalvarUGC, the button labelled for DETRAN.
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
        private void btnConsultarBIN_Click(object sender, EventArgs e)
        {
            BuscarBIN();
        }
        /// <summary>
        /// Each photo handler is wired to both Click and DoubleClick of its picture box.
        /// </summary>
        private void pctDianteiraCPSV_Click(object sender, EventArgs e)
        {
            ZoomFoto("Foto Dianteira", pctDianteira.Image);
        }
        private void pctTraseiraCPSV_Click(object sender, EventArgs e)
        {
            ZoomFoto("Foto Traseira", pctTraseira.Image);
        }
        private void pctPanoramicaCPSV_Click(object sender, EventArgs e)
        {
            ZoomFoto("Foto Panorâmica", pctPanoramica.Image);
        }
        private void btnBuscarOS_Click(object sender, EventArgs e)
        {
            BuscarDadosOS();
        }
        /// <summary>
        /// Reads the owner control's current values and copies them into the inspection. This runs
        /// before each save and on each tab change.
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
        private void btnCalcularCapacidadeCarga_Click( object sender, EventArgs e )
        {
            if( _inspecao.Veiculo != null )
            {
                // The button labels this as PBT minus Tara, e.g. PBT 3.50 and Tara 1.20 give 2.30.
                // The reset shows the new value in nudCapacidadeCarga.
                _inspecao.Veiculo.CalculaCapacidadeCarga( true );
                // Only the vehicle source is reset, since the computed value lives on the vehicle.
                bsVeiculo.ResetBindings( false );
            }
        }
        #endregion
        #region DESIGNER
        /// <summary>
        /// Disposing components also releases the alert timer and the BindingSources it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The numeric fields take their decimal settings from the decimal
        /// constructor's scale word: 131072 is scale 2, so the increment is 0.01 and the maximum is
        /// 999.99, and 196608 is scale 3, which gives the length field a 0.001 step. Combos bind
        /// SelectedItem to vehicle objects, and the timer ticks every 1500 ms.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            bsInspecao = new BindingSource(components);
            bsVeiculo = new BindingSource(components);
            btnSalvarLocalmente = new Button();
            btnSalvarUGC = new Button();
            cmbObservacao = new ComboBox();
            txtObservacao = new TextBox();
            txtNF = new TextBox();
            txtOS = new TextBox();
            btnOS = new Button();
            lblMarca = new Label();
            cmbCarrocaria = new ComboBox();
            cmbUFVeiculo = new ComboBox();
            cmbCombustivel = new ComboBox();
            cmbTipoVeiculo = new ComboBox();
            cmbEspecie = new ComboBox();
            cmbCor = new ComboBox();
            nudCapacidadeCarga = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            nudTara = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            nudPBT = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            nudCMT = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            nudPassageiros = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            nudCilindradas = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            nudPotencia = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            nudAnoModelo = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            nudAnoFabricacao = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            pctDianteira = new PictureBox();
            bsInspecaoMovel = new BindingSource(components);
            pctTraseira = new PictureBox();
            pctPanoramica = new PictureBox();
            lblRequisitos = new Label();
            lblObrigatorio = new Label();
            lblInspecaoAnterior = new Label();
            tbpVeiculo = new TabPage();
            grpIdentificacao = new GroupBox();
            pnlIdentificacao = new TableLayoutPanel();
            btnCorrigirPlaca = new Button();
            lblIdentificacao = new Label();
            btnConsultarBIN = new Button();
            grpVeiculo = new GroupBox();
            btnCalcularCapacidadeCarga = new Button();
            lblRotuloChassi = new Label();
            lblPlacaVeiculo = new Label();
            nudEixos = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            nudComprimento = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            lblDadosOriginais = new Label();
            lblConsultaBIN = new Label();
            tbpProprietario = new TabPage();
            grpCPSV = new GroupBox();
            grpOS = new GroupBox();
            lblOS = new Label();
            grpProprietario = new GroupBox();
            proprietario1 = new ZenvaTro.OIC.Controles.Controles.Proprietario();
            tbpInconformidade = new TabPage();
            arvoreTeste1 = new ZenvaTro.OIC.Controles.Controles.ArvoreTeste();
            tbpVisualizacao = new TabPage();
            wbbVisualizacaoCPSV = new WebBrowser();
            tbpDadosEspecificos = new TabPage();
            timerAlertas = new System.Windows.Forms.Timer(components);
            pnlRequisitosAnalise = new Panel();
            pnlRequisitos = new Panel();
            btnAutenticarInspetor = new Button();
            panel1 = new Panel();
            lblRotuloRT = new Label();
            lblRotuloInspetor = new Label();
            lblNomeRT = new Label();
            lblNomeInspetor = new Label();
            lblEnvioDETRAN = new Label();
            lblValidacaoVeiculo = new Label();
            lblNaoConformidade = new Label();
            lblTempoExcedido = new Label();
            lblTempoRestante = new Label();
            pctTempoRestante = new PictureBox();
            lblCreditos = new Label();
            Label lblObservacao = new Label();
            Label lblNF = new Label();
            Label lblMarcaModelo = new Label();
            Label lblCapacidadePassageiros = new Label();
            Label lblCapacidadeCarga = new Label();
            Label lblCarrocaria = new Label();
            Label lblAnoFabricacao = new Label();
            Label lblAnoModelo = new Label();
            Label lblUFVeiculo = new Label();
            Label lblPotencia = new Label();
            Label lblCilindradas = new Label();
            Label lblTara = new Label();
            Label lblPBT = new Label();
            Label lblCMT = new Label();
            Label lblCombustivel = new Label();
            Label lblTipoVeiculo = new Label();
            Label lblEspecie = new Label();
            Label lblCor = new Label();
            Label lblRotuloDataInspecao = new Label();
            Label lblDataInspecao = new Label();
            Label lblAdicionarObservacao = new Label();
            Label lblComprimento = new Label();
            Label lblEixos = new Label();
            Label label1 = new Label();
            Label lblChassiVeiculo = new Label();
            Label lblRotuloPlaca = new Label();
            pnlControles.SuspendLayout();
            pnlRodape.SuspendLayout();
            tabControl1.SuspendLayout();
            pnlCabecalho.SuspendLayout();
            pnlConteudo.SuspendLayout();
            ((ISupportInitialize)errorProvider1).BeginInit();
            ((ISupportInitialize)bsInspecao).BeginInit();
            ((ISupportInitialize)bsVeiculo).BeginInit();
            ((ISupportInitialize)nudCapacidadeCarga).BeginInit();
            ((ISupportInitialize)nudTara).BeginInit();
            ((ISupportInitialize)nudPBT).BeginInit();
            ((ISupportInitialize)nudCMT).BeginInit();
            ((ISupportInitialize)nudPassageiros).BeginInit();
            ((ISupportInitialize)nudCilindradas).BeginInit();
            ((ISupportInitialize)nudPotencia).BeginInit();
            ((ISupportInitialize)nudAnoModelo).BeginInit();
            ((ISupportInitialize)nudAnoFabricacao).BeginInit();
            ((ISupportInitialize)pctDianteira).BeginInit();
            ((ISupportInitialize)bsInspecaoMovel).BeginInit();
            ((ISupportInitialize)pctTraseira).BeginInit();
            ((ISupportInitialize)pctPanoramica).BeginInit();
            tbpVeiculo.SuspendLayout();
            grpIdentificacao.SuspendLayout();
            pnlIdentificacao.SuspendLayout();
            grpVeiculo.SuspendLayout();
            ((ISupportInitialize)nudEixos).BeginInit();
            ((ISupportInitialize)nudComprimento).BeginInit();
            tbpProprietario.SuspendLayout();
            grpCPSV.SuspendLayout();
            grpOS.SuspendLayout();
            grpProprietario.SuspendLayout();
            tbpInconformidade.SuspendLayout();
            tbpVisualizacao.SuspendLayout();
            pnlRequisitosAnalise.SuspendLayout();
            pnlRequisitos.SuspendLayout();
            ((ISupportInitialize)pctTempoRestante).BeginInit();
            SuspendLayout();
            // lblTitulo
            lblTitulo.Dock = DockStyle.Left;
            lblTitulo.Size = new Size(603, 50);
            lblTitulo.Text = "4 - Cadastro de Cert. Periódico de Seg. Veicular (CPSV)";
            // pnlControles
            pnlControles.Controls.Add(pnlRequisitosAnalise);
            pnlControles.Size = new Size(968, 523);
            pnlControles.TabIndex = 1;
            pnlControles.Controls.SetChildIndex(pnlRequisitosAnalise, 0);
            pnlControles.Controls.SetChildIndex(tabControl1, 0);
            // pnlRodape
            pnlRodape.Controls.Add(btnSalvarLocalmente);
            pnlRodape.Controls.Add(lblInspecaoAnterior);
            pnlRodape.Controls.Add(lblObrigatorio);
            pnlRodape.Controls.Add(btnSalvarUGC);
            pnlRodape.Location = new Point(0, 573);
            pnlRodape.Size = new Size(968, 33);
            pnlRodape.TabIndex = 2;
            // tabControl1
            tabControl1.Controls.Add(tbpVeiculo);
            tabControl1.Controls.Add(tbpProprietario);
            tabControl1.Controls.Add(tbpInconformidade);
            tabControl1.Controls.Add(tbpVisualizacao);
            tabControl1.Size = new Size(752, 523);
            tabControl1.SelectedIndexChanged += tbcInspecao_SelectedIndexChanged;
            // pnlCabecalho
            pnlCabecalho.Controls.Add(lblCreditos);
            pnlCabecalho.Controls.Add(lblTempoRestante);
            pnlCabecalho.Controls.Add(pctTempoRestante);
            pnlCabecalho.Size = new Size(968, 50);
            pnlCabecalho.TabIndex = 0;
            pnlCabecalho.Controls.SetChildIndex(lblTitulo, 0);
            pnlCabecalho.Controls.SetChildIndex(pctTempoRestante, 0);
            pnlCabecalho.Controls.SetChildIndex(lblTempoRestante, 0);
            pnlCabecalho.Controls.SetChildIndex(lblCreditos, 0);
            // pnlConteudo
            pnlConteudo.Size = new Size(968, 606);
            // lblObservacao
            lblObservacao.AutoSize = true;
            lblObservacao.Location = new Point(60, 82);
            lblObservacao.Name = "lblObservacao";
            lblObservacao.Size = new Size(70, 13);
            lblObservacao.TabIndex = 4;
            lblObservacao.Text = "Observação:";
            // lblNF
            lblNF.AutoSize = true;
            lblNF.Location = new Point(398, 27);
            lblNF.Name = "lblNF";
            lblNF.Size = new Size(24, 13);
            lblNF.TabIndex = 3;
            lblNF.Text = "NF:";
            // lblMarcaModelo
            lblMarcaModelo.AutoSize = true;
            lblMarcaModelo.Location = new Point(59, 62);
            lblMarcaModelo.Name = "lblMarcaModelo";
            lblMarcaModelo.Size = new Size(92, 13);
            lblMarcaModelo.TabIndex = 4;
            lblMarcaModelo.Text = "* Marca Modelo:";
            // lblCapacidadePassageiros
            lblCapacidadePassageiros.AutoSize = true;
            lblCapacidadePassageiros.Location = new Point(73, 235);
            lblCapacidadePassageiros.Name = "lblCapacidadePassageiros";
            lblCapacidadePassageiros.Size = new Size(78, 13);
            lblCapacidadePassageiros.TabIndex = 28;
            lblCapacidadePassageiros.Text = "* Passageiros:";
            // lblCapacidadeCarga
            lblCapacidadeCarga.AutoSize = true;
            lblCapacidadeCarga.ImageAlign = ContentAlignment.MiddleLeft;
            lblCapacidadeCarga.Location = new Point(39, 295);
            lblCapacidadeCarga.Name = "lblCapacidadeCarga";
            lblCapacidadeCarga.Size = new Size(112, 13);
            lblCapacidadeCarga.TabIndex = 36;
            lblCapacidadeCarga.Text = "* Capac. Carga (ton):";
            // lblCarrocaria
            lblCarrocaria.AutoSize = true;
            lblCarrocaria.Location = new Point(81, 116);
            lblCarrocaria.Name = "lblCarrocaria";
            lblCarrocaria.Size = new Size(70, 13);
            lblCarrocaria.TabIndex = 12;
            lblCarrocaria.Text = "* Carroçaria:";
            // lblAnoFabricacao
            lblAnoFabricacao.AutoSize = true;
            lblAnoFabricacao.Location = new Point(51, 175);
            lblAnoFabricacao.Name = "lblAnoFabricacao";
            lblAnoFabricacao.Size = new Size(100, 13);
            lblAnoFabricacao.TabIndex = 20;
            lblAnoFabricacao.Text = "* Ano  Fabricação:";
            // lblAnoModelo
            lblAnoModelo.AutoSize = true;
            lblAnoModelo.Location = new Point(422, 175);
            lblAnoModelo.Name = "lblAnoModelo";
            lblAnoModelo.Size = new Size(82, 13);
            lblAnoModelo.TabIndex = 22;
            lblAnoModelo.Text = "* Ano Modelo:";
            // lblUFVeiculo
            lblUFVeiculo.AutoSize = true;
            lblUFVeiculo.Location = new Point(472, 145);
            lblUFVeiculo.Name = "lblUFVeiculo";
            lblUFVeiculo.Size = new Size(32, 13);
            lblUFVeiculo.TabIndex = 18;
            lblUFVeiculo.Text = "* UF:";
            // lblPotencia
            lblPotencia.AutoSize = true;
            lblPotencia.Location = new Point(423, 205);
            lblPotencia.Name = "lblPotencia";
            lblPotencia.Size = new Size(81, 13);
            lblPotencia.TabIndex = 26;
            lblPotencia.Text = "* Potência (cv):";
            // lblCilindradas
            lblCilindradas.AutoSize = true;
            lblCilindradas.Location = new Point(48, 205);
            lblCilindradas.Name = "lblCilindradas";
            lblCilindradas.Size = new Size(103, 13);
            lblCilindradas.TabIndex = 24;
            lblCilindradas.Text = "* Cilindradas (cm³):";
            // lblTara
            lblTara.AutoSize = true;
            lblTara.Location = new Point(438, 265);
            lblTara.Name = "lblTara";
            lblTara.Size = new Size(65, 13);
            lblTara.TabIndex = 34;
            lblTara.Text = "* Tara (ton):";
            // lblPBT
            lblPBT.AutoSize = true;
            lblPBT.Location = new Point(88, 265);
            lblPBT.Name = "lblPBT";
            lblPBT.Size = new Size(63, 13);
            lblPBT.TabIndex = 32;
            lblPBT.Tag = "";
            lblPBT.Text = "* PBT (ton):";
            // lblCMT
            lblCMT.AutoSize = true;
            lblCMT.Location = new Point(437, 235);
            lblCMT.Name = "lblCMT";
            lblCMT.Size = new Size(67, 13);
            lblCMT.TabIndex = 30;
            lblCMT.Text = "* CMT (ton):";
            // lblCombustivel
            lblCombustivel.AutoSize = true;
            lblCombustivel.Location = new Point(423, 116);
            lblCombustivel.Name = "lblCombustivel";
            lblCombustivel.Size = new Size(81, 13);
            lblCombustivel.TabIndex = 14;
            lblCombustivel.Text = "* Combustível:";
            // lblTipoVeiculo
            lblTipoVeiculo.AutoSize = true;
            lblTipoVeiculo.Location = new Point(464, 87);
            lblTipoVeiculo.Name = "lblTipoVeiculo";
            lblTipoVeiculo.Size = new Size(40, 13);
            lblTipoVeiculo.TabIndex = 10;
            lblTipoVeiculo.Text = "* Tipo:";
            // lblEspecie
            lblEspecie.AutoSize = true;
            lblEspecie.Location = new Point(95, 87);
            lblEspecie.Name = "lblEspecie";
            lblEspecie.Size = new Size(56, 13);
            lblEspecie.TabIndex = 8;
            lblEspecie.Text = "* Espécie:";
            // lblCor
            lblCor.AutoSize = true;
            lblCor.Location = new Point(115, 145);
            lblCor.Name = "lblCor";
            lblCor.Size = new Size(36, 13);
            lblCor.TabIndex = 16;
            lblCor.Text = "* Cor:";
            // lblRotuloDataInspecao
            lblRotuloDataInspecao.AutoSize = true;
            lblRotuloDataInspecao.Location = new Point(74, 18);
            lblRotuloDataInspecao.Name = "lblRotuloDataInspecao";
            lblRotuloDataInspecao.Size = new Size(56, 13);
            lblRotuloDataInspecao.TabIndex = 0;
            lblRotuloDataInspecao.Text = "Inspeção:";
            // lblDataInspecao
            lblDataInspecao.AutoSize = true;
            lblDataInspecao.DataBindings.Add(new Binding("Text", bsInspecao, "DataInspecao", true));
            lblDataInspecao.Location = new Point(131, 18);
            lblDataInspecao.Name = "lblDataInspecao";
            lblDataInspecao.Size = new Size(93, 13);
            lblDataInspecao.TabIndex = 1;
            lblDataInspecao.Text = "06/12/2010 00:00";
            toolTip2.SetToolTip(lblDataInspecao, "Data e hora que o movimento foi capturado.");
            // bsInspecao
            bsInspecao.DataSource = typeof(InspecaoCPSV);
            // lblAdicionarObservacao
            lblAdicionarObservacao.Location = new Point(131, 40);
            lblAdicionarObservacao.Name = "lblAdicionarObservacao";
            lblAdicionarObservacao.Size = new Size(189, 13);
            lblAdicionarObservacao.TabIndex = 2;
            lblAdicionarObservacao.Text = "Adicionar Observação Padronizada:";
            // lblComprimento
            lblComprimento.Location = new Point(53, 317);
            lblComprimento.Name = "lblComprimento";
            lblComprimento.Size = new Size(98, 34);
            lblComprimento.TabIndex = 41;
            lblComprimento.Text = "Comprimento Carroçaria (m):";
            lblComprimento.TextAlign = ContentAlignment.TopRight;
            // lblEixos
            lblEixos.AutoSize = true;
            lblEixos.Location = new Point(460, 295);
            lblEixos.Name = "lblEixos";
            lblEixos.Size = new Size(44, 13);
            lblEixos.TabIndex = 39;
            lblEixos.Text = "* Eixos:";
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(107, 40);
            label1.Name = "label1";
            label1.Size = new Size(44, 13);
            label1.TabIndex = 0;
            label1.Text = "* Placa:";
            // lblChassiVeiculo
            lblChassiVeiculo.AutoSize = true;
            lblChassiVeiculo.DataBindings.Add(new Binding("Text", bsVeiculo, "Chassi", true));
            lblChassiVeiculo.Location = new Point(510, 38);
            lblChassiVeiculo.Name = "lblChassiVeiculo";
            lblChassiVeiculo.Size = new Size(26, 13);
            lblChassiVeiculo.TabIndex = 3;
            lblChassiVeiculo.Text = "9BZ";
            toolTip2.SetToolTip(lblChassiVeiculo, "Chassi de identificação do veículo, retornado pela BIN.");
            // bsVeiculo
            bsVeiculo.AllowNew = false;
            bsVeiculo.DataSource = typeof(InspecaoVeiculo);
            // lblRotuloPlaca
            lblRotuloPlaca.AutoSize = true;
            lblRotuloPlaca.Location = new Point(107, 38);
            lblRotuloPlaca.Name = "lblRotuloPlaca";
            lblRotuloPlaca.Size = new Size(44, 13);
            lblRotuloPlaca.TabIndex = 0;
            lblRotuloPlaca.Text = "* Placa:";
            // btnSalvarLocalmente
            btnSalvarLocalmente.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSalvarLocalmente.BackColor = Color.DimGray;
            btnSalvarLocalmente.FlatStyle = FlatStyle.Flat;
            btnSalvarLocalmente.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSalvarLocalmente.ForeColor = Color.White;
            btnSalvarLocalmente.Location = new Point(650, 2);
            btnSalvarLocalmente.Name = "btnSalvarLocalmente";
            btnSalvarLocalmente.Size = new Size(156, 28);
            btnSalvarLocalmente.TabIndex = 3;
            btnSalvarLocalmente.Text = "Salvar &Localmente";
            toolTip2.SetToolTip(btnSalvarLocalmente, "Salva os dados informados localmente. A UGC e o DENATRAN não recebem os dados.");
            btnSalvarLocalmente.UseVisualStyleBackColor = false;
            btnSalvarLocalmente.Click += btnSalvarLocalmente_Click;
            // btnSalvarUGC
            btnSalvarUGC.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSalvarUGC.BackColor = Color.DimGray;
            btnSalvarUGC.FlatStyle = FlatStyle.Flat;
            btnSalvarUGC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSalvarUGC.ForeColor = Color.White;
            btnSalvarUGC.Location = new Point(812, 2);
            btnSalvarUGC.Name = "btnSalvarUGC";
            btnSalvarUGC.Size = new Size(156, 28);
            btnSalvarUGC.TabIndex = 2;
            btnSalvarUGC.Text = "Salvar &DETRAN";
            toolTip2.SetToolTip(btnSalvarUGC, "Salva os dados informados na UGC e DENATRAN.");
            btnSalvarUGC.UseVisualStyleBackColor = false;
            btnSalvarUGC.Click += btnSalvarDENATRAN_Click;
            // cmbObservacao
            cmbObservacao.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbObservacao.FormattingEnabled = true;
            cmbObservacao.Location = new Point(134, 56);
            cmbObservacao.Name = "cmbObservacao";
            cmbObservacao.Size = new Size(519, 21);
            cmbObservacao.TabIndex = 3;
            toolTip2.SetToolTip(cmbObservacao, "Adiciona a observação selecionada no final do campo Observação.");
            cmbObservacao.SelectedIndexChanged += cmbObservacao_SelectedIndexChanged;
            // txtObservacao
            txtObservacao.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtObservacao.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtObservacao.DataBindings.Add(new Binding("Text", bsInspecao, "Observacao", true));
            txtObservacao.Location = new Point(134, 82);
            txtObservacao.MaxLength = 2000;
            txtObservacao.Multiline = true;
            txtObservacao.Name = "txtObservacao";
            txtObservacao.ScrollBars = ScrollBars.Vertical;
            txtObservacao.Size = new Size(519, 114);
            txtObservacao.TabIndex = 5;
            toolTip2.SetToolTip(txtObservacao, "Registros de outros dados relevantes.");
            // txtNF
            txtNF.BackColor = SystemColors.Window;
            txtNF.DataBindings.Add(new Binding("Text", bsInspecao, "NumeroNF", true));
            txtNF.ForeColor = Color.Black;
            txtNF.Location = new Point(428, 21);
            txtNF.MaxLength = 30;
            txtNF.Name = "txtNF";
            txtNF.Size = new Size(223, 22);
            txtNF.TabIndex = 4;
            toolTip2.SetToolTip(txtNF, "Número da nota fiscal do serviço de inspeção.");
            // txtOS
            txtOS.DataBindings.Add(new Binding("Text", bsInspecao, "NumeroOS", true));
            txtOS.Location = new Point(132, 21);
            txtOS.MaxLength = 30;
            txtOS.Name = "txtOS";
            txtOS.Size = new Size(172, 22);
            txtOS.TabIndex = 1;
            toolTip2.SetToolTip(txtOS, "Número da ordem de serviço.");
            // btnOS
            btnOS.BackgroundImage = Properties.Resources.busca;
            btnOS.BackgroundImageLayout = ImageLayout.None;
            btnOS.FlatAppearance.BorderSize = 0;
            btnOS.FlatStyle = FlatStyle.Flat;
            btnOS.Location = new Point(310, 21);
            btnOS.Name = "btnOS";
            btnOS.Size = new Size(22, 22);
            btnOS.TabIndex = 2;
            toolTip2.SetToolTip(btnOS, "Buscar dados da Ordem de Serviço do Módulo Administrativo.");
            btnOS.UseVisualStyleBackColor = true;
            btnOS.Click += btnBuscarOS_Click;
            // lblMarca
            lblMarca.AutoSize = true;
            lblMarca.DataBindings.Add(new Binding("Text", bsVeiculo, "Marca", true));
            lblMarca.Location = new Point(157, 62);
            lblMarca.Name = "lblMarca";
            lblMarca.Size = new Size(80, 13);
            lblMarca.TabIndex = 5;
            lblMarca.Text = "marca/modelo";
            toolTip2.SetToolTip(lblMarca, "Marca e modelo do veículo, retornada pela BIN");
            // cmbCarrocaria
            cmbCarrocaria.DataBindings.Add(new Binding("SelectedItem", bsVeiculo, "Carrocaria", true));
            cmbCarrocaria.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCarrocaria.DropDownWidth = 270;
            cmbCarrocaria.FormattingEnabled = true;
            cmbCarrocaria.Location = new Point(157, 112);
            cmbCarrocaria.Name = "cmbCarrocaria";
            cmbCarrocaria.Size = new Size(180, 21);
            cmbCarrocaria.TabIndex = 13;
            toolTip2.SetToolTip(cmbCarrocaria, "Tipo de estrutura que envolve o veículo e que, geralmente, define a sua forma.");
            // cmbUFVeiculo
            cmbUFVeiculo.DataBindings.Add(new Binding("SelectedItem", bsVeiculo, "UF", true));
            cmbUFVeiculo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbUFVeiculo.FormattingEnabled = true;
            cmbUFVeiculo.Location = new Point(510, 141);
            cmbUFVeiculo.Name = "cmbUFVeiculo";
            cmbUFVeiculo.Size = new Size(74, 21);
            cmbUFVeiculo.TabIndex = 19;
            toolTip2.SetToolTip(cmbUFVeiculo, "Estado onde o veículo foi emplacado.");
            // cmbCombustivel
            cmbCombustivel.DataBindings.Add(new Binding("SelectedItem", bsVeiculo, "Combustivel", true));
            cmbCombustivel.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCombustivel.FormattingEnabled = true;
            cmbCombustivel.Location = new Point(510, 112);
            cmbCombustivel.Name = "cmbCombustivel";
            cmbCombustivel.Size = new Size(180, 21);
            cmbCombustivel.TabIndex = 15;
            toolTip2.SetToolTip(cmbCombustivel, "Combustível do veículo.");
            // cmbTipoVeiculo
            cmbTipoVeiculo.DataBindings.Add(new Binding("SelectedItem", bsVeiculo, "Tipo", true));
            cmbTipoVeiculo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipoVeiculo.FormattingEnabled = true;
            cmbTipoVeiculo.Location = new Point(510, 83);
            cmbTipoVeiculo.Name = "cmbTipoVeiculo";
            cmbTipoVeiculo.Size = new Size(180, 21);
            cmbTipoVeiculo.TabIndex = 11;
            toolTip2.SetToolTip(cmbTipoVeiculo, "Tipo do veículo. Ex.: Automóvel, ônibus, moto ...");
            // cmbEspecie
            cmbEspecie.DataBindings.Add(new Binding("SelectedItem", bsVeiculo, "Especie", true));
            cmbEspecie.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbEspecie.FormattingEnabled = true;
            cmbEspecie.Location = new Point(157, 83);
            cmbEspecie.Name = "cmbEspecie";
            cmbEspecie.Size = new Size(180, 21);
            cmbEspecie.TabIndex = 9;
            toolTip2.SetToolTip(cmbEspecie, "Espécie do veículo.");
            // cmbCor
            cmbCor.DataBindings.Add(new Binding("SelectedItem", bsVeiculo, "Cor", true));
            cmbCor.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCor.FormattingEnabled = true;
            cmbCor.Location = new Point(157, 141);
            cmbCor.Name = "cmbCor";
            cmbCor.Size = new Size(180, 21);
            cmbCor.TabIndex = 17;
            toolTip2.SetToolTip(cmbCor, "Cor predominante do veículo.");
            // nudCapacidadeCarga
            nudCapacidadeCarga.AutoSelect = true;
            nudCapacidadeCarga.DataBindings.Add(new Binding("Value", bsVeiculo, "CapacidadeCarga", true));
            nudCapacidadeCarga.DecimalPlaces = 2;
            nudCapacidadeCarga.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudCapacidadeCarga.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.Never;
            nudCapacidadeCarga.Location = new Point(157, 290);
            nudCapacidadeCarga.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            nudCapacidadeCarga.Name = "nudCapacidadeCarga";
            nudCapacidadeCarga.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.WhenMouseOver;
            nudCapacidadeCarga.Size = new Size(74, 22);
            nudCapacidadeCarga.TabIndex = 37;
            toolTip2.SetToolTip(nudCapacidadeCarga, "A carga útil máxima incluindo o condutor e os passageiros que o veículo pode transportar, ");
            // nudTara
            nudTara.AutoSelect = true;
            nudTara.DataBindings.Add(new Binding("Value", bsVeiculo, "Tara", true));
            nudTara.DecimalPlaces = 2;
            nudTara.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTara.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.Never;
            nudTara.Location = new Point(510, 260);
            nudTara.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            nudTara.Name = "nudTara";
            nudTara.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.WhenMouseOver;
            nudTara.Size = new Size(74, 22);
            nudTara.TabIndex = 35;
            toolTip2.SetToolTip(nudTara, "Peso próprio do veículo, acrescido dos pesos da carroçaria e equipamento, ");
            // nudPBT
            nudPBT.AutoSelect = true;
            nudPBT.DataBindings.Add(new Binding("Value", bsVeiculo, "PBT", true));
            nudPBT.DecimalPlaces = 2;
            nudPBT.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudPBT.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.Never;
            nudPBT.Location = new Point(157, 260);
            nudPBT.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            nudPBT.Name = "nudPBT";
            nudPBT.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.WhenMouseOver;
            nudPBT.Size = new Size(74, 22);
            nudPBT.TabIndex = 33;
            toolTip2.SetToolTip(nudPBT, "É o peso máximo que o veículo pode transmitir ao pavimento, ");
            // nudCMT
            nudCMT.AutoSelect = true;
            nudCMT.DataBindings.Add(new Binding("Value", bsVeiculo, "CMT", true));
            nudCMT.DecimalPlaces = 2;
            nudCMT.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudCMT.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.Never;
            nudCMT.Location = new Point(510, 230);
            nudCMT.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            nudCMT.Name = "nudCMT";
            nudCMT.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.WhenMouseOver;
            nudCMT.Size = new Size(74, 22);
            nudCMT.TabIndex = 31;
            toolTip2.SetToolTip(nudCMT, "Máximo peso que a unidade de tração é capaz de tracionar, ");
            // nudPassageiros
            nudPassageiros.AutoSelect = true;
            nudPassageiros.DataBindings.Add(new Binding("Value", bsVeiculo, "CapacidadePassageiros", true));
            nudPassageiros.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.Never;
            nudPassageiros.Location = new Point(157, 230);
            nudPassageiros.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            nudPassageiros.Name = "nudPassageiros";
            nudPassageiros.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.WhenMouseOver;
            nudPassageiros.Size = new Size(74, 22);
            nudPassageiros.TabIndex = 29;
            toolTip2.SetToolTip(nudPassageiros, "Quantidade máxima de passageiros que o veículo pode transportar.");
            // nudCilindradas
            nudCilindradas.AutoSelect = true;
            nudCilindradas.DataBindings.Add(new Binding("Value", bsVeiculo, "Cilindradas", true));
            nudCilindradas.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.Never;
            nudCilindradas.Location = new Point(157, 200);
            nudCilindradas.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            nudCilindradas.Name = "nudCilindradas";
            nudCilindradas.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.WhenMouseOver;
            nudCilindradas.Size = new Size(74, 22);
            nudCilindradas.TabIndex = 25;
            toolTip2.SetToolTip(nudCilindradas, "Quantidade de cilindradas do veículo.");
            // nudPotencia
            nudPotencia.AutoSelect = true;
            nudPotencia.DataBindings.Add(new Binding("Value", bsVeiculo, "Potencia", true));
            nudPotencia.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.Never;
            nudPotencia.Location = new Point(510, 200);
            nudPotencia.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            nudPotencia.Name = "nudPotencia";
            nudPotencia.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.WhenMouseOver;
            nudPotencia.Size = new Size(74, 22);
            nudPotencia.TabIndex = 27;
            toolTip2.SetToolTip(nudPotencia, "Potência do veículo medida em cavalos.");
            // nudAnoModelo
            nudAnoModelo.AutoSelect = true;
            nudAnoModelo.DataBindings.Add(new Binding("Value", bsVeiculo, "AnoModelo", true));
            nudAnoModelo.Location = new Point(510, 170);
            nudAnoModelo.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nudAnoModelo.Name = "nudAnoModelo";
            nudAnoModelo.Size = new Size(74, 22);
            nudAnoModelo.TabIndex = 23;
            toolTip2.SetToolTip(nudAnoModelo, "Ano do modelo do veículo.");
            // nudAnoFabricacao
            nudAnoFabricacao.AutoSelect = true;
            nudAnoFabricacao.DataBindings.Add(new Binding("Value", bsVeiculo, "AnoFabricacao", true));
            nudAnoFabricacao.Location = new Point(157, 170);
            nudAnoFabricacao.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nudAnoFabricacao.Name = "nudAnoFabricacao";
            nudAnoFabricacao.Size = new Size(74, 22);
            nudAnoFabricacao.TabIndex = 21;
            toolTip2.SetToolTip(nudAnoFabricacao, "Ano de fabricação do veículo.");
            // pctDianteira
            pctDianteira.BorderStyle = BorderStyle.FixedSingle;
            pctDianteira.Cursor = Cursors.Hand;
            pctDianteira.DataBindings.Add(new Binding("Image", bsInspecaoMovel, "FotoDianteira", true));
            pctDianteira.Location = new Point(632, 14);
            pctDianteira.Name = "pctDianteira";
            pctDianteira.Size = new Size(51, 39);
            pctDianteira.SizeMode = PictureBoxSizeMode.StretchImage;
            pctDianteira.TabIndex = 23;
            pctDianteira.TabStop = false;
            toolTip2.SetToolTip(pctDianteira, "Foto da parte dianteira do veículo na linha de inspeção.");
            pctDianteira.Click += pctDianteiraCPSV_Click;
            pctDianteira.DoubleClick += pctDianteiraCPSV_Click;
            // bsInspecaoMovel
            bsInspecaoMovel.DataSource = typeof(InspecaoMovelCSV);
            // pctTraseira
            pctTraseira.BorderStyle = BorderStyle.FixedSingle;
            pctTraseira.Cursor = Cursors.Hand;
            pctTraseira.DataBindings.Add(new Binding("Image", bsInspecaoMovel, "FotoTraseira", true));
            pctTraseira.Location = new Point(514, 14);
            pctTraseira.Name = "pctTraseira";
            pctTraseira.Size = new Size(108, 89);
            pctTraseira.SizeMode = PictureBoxSizeMode.StretchImage;
            pctTraseira.TabIndex = 24;
            pctTraseira.TabStop = false;
            toolTip2.SetToolTip(pctTraseira, "Foto da parte traseira do veículo na linha de inspeção.");
            pctTraseira.Click += pctTraseiraCPSV_Click;
            pctTraseira.DoubleClick += pctTraseiraCPSV_Click;
            // pctPanoramica
            pctPanoramica.BorderStyle = BorderStyle.FixedSingle;
            pctPanoramica.Cursor = Cursors.Hand;
            pctPanoramica.DataBindings.Add(new Binding("Image", bsInspecaoMovel, "FotoPanoramica", true));
            pctPanoramica.Location = new Point(632, 64);
            pctPanoramica.Name = "pctPanoramica";
            pctPanoramica.Size = new Size(51, 39);
            pctPanoramica.SizeMode = PictureBoxSizeMode.StretchImage;
            pctPanoramica.TabIndex = 25;
            pctPanoramica.TabStop = false;
            toolTip2.SetToolTip(pctPanoramica, "Foto panorâmica do veículo na linha de inspeção.");
            pctPanoramica.Click += pctPanoramicaCPSV_Click;
            pctPanoramica.DoubleClick += pctPanoramicaCPSV_Click;
            // lblRequisitos
            lblRequisitos.AutoSize = true;
            lblRequisitos.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblRequisitos.Location = new Point(10, 10);
            lblRequisitos.Name = "lblRequisitos";
            lblRequisitos.Size = new Size(157, 18);
            lblRequisitos.TabIndex = 0;
            lblRequisitos.Text = "Requisitos p/ Emissão";
            // lblObrigatorio
            lblObrigatorio.AutoSize = true;
            lblObrigatorio.Location = new Point(11, 8);
            lblObrigatorio.Name = "lblObrigatorio";
            lblObrigatorio.Padding = new Padding(2);
            lblObrigatorio.Size = new Size(158, 17);
            lblObrigatorio.TabIndex = 0;
            lblObrigatorio.Text = "* Preenchimento obrigatório";
            lblObrigatorio.TextAlign = ContentAlignment.MiddleCenter;
            // lblInspecaoAnterior
            lblInspecaoAnterior.AutoSize = true;
            lblInspecaoAnterior.BackColor = Color.FromArgb(255, 255, 192);
            lblInspecaoAnterior.Location = new Point(172, 8);
            lblInspecaoAnterior.Name = "lblInspecaoAnterior";
            lblInspecaoAnterior.Padding = new Padding(2);
            lblInspecaoAnterior.Size = new Size(108, 17);
            lblInspecaoAnterior.TabIndex = 1;
            lblInspecaoAnterior.Text = "Dado RNC anterior";
            lblInspecaoAnterior.TextAlign = ContentAlignment.MiddleCenter;
            toolTip2.SetToolTip(lblInspecaoAnterior, "Campos, cujo dado foi copiado de uma inspeção não conforme anterior");
            lblInspecaoAnterior.Visible = false;
            // tbpVeiculo
            tbpVeiculo.Controls.Add(grpIdentificacao);
            tbpVeiculo.Controls.Add(grpVeiculo);
            tbpVeiculo.Location = new Point(4, 22);
            tbpVeiculo.Name = "tbpVeiculo";
            tbpVeiculo.Size = new Size(744, 497);
            tbpVeiculo.TabIndex = 1;
            tbpVeiculo.Text = "Veículo";
            tbpVeiculo.UseVisualStyleBackColor = true;
            // grpIdentificacao
            grpIdentificacao.Controls.Add(label1);
            grpIdentificacao.Controls.Add(pnlIdentificacao);
            grpIdentificacao.Controls.Add(btnConsultarBIN);
            grpIdentificacao.Controls.Add(pctPanoramica);
            grpIdentificacao.Controls.Add(pctTraseira);
            grpIdentificacao.Controls.Add(pctDianteira);
            grpIdentificacao.Location = new Point(4, 9);
            grpIdentificacao.Name = "grpIdentificacao";
            grpIdentificacao.Size = new Size(736, 113);
            grpIdentificacao.TabIndex = 0;
            grpIdentificacao.TabStop = false;
            grpIdentificacao.Text = "Identificação";
            // pnlIdentificacao
            pnlIdentificacao.ColumnCount = 3;
            pnlIdentificacao.ColumnStyles.Add(new ColumnStyle());
            pnlIdentificacao.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 119F));
            pnlIdentificacao.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 104F));
            pnlIdentificacao.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            pnlIdentificacao.Controls.Add(btnCorrigirPlaca, 0, 0);
            pnlIdentificacao.Controls.Add(lblIdentificacao, 0, 0);
            pnlIdentificacao.Location = new Point(157, 32);
            pnlIdentificacao.Name = "pnlIdentificacao";
            pnlIdentificacao.RowCount = 1;
            pnlIdentificacao.RowStyles.Add(new RowStyle());
            pnlIdentificacao.Size = new Size(244, 29);
            pnlIdentificacao.TabIndex = 0;
            // btnCorrigirPlaca
            btnCorrigirPlaca.BackgroundImage = Properties.Resources.Corrigir_Placa;
            btnCorrigirPlaca.BackgroundImageLayout = ImageLayout.None;
            btnCorrigirPlaca.FlatAppearance.BorderSize = 0;
            btnCorrigirPlaca.FlatStyle = FlatStyle.Flat;
            btnCorrigirPlaca.Location = new Point(94, 3);
            btnCorrigirPlaca.Name = "btnCorrigirPlaca";
            btnCorrigirPlaca.Size = new Size(108, 20);
            btnCorrigirPlaca.TabIndex = 0;
            toolTip2.SetToolTip(btnCorrigirPlaca, "Corrigir a placa de identificação do veículo");
            btnCorrigirPlaca.UseVisualStyleBackColor = true;
            btnCorrigirPlaca.Click += btnCorrigirPlaca_Click;
            // lblIdentificacao
            lblIdentificacao.Anchor = AnchorStyles.None;
            lblIdentificacao.AutoSize = true;
            lblIdentificacao.BackColor = Color.Transparent;
            lblIdentificacao.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblIdentificacao.ForeColor = SystemColors.ControlText;
            lblIdentificacao.Location = new Point(3, 4);
            lblIdentificacao.Name = "lblIdentificacao";
            lblIdentificacao.Size = new Size(85, 20);
            lblIdentificacao.TabIndex = 1;
            lblIdentificacao.Text = "AAA0000";
            lblIdentificacao.TextAlign = ContentAlignment.MiddleLeft;
            toolTip2.SetToolTip(lblIdentificacao, "Placa que identifica o veículo");
            // btnConsultarBIN
            btnConsultarBIN.Location = new Point(157, 67);
            btnConsultarBIN.Name = "btnConsultarBIN";
            btnConsultarBIN.Size = new Size(180, 23);
            btnConsultarBIN.TabIndex = 1;
            btnConsultarBIN.Text = "Consultar Base Estadual";
            toolTip2.SetToolTip(btnConsultarBIN, "Consultar os dados do veículo na Base Estadual");
            btnConsultarBIN.UseVisualStyleBackColor = true;
            btnConsultarBIN.Click += btnConsultarBIN_Click;
            // grpVeiculo
            grpVeiculo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpVeiculo.Controls.Add(btnCalcularCapacidadeCarga);
            grpVeiculo.Controls.Add(lblRotuloChassi);
            grpVeiculo.Controls.Add(lblChassiVeiculo);
            grpVeiculo.Controls.Add(lblPlacaVeiculo);
            grpVeiculo.Controls.Add(lblRotuloPlaca);
            grpVeiculo.Controls.Add(nudEixos);
            grpVeiculo.Controls.Add(lblEixos);
            grpVeiculo.Controls.Add(nudComprimento);
            grpVeiculo.Controls.Add(lblComprimento);
            grpVeiculo.Controls.Add(lblDadosOriginais);
            grpVeiculo.Controls.Add(lblConsultaBIN);
            grpVeiculo.Controls.Add(nudCapacidadeCarga);
            grpVeiculo.Controls.Add(nudTara);
            grpVeiculo.Controls.Add(nudPBT);
            grpVeiculo.Controls.Add(nudCMT);
            grpVeiculo.Controls.Add(nudPassageiros);
            grpVeiculo.Controls.Add(nudCilindradas);
            grpVeiculo.Controls.Add(nudPotencia);
            grpVeiculo.Controls.Add(nudAnoModelo);
            grpVeiculo.Controls.Add(nudAnoFabricacao);
            grpVeiculo.Controls.Add(lblMarca);
            grpVeiculo.Controls.Add(lblMarcaModelo);
            grpVeiculo.Controls.Add(lblCapacidadePassageiros);
            grpVeiculo.Controls.Add(lblCapacidadeCarga);
            grpVeiculo.Controls.Add(lblCarrocaria);
            grpVeiculo.Controls.Add(cmbCarrocaria);
            grpVeiculo.Controls.Add(lblAnoFabricacao);
            grpVeiculo.Controls.Add(lblAnoModelo);
            grpVeiculo.Controls.Add(lblUFVeiculo);
            grpVeiculo.Controls.Add(cmbUFVeiculo);
            grpVeiculo.Controls.Add(lblPotencia);
            grpVeiculo.Controls.Add(lblCilindradas);
            grpVeiculo.Controls.Add(lblTara);
            grpVeiculo.Controls.Add(lblPBT);
            grpVeiculo.Controls.Add(lblCMT);
            grpVeiculo.Controls.Add(lblCombustivel);
            grpVeiculo.Controls.Add(cmbCombustivel);
            grpVeiculo.Controls.Add(lblTipoVeiculo);
            grpVeiculo.Controls.Add(cmbTipoVeiculo);
            grpVeiculo.Controls.Add(lblEspecie);
            grpVeiculo.Controls.Add(cmbEspecie);
            grpVeiculo.Controls.Add(lblCor);
            grpVeiculo.Controls.Add(cmbCor);
            grpVeiculo.Location = new Point(4, 128);
            grpVeiculo.Name = "grpVeiculo";
            grpVeiculo.Size = new Size(736, 366);
            grpVeiculo.TabIndex = 0;
            grpVeiculo.TabStop = false;
            grpVeiculo.Text = "Dados atuais do veículo";
            // btnCalcularCapacidadeCarga
            btnCalcularCapacidadeCarga.Location = new Point(251, 290);
            btnCalcularCapacidadeCarga.Name = "btnCalcularCapacidadeCarga";
            btnCalcularCapacidadeCarga.Size = new Size(124, 23);
            btnCalcularCapacidadeCarga.TabIndex = 43;
            btnCalcularCapacidadeCarga.TabStop = false;
            btnCalcularCapacidadeCarga.Text = "Calcular (PBT - Tara)";
            toolTip2.SetToolTip(btnCalcularCapacidadeCarga, "Calcular o campo Capacidade de Carga = PBT -Tara");
            btnCalcularCapacidadeCarga.UseVisualStyleBackColor = true;
            btnCalcularCapacidadeCarga.Click += btnCalcularCapacidadeCarga_Click;
            // lblRotuloChassi
            lblRotuloChassi.AutoSize = true;
            lblRotuloChassi.Location = new Point(453, 38);
            lblRotuloChassi.Name = "lblRotuloChassi";
            lblRotuloChassi.Size = new Size(51, 13);
            lblRotuloChassi.TabIndex = 2;
            lblRotuloChassi.Text = "* Chassi:";
            // lblPlacaVeiculo
            lblPlacaVeiculo.AutoSize = true;
            lblPlacaVeiculo.DataBindings.Add(new Binding("Text", bsVeiculo, "Placa", true));
            lblPlacaVeiculo.Location = new Point(154, 38);
            lblPlacaVeiculo.Name = "lblPlacaVeiculo";
            lblPlacaVeiculo.Size = new Size(52, 13);
            lblPlacaVeiculo.TabIndex = 1;
            lblPlacaVeiculo.Text = "AAA0000";
            toolTip2.SetToolTip(lblPlacaVeiculo, "Placa de identificação do veículo, retornada da BIN.");
            // nudEixos
            nudEixos.AutoSelect = true;
            nudEixos.DataBindings.Add(new Binding("Value", bsVeiculo, "NumeroEixos", true));
            nudEixos.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.Never;
            nudEixos.Location = new Point(510, 290);
            nudEixos.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            nudEixos.Name = "nudEixos";
            nudEixos.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.WhenMouseOver;
            nudEixos.Size = new Size(74, 22);
            nudEixos.TabIndex = 40;
            toolTip2.SetToolTip(nudEixos, "Número de eixos do veículo.");
            // nudComprimento
            nudComprimento.AutoSelect = true;
            nudComprimento.DataBindings.Add(new Binding("Value", bsInspecao, "Comprimento", true));
            nudComprimento.DecimalPlaces = 3;
            nudComprimento.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            nudComprimento.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.Never;
            nudComprimento.Location = new Point(157, 320);
            nudComprimento.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            nudComprimento.Name = "nudComprimento";
            nudComprimento.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.WhenMouseOver;
            nudComprimento.Size = new Size(74, 22);
            nudComprimento.TabIndex = 42;
            toolTip2.SetToolTip(nudComprimento, "Comprimento da carroçaria expresso em metros. ");
            // lblDadosOriginais
            lblDadosOriginais.AutoSize = true;
            lblDadosOriginais.DataBindings.Add(new Binding("Text", bsInspecao, "NumeroConsultaBIN", true));
            lblDadosOriginais.Location = new Point(510, 62);
            lblDadosOriginais.Name = "lblDadosOriginais";
            lblDadosOriginais.Size = new Size(13, 13);
            lblDadosOriginais.TabIndex = 7;
            lblDadosOriginais.Text = "0";
            lblDadosOriginais.TextAlign = ContentAlignment.MiddleLeft;
            toolTip2.SetToolTip(lblDadosOriginais, "Número da consulta BIN.");
            // lblConsultaBIN
            lblConsultaBIN.AutoSize = true;
            lblConsultaBIN.Location = new Point(397, 62);
            lblConsultaBIN.Name = "lblConsultaBIN";
            lblConsultaBIN.Size = new Size(107, 13);
            lblConsultaBIN.TabIndex = 6;
            lblConsultaBIN.Text = "* Nº Consulta Base:";
            // tbpProprietario
            tbpProprietario.Controls.Add(grpCPSV);
            tbpProprietario.Controls.Add(grpOS);
            tbpProprietario.Controls.Add(grpProprietario);
            tbpProprietario.Location = new Point(4, 22);
            tbpProprietario.Name = "tbpProprietario";
            tbpProprietario.Padding = new Padding(3);
            tbpProprietario.Size = new Size(744, 497);
            tbpProprietario.TabIndex = 14;
            tbpProprietario.Text = "Proprietário";
            tbpProprietario.UseVisualStyleBackColor = true;
            // grpCPSV
            grpCPSV.Controls.Add(lblAdicionarObservacao);
            grpCPSV.Controls.Add(lblDataInspecao);
            grpCPSV.Controls.Add(lblRotuloDataInspecao);
            grpCPSV.Controls.Add(cmbObservacao);
            grpCPSV.Controls.Add(lblObservacao);
            grpCPSV.Controls.Add(txtObservacao);
            grpCPSV.Location = new Point(2, 290);
            grpCPSV.Name = "grpCPSV";
            grpCPSV.Size = new Size(736, 202);
            grpCPSV.TabIndex = 2;
            grpCPSV.TabStop = false;
            grpCPSV.Text = "Dados do CPSV";
            // grpOS
            grpOS.Controls.Add(txtOS);
            grpOS.Controls.Add(txtNF);
            grpOS.Controls.Add(lblOS);
            grpOS.Controls.Add(lblNF);
            grpOS.Controls.Add(btnOS);
            grpOS.Location = new Point(4, 8);
            grpOS.Name = "grpOS";
            grpOS.Size = new Size(736, 54);
            grpOS.TabIndex = 0;
            grpOS.TabStop = false;
            grpOS.Text = "Ordem de Serviço";
            // lblOS
            lblOS.AutoSize = true;
            lblOS.Location = new Point(38, 27);
            lblOS.Name = "lblOS";
            lblOS.Size = new Size(92, 13);
            lblOS.TabIndex = 0;
            lblOS.Text = "* Ordem Serviço:";
            // grpProprietario
            grpProprietario.Controls.Add(proprietario1);
            grpProprietario.Location = new Point(4, 68);
            grpProprietario.Name = "grpProprietario";
            grpProprietario.Size = new Size(736, 216);
            grpProprietario.TabIndex = 1;
            grpProprietario.TabStop = false;
            grpProprietario.Text = "Dados do proprietário";
            // proprietario1
            proprietario1.Location = new Point(60, 21);
            proprietario1.Name = "proprietario1";
            proprietario1.Size = new Size(617, 189);
            proprietario1.TabIndex = 0;
            // tbpInconformidade
            tbpInconformidade.Controls.Add(arvoreTeste1);
            tbpInconformidade.Location = new Point(4, 22);
            tbpInconformidade.Name = "tbpInconformidade";
            tbpInconformidade.Padding = new Padding(3);
            tbpInconformidade.Size = new Size(245, 66);
            tbpInconformidade.TabIndex = 10;
            tbpInconformidade.Text = "Não Conformidades";
            tbpInconformidade.UseVisualStyleBackColor = true;
            // arvoreTeste1
            arvoreTeste1.Dock = DockStyle.Fill;
            arvoreTeste1.Location = new Point(3, 3);
            arvoreTeste1.MinimumSize = new Size(388, 177);
            arvoreTeste1.Name = "arvoreTeste1";
            arvoreTeste1.Size = new Size(388, 177);
            arvoreTeste1.TabIndex = 0;
            // tbpVisualizacao
            tbpVisualizacao.Controls.Add(wbbVisualizacaoCPSV);
            tbpVisualizacao.Location = new Point(4, 22);
            tbpVisualizacao.Name = "tbpVisualizacao";
            tbpVisualizacao.Padding = new Padding(3);
            tbpVisualizacao.Size = new Size(744, 497);
            tbpVisualizacao.TabIndex = 13;
            tbpVisualizacao.Text = "Visualização";
            tbpVisualizacao.UseVisualStyleBackColor = true;
            // wbbVisualizacaoCPSV
            wbbVisualizacaoCPSV.Dock = DockStyle.Fill;
            wbbVisualizacaoCPSV.Location = new Point(3, 3);
            wbbVisualizacaoCPSV.MinimumSize = new Size(20, 20);
            wbbVisualizacaoCPSV.Name = "wbbVisualizacaoCPSV";
            wbbVisualizacaoCPSV.Size = new Size(738, 491);
            wbbVisualizacaoCPSV.TabIndex = 0;
            // tbpDadosEspecificos
            tbpDadosEspecificos.Location = new Point(0, 0);
            tbpDadosEspecificos.Name = "tbpDadosEspecificos";
            tbpDadosEspecificos.Size = new Size(200, 100);
            tbpDadosEspecificos.TabIndex = 0;
            // timerAlertas
            timerAlertas.Interval = 1500;
            timerAlertas.Tick += timerAlertas_Tick;
            // pnlRequisitosAnalise
            pnlRequisitosAnalise.Controls.Add(pnlRequisitos);
            pnlRequisitosAnalise.Dock = DockStyle.Right;
            pnlRequisitosAnalise.Location = new Point(752, 0);
            pnlRequisitosAnalise.Name = "pnlRequisitosAnalise";
            pnlRequisitosAnalise.Size = new Size(216, 523);
            pnlRequisitosAnalise.TabIndex = 1;
            // pnlRequisitos
            pnlRequisitos.BackColor = Color.FromArgb(230, 230, 230);
            pnlRequisitos.Controls.Add(btnAutenticarInspetor);
            pnlRequisitos.Controls.Add(panel1);
            pnlRequisitos.Controls.Add(lblRotuloRT);
            pnlRequisitos.Controls.Add(lblRotuloInspetor);
            pnlRequisitos.Controls.Add(lblNomeRT);
            pnlRequisitos.Controls.Add(lblNomeInspetor);
            pnlRequisitos.Controls.Add(lblEnvioDETRAN);
            pnlRequisitos.Controls.Add(lblValidacaoVeiculo);
            pnlRequisitos.Controls.Add(lblNaoConformidade);
            pnlRequisitos.Controls.Add(lblTempoExcedido);
            pnlRequisitos.Controls.Add(lblRequisitos);
            pnlRequisitos.Dock = DockStyle.Fill;
            pnlRequisitos.Location = new Point(0, 0);
            pnlRequisitos.Name = "pnlRequisitos";
            pnlRequisitos.Size = new Size(216, 523);
            pnlRequisitos.TabIndex = 0;
            // btnAutenticarInspetor
            btnAutenticarInspetor.BackgroundImage = Properties.Resources.Autentiacr;
            btnAutenticarInspetor.BackgroundImageLayout = ImageLayout.None;
            btnAutenticarInspetor.FlatAppearance.BorderSize = 0;
            btnAutenticarInspetor.FlatStyle = FlatStyle.Flat;
            btnAutenticarInspetor.Location = new Point(30, 234);
            btnAutenticarInspetor.Name = "btnAutenticarInspetor";
            btnAutenticarInspetor.Size = new Size(96, 20);
            btnAutenticarInspetor.TabIndex = 9;
            toolTip2.SetToolTip(btnAutenticarInspetor, "Autenticar biometricamente o inspetor");
            btnAutenticarInspetor.UseVisualStyleBackColor = true;
            btnAutenticarInspetor.Click += btnAutenticarInspetor_Click;
            // panel1
            panel1.BackColor = Color.FromArgb(214, 214, 214);
            panel1.Location = new Point(10, 265);
            panel1.Name = "panel1";
            panel1.Size = new Size(196, 1);
            panel1.TabIndex = 10;
            // lblRotuloRT
            lblRotuloRT.AutoSize = true;
            lblRotuloRT.Image = Properties.Resources.icone_biometria;
            lblRotuloRT.ImageAlign = ContentAlignment.MiddleLeft;
            lblRotuloRT.Location = new Point(10, 277);
            lblRotuloRT.Name = "lblRotuloRT";
            lblRotuloRT.Size = new Size(135, 13);
            lblRotuloRT.TabIndex = 11;
            lblRotuloRT.Text = "       Responsável Técnico:";
            lblRotuloRT.TextAlign = ContentAlignment.MiddleLeft;
            // lblRotuloInspetor
            lblRotuloInspetor.AutoSize = true;
            lblRotuloInspetor.Image = Properties.Resources.icone_biometria;
            lblRotuloInspetor.ImageAlign = ContentAlignment.MiddleLeft;
            lblRotuloInspetor.Location = new Point(10, 194);
            lblRotuloInspetor.Name = "lblRotuloInspetor";
            lblRotuloInspetor.Size = new Size(74, 13);
            lblRotuloInspetor.TabIndex = 7;
            lblRotuloInspetor.Text = "       Inspetor:";
            lblRotuloInspetor.TextAlign = ContentAlignment.MiddleLeft;
            // lblNomeRT
            lblNomeRT.AutoEllipsis = true;
            lblNomeRT.DataBindings.Add(new Binding("Text", bsInspecao, "ResponsavelTecnico", true));
            lblNomeRT.ImageAlign = ContentAlignment.MiddleLeft;
            lblNomeRT.Location = new Point(30, 299);
            lblNomeRT.Name = "lblNomeRT";
            lblNomeRT.Size = new Size(177, 16);
            lblNomeRT.TabIndex = 12;
            lblNomeRT.TextAlign = ContentAlignment.MiddleLeft;
            // lblNomeInspetor
            lblNomeInspetor.AutoEllipsis = true;
            lblNomeInspetor.DataBindings.Add(new Binding("Text", bsInspecao, "Inspetor", true));
            lblNomeInspetor.ImageAlign = ContentAlignment.MiddleLeft;
            lblNomeInspetor.Location = new Point(30, 214);
            lblNomeInspetor.Name = "lblNomeInspetor";
            lblNomeInspetor.Size = new Size(177, 16);
            lblNomeInspetor.TabIndex = 8;
            lblNomeInspetor.TextAlign = ContentAlignment.MiddleLeft;
            // lblEnvioDETRAN
            lblEnvioDETRAN.AutoSize = true;
            lblEnvioDETRAN.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblEnvioDETRAN.Location = new Point(10, 168);
            lblEnvioDETRAN.Name = "lblEnvioDETRAN";
            lblEnvioDETRAN.Size = new Size(126, 18);
            lblEnvioDETRAN.TabIndex = 6;
            lblEnvioDETRAN.Text = "Envio p/ DETRAN";
            // lblValidacaoVeiculo
            lblValidacaoVeiculo.AutoEllipsis = true;
            lblValidacaoVeiculo.Image = Properties.Resources.ok;
            lblValidacaoVeiculo.ImageAlign = ContentAlignment.MiddleLeft;
            lblValidacaoVeiculo.Location = new Point(10, 57);
            lblValidacaoVeiculo.Name = "lblValidacaoVeiculo";
            lblValidacaoVeiculo.Size = new Size(197, 16);
            lblValidacaoVeiculo.TabIndex = 4;
            lblValidacaoVeiculo.Text = "       Veículo validado";
            lblValidacaoVeiculo.TextAlign = ContentAlignment.MiddleLeft;
            lblValidacaoVeiculo.Visible = false;
            // lblNaoConformidade
            lblNaoConformidade.AutoEllipsis = true;
            lblNaoConformidade.Image = Properties.Resources.ok;
            lblNaoConformidade.ImageAlign = ContentAlignment.MiddleLeft;
            lblNaoConformidade.Location = new Point(10, 78);
            lblNaoConformidade.Name = "lblNaoConformidade";
            lblNaoConformidade.Size = new Size(197, 16);
            lblNaoConformidade.TabIndex = 5;
            lblNaoConformidade.Text = "       Veículo sem RNC";
            lblNaoConformidade.TextAlign = ContentAlignment.MiddleLeft;
            lblNaoConformidade.Visible = false;
            // lblTempoExcedido
            lblTempoExcedido.AutoEllipsis = true;
            lblTempoExcedido.Image = Properties.Resources.ok;
            lblTempoExcedido.ImageAlign = ContentAlignment.MiddleLeft;
            lblTempoExcedido.Location = new Point(10, 36);
            lblTempoExcedido.Name = "lblTempoExcedido";
            lblTempoExcedido.Size = new Size(197, 16);
            lblTempoExcedido.TabIndex = 1;
            lblTempoExcedido.Text = "       Tempo hábil para emissão";
            lblTempoExcedido.TextAlign = ContentAlignment.MiddleLeft;
            // lblTempoRestante
            lblTempoRestante.AutoSize = true;
            lblTempoRestante.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTempoRestante.Location = new Point(925, 17);
            lblTempoRestante.Name = "lblTempoRestante";
            lblTempoRestante.Size = new Size(39, 16);
            lblTempoRestante.TabIndex = 2;
            lblTempoRestante.Text = "03:00";
            toolTip2.SetToolTip(lblTempoRestante, "Tempo restante para emissão do CPSV");
            // pctTempoRestante
            pctTempoRestante.Image = Properties.Resources._1322480617_time_clock;
            pctTempoRestante.Location = new Point(897, 13);
            pctTempoRestante.Name = "pctTempoRestante";
            pctTempoRestante.Size = new Size(25, 25);
            pctTempoRestante.SizeMode = PictureBoxSizeMode.AutoSize;
            pctTempoRestante.TabIndex = 4;
            pctTempoRestante.TabStop = false;
            // lblCreditos
            lblCreditos.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCreditos.Location = new Point(619, 17);
            lblCreditos.Name = "lblCreditos";
            lblCreditos.Size = new Size(274, 17);
            lblCreditos.TabIndex = 5;
            lblCreditos.Text = "Créditos UGC: 000 Saldo Matriz R$: 0000,00";
            lblCreditos.TextAlign = ContentAlignment.TopRight;
            toolTip2.SetToolTip(lblCreditos, "Quantidade de CSVs disponíveis para emissão");
            lblCreditos.Visible = false;
            // FormCadastrarCPSV
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1008, 721);
            MaximizeBox = false;
            MaximumSize = new Size(1024, 760);
            MinimizeBox = false;
            MinimumSize = new Size(1022, 726);
            Name = "FormCadastrarCPSV";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastro de Certificado de Periódico de Segurança Veicular";
            FormClosing += FormCadastrarCPSV_FormClosing;
            Load += FormCadastrarCPSV_Load;
            pnlControles.ResumeLayout(false);
            pnlRodape.ResumeLayout(false);
            pnlRodape.PerformLayout();
            tabControl1.ResumeLayout(false);
            pnlCabecalho.ResumeLayout(false);
            pnlCabecalho.PerformLayout();
            pnlConteudo.ResumeLayout(false);
            ((ISupportInitialize)errorProvider1).EndInit();
            ((ISupportInitialize)bsInspecao).EndInit();
            ((ISupportInitialize)bsVeiculo).EndInit();
            ((ISupportInitialize)nudCapacidadeCarga).EndInit();
            ((ISupportInitialize)nudTara).EndInit();
            ((ISupportInitialize)nudPBT).EndInit();
            ((ISupportInitialize)nudCMT).EndInit();
            ((ISupportInitialize)nudPassageiros).EndInit();
            ((ISupportInitialize)nudCilindradas).EndInit();
            ((ISupportInitialize)nudPotencia).EndInit();
            ((ISupportInitialize)nudAnoModelo).EndInit();
            ((ISupportInitialize)nudAnoFabricacao).EndInit();
            ((ISupportInitialize)pctDianteira).EndInit();
            ((ISupportInitialize)bsInspecaoMovel).EndInit();
            ((ISupportInitialize)pctTraseira).EndInit();
            ((ISupportInitialize)pctPanoramica).EndInit();
            tbpVeiculo.ResumeLayout(false);
            grpIdentificacao.ResumeLayout(false);
            grpIdentificacao.PerformLayout();
            pnlIdentificacao.ResumeLayout(false);
            pnlIdentificacao.PerformLayout();
            grpVeiculo.ResumeLayout(false);
            grpVeiculo.PerformLayout();
            ((ISupportInitialize)nudEixos).EndInit();
            ((ISupportInitialize)nudComprimento).EndInit();
            tbpProprietario.ResumeLayout(false);
            grpCPSV.ResumeLayout(false);
            grpCPSV.PerformLayout();
            grpOS.ResumeLayout(false);
            grpOS.PerformLayout();
            grpProprietario.ResumeLayout(false);
            tbpInconformidade.ResumeLayout(false);
            tbpVisualizacao.ResumeLayout(false);
            pnlRequisitosAnalise.ResumeLayout(false);
            pnlRequisitos.ResumeLayout(false);
            pnlRequisitos.PerformLayout();
            ((ISupportInitialize)pctTempoRestante).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
