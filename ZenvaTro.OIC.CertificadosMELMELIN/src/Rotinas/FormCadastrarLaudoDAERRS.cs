/*
 * A data-entry form for one DAER-RS inspection report. A single InspecaoLaudoDAERRS in _inspecao
 * is built or loaded when the form loads, and bsInspecao and bsVeiculo bind it and its Veiculo to
 * the controls. The CSV and service-order lookup buttons write into that same object and then
 * refresh the bindings. Saving copies the owner, tests and photos from the child controls into the
 * object, runs one validator per tab that marks bad fields on errorProvider1, persists the record,
 * stores the photos, exports the PDF and closes the form. Choosing the preview tab renders the
 * current object into rptLIT.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Controles.Formularios.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis;
using UGC.Comum.Negocio.Dominio;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Controles;
using System.Linq;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormCadastrarLaudoDAERRS : FormConfiguracao
    {
        /// <summary>
        /// Set only by the constructor that takes an InspecaoMovelCSV. When it is non-null it wins
        /// over _codInspecao in InicializaObjeto.
        /// </summary>
        private readonly InspecaoMovelCSV _inspecaoMovelCSV;
        /// <summary>
        /// Created through RodaThreadControles in ConfigurarAutoCompletar, so Salvar checks it for
        /// null before calling Atualizar.
        /// </summary>
        private AutoCompletar _autoCompletar;
        /// <summary>
        /// Stays false until Inicializa has bound every control. AcrescentarObservacao ignores
        /// combo selection changes while it is false, so filling cmbObservacaoPadronizada's
        /// DataSource and clearing its selection during binding does not append an observation.
        /// </summary>
        private bool _carregou;
        /// <summary>
        /// Set by the int constructor. It is read only when no mobile inspection was given.
        /// </summary>
        private int? _codInspecao;
        /// <summary>
        /// The one model that every binding, lookup, validator and save step reads and writes.
        /// </summary>
        private InspecaoLaudoDAERRS _inspecao;

        /// <summary>
        /// With no seed, InicializaObjeto builds a blank inspection when the form loads.
        /// </summary>
        public FormCadastrarLaudoDAERRS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The mobile inspection is kept until Load, where it becomes the source of _inspecao.
        /// </summary>
        public FormCadastrarLaudoDAERRS(InspecaoMovelCSV inspecaoMovel)
        {
            InitializeComponent();
            _inspecaoMovelCSV = inspecaoMovel;
        }

        /// <summary>
        /// Only the code is stored here; the stored inspection is fetched later, in
        /// InicializaObjeto during Load.
        /// </summary>
        public FormCadastrarLaudoDAERRS(int codInspecao)
        {
            InitializeComponent();
            _codInspecao = codInspecao;
        }

        #region Eventos
        /// <summary>
        /// Inicializa must finish before the focus is set and the report viewer is refreshed,
        /// because it creates _inspecao and binds the controls.
        /// </summary>
        private void FormCadastrarLITDAERRS_Load(object sender, EventArgs e)
        {
            Inicializa();
            FocarPrimeiroCampo();
            rptLIT.RefreshReport();
        }

        private void FormCadastrarLaudoDAERRS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hands rptLIT to Viewer.Close when the form closes, including the Close call at the
            // end of Salvar.
            Viewer.Close(rptLIT);
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Inicializa
        /// </summary>
        private void Inicializa()
        {
            // This must run before BindingControles, which dereferences _inspecao and its Veiculo.
            InicializaObjeto();

            BindingControles();

            ConfigurarAutoCompletar();

            // Set after binding and auto-complete setup, so that selection events raised while
            // binding do not act on the observation combo.
            _carregou = true;

            Icon = Tema.Instancia.Icone;
            btnSalvar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            // Clears the label's initial text. VerificaCreditos fills it in later from a
            // background thread, but only when a balance comes back.
            lblCreditos.Text = string.Empty;

            PosicionarCampoMascara(this);
            HabilitarIntegracaoOS();
            // Runs asynchronously, so the form finishes loading without waiting for the balance
            // query.
            VerificaCreditosThread();

            // The test groups are loaded first because IniciaArvoreTestes reads GruposTestes to
            // decide whether the tree is shown.
            _inspecao.CarregarGruposTestes();
            IniciaArvoreTestes();
        }

        /// <summary>
        /// Focar primeiro campo
        /// </summary>
        private void FocarPrimeiroCampo()
        {
            // Placa is the first field the user is expected to fill.
            ActiveControl = mskPlaca;
        }

        /// <summary>
        /// Configurar as funcionalidades de auto completar.
        /// </summary>
        private void ConfigurarAutoCompletar()
        {
            // The AutoCompletar is built inside RodaThreadControles. It gets tbpVeiculo and tbpLIT
            // in its first list and an empty second list.
            RodaThreadControles(() =>
            {
                var excessao = new ArrayList { tbpVeiculo, tbpLIT };
                var excessaoControle = new ArrayList();

                _autoCompletar = new AutoCompletar(excessao, excessaoControle);
            });
        }

        /// <summary>
        /// Inicializa Objeto
        /// </summary>
        private void InicializaObjeto()
        {
            // Seed precedence: mobile CSV inspection first, then the stored code, and otherwise a
            // blank inspection, created only if _inspecao is still null.
            if (_inspecaoMovelCSV != null)
            {
                _inspecao = new InspecaoLaudoDAERRS(_inspecaoMovelCSV);
            }
            else if (_codInspecao.HasValue)
            {
                // The stored record is fetched and then passed to the InspecaoLaudoDAERRS
                // constructor. The form edits the instance that the constructor produces.
                var inspecao = InspecaoLaudoDAERRS.Obter(_codInspecao.Value);
                _inspecao = new InspecaoLaudoDAERRS(inspecao);
            }
            else if (_inspecao == null)
            {
                _inspecao = new InspecaoLaudoDAERRS();
            }
        }

        /// <summary>
        /// Bindings
        /// </summary>
        private void BindingControles()
        {
            // The same BindingComplete and DataError handlers are attached to both binding
            // sources.
            var lstBindigns = new List<BindingSource> { bsInspecao, bsVeiculo };

            foreach (var bs in lstBindigns)
            {
                bs.BindingComplete += bs_BindingComplete;
                bs.DataError += bs_DataError;
            }

            // Only an exactly empty Endereco triggers SemEndereco; a null Endereco does not. This
            // happens before binding, so the controls see the result.
            if (_inspecao.Endereco == string.Empty)
                _inspecao.SemEndereco();

            // Replaces the design-time type DataSources with the live object and its vehicle.
            bsInspecao.DataSource = _inspecao;
            bsVeiculo.DataSource = _inspecao.Veiculo;

            // The owner control is not data-bound. It is filled here, and its edits return to
            // _inspecao only through AtualizarProprietario.
            proprietario1.AtualizarProprietario(_inspecao);
            caracteristicasVeiculo1.Caracteristicas = _inspecao.Caracteristicas;

            // Placa and chassi have no data bindings. They are pushed into the masked boxes here
            // and written back by ValidarPlaca and ValidarChassi on Validating. A null value
            // becomes an empty string.
            mskPlaca.Text = (string)_inspecao.Veiculo.Placa ?? string.Empty;
            mskChassi.Text = (string)_inspecao.Veiculo.Chassi ?? string.Empty;

            // Most lookups use Nome as ValueMember. Their SelectedItem is bound to the matching
            // Veiculo property through bsVeiculo.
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

            cmbCategoriaVeiculo.DataSource = CategoriaVeiculo.BuscarTodos();
            cmbCategoriaVeiculo.ValueMember = "Nome";

            // UF entries whose Nome is empty are dropped, and Sigla is the value member.
            cmbUFVeiculo.DataSource = UF.BuscarTodos().Where(u => u.Nome.Length > 0).ToList();
            cmbUFVeiculo.ValueMember = "Sigla";

            // The inspector and technical-responsible combos are keyed by Codigo, so the
            // preselection below can go through SelectedValue.
            cmbInspetor.DataSource = Usuario.ListarUsuarioPortalInspetor();
            cmbInspetor.DisplayMember = "Nome";
            cmbInspetor.ValueMember = "Codigo";

            cmbResponsavelTecnico.DataSource = Usuario.ListarUsuarioPortalRT();
            cmbResponsavelTecnico.DisplayMember = "Nome";
            cmbResponsavelTecnico.ValueMember = "Codigo";

            cmbObservacaoPadronizada.DataSource = Observacao.BuscarTodos().ToList();
            cmbObservacaoPadronizada.ValueMember = "Titulo";

            // Preselects the stored inspector by Codigo. SelectedValue is set to -1 when the
            // inspection has no inspector.
            if (_inspecao.Inspetor != null)
                cmbInspetor.SelectedValue = _inspecao.Inspetor.Codigo;
            else
                cmbInspetor.SelectedValue = -1;

            if (_inspecao.Responsavel != null)
                cmbResponsavelTecnico.SelectedValue = _inspecao.Responsavel.Codigo;
            else
                cmbResponsavelTecnico.SelectedValue = -1;

            // Starts with no standard observation selected. _carregou is still false here, so this
            // change appends nothing.
            cmbObservacaoPadronizada.SelectedItem = null;

            // Re-applies the vehicle values to the combos and masked boxes after their lists have
            // been filled.
            InicializarControlesVeiculo();
            // The photo control gets the certificate type, the current photos and the inspection
            // code, and then receives the inspection object itself.
            ucFotos.InicializaUGC(Negocio.Enums.Certificado.LIT_DAERRS, _inspecao.Fotos, _inspecao.Codigo, true);
            ucFotos._inspecao = _inspecao;
        }

        /// <summary>
        /// Verifica a quantidade de creditos
        /// </summary>
        private void VerificaCreditos()
        {
            // Runs on the worker thread started by VerificaCreditosThread. Only the label updates
            // are sent back through RodaThreadControles, and nothing is shown when the balance is
            // null.
            var saldo = InspecaoLaudoDAERRS.ObterSaldoPrePago();

            if (saldo != null)
                RodaThreadControles(() =>
                {
                    var qtdCreditos = saldo.QuantidadeDisponivel;

                    // Each part is shown only when it has a value. For example, 12 credits and a
                    // matrix balance of 350.5 give "Créditos UGC: 12 Saldo Matriz R$: 350.50" in
                    // the current culture's number format. If only the balance is present, the
                    // text is just the appended balance part, because Inicializa emptied the
                    // label.
                    if (qtdCreditos.HasValue)
                    {
                        lblCreditos.Text = string.Format("Créditos UGC: {0}", qtdCreditos);
                        lblCreditos.Visible = true;
                    }

                    if(saldo.SaldoMatriz.HasValue)
                    {
                        lblCreditos.Text += string.Format(" Saldo Matriz R$: {0:0.00}", saldo.SaldoMatriz);
                        lblCreditos.Visible = true;
                    }
                });
        }

        /// <summary>
        /// Verifica a quantidade de creditos thread
        /// </summary>
        private void VerificaCreditosThread()
        {
            // Starts VerificaCreditos in the background, passing null for both remaining
            // arguments.
            Paralelo.RodaEmThread(VerificaCreditos, null, null);
        }

        /// <summary>
        /// Inicializar controles do veículo.
        /// </summary>
        private void InicializarControlesVeiculo()
        {
            // Rebinds to the current Veiculo and resets with metadata, so the controls pick up a
            // vehicle replaced by a lookup such as CopiarCSV.
            bsVeiculo.DataSource = _inspecao.Veiculo;
            bsVeiculo.ResetBindings(true);

            // Combo selections are set explicitly from the vehicle values in addition to the
            // SelectedItem bindings.
            cmbTipoVeiculo.SelectedItem = _inspecao.Veiculo.Tipo;
            cmbEspecie.SelectedItem = _inspecao.Veiculo.Especie;
            cmbCor.SelectedItem = _inspecao.Veiculo.Cor;
            cmbCombustivel.SelectedItem = _inspecao.Veiculo.Combustivel;
            cmbCarrocaria.SelectedItem = _inspecao.Veiculo.Carrocaria;
            cmbUFVeiculo.SelectedItem = _inspecao.Veiculo.UF;
            cmbCategoriaVeiculo.SelectedItem = _inspecao.Veiculo.Categoria;
            // Placa is tested as a string and its text is taken from Valor. Chassi is converted to
            // string, with null shown as an empty box.
            mskPlaca.Text = string.IsNullOrEmpty(_inspecao.Veiculo.Placa) ? string.Empty : _inspecao.Veiculo.Placa.Valor;
            mskChassi.Text = (string)_inspecao.Veiculo.Chassi ?? string.Empty;
        }

        /// <summary>
        /// Método habilitar integração OS
        /// </summary>
        private void HabilitarIntegracaoOS()
        {
            // With OS integration on, the OS number cannot be typed and must come from the btnOS
            // lookup. With it off, the button is hidden and txtOS is editable.
            txtOS.Enabled = !Parametro.Instancia.IntegrarOSEmissaoLaudo;
            btnOS.Visible = Parametro.Instancia.IntegrarOSEmissaoLaudo;
        }

        /// <summary>
        /// Validar Placa
        /// </summary>
        private void ValidarPlaca()
        {
            // An empty box clears both the error and the stored placa, so leaving the field blank
            // is not flagged here; ValidarIdentificacaoVeiculo flags it at save time.
            if (string.IsNullOrEmpty(mskPlaca.Text))
            {
                errorProvider1.SetError(mskPlaca, string.Empty);
                _inspecao.Veiculo.Placa = (string)null;
                return;
            }

            // An invalid placa is shown as an error and also cleared from the model, so
            // BuscarDadosOS never sees it.
            if (!NumeroPlaca.Validar(mskPlaca.Text))
            {
                errorProvider1.SetError(mskPlaca, "Número de placa inválida");
                _inspecao.Veiculo.Placa = (string)null;
                return;
            }

            errorProvider1.SetError(mskPlaca, string.Empty);
            _inspecao.Veiculo.Placa = mskPlaca.Text;
        }

        /// <summary>
        /// Validar Chassi
        /// </summary>
        private void ValidarChassi()
        {
            // The chassi is trimmed before it is checked and stored. It follows the same three
            // outcomes as the placa: empty clears, invalid clears and flags, valid stores.
            var chassi = mskChassi.Text.Trim();

            if (string.IsNullOrEmpty(chassi))
            {
                errorProvider1.SetError(mskChassi, string.Empty);
                _inspecao.Veiculo.Chassi = null;
            }
            else if (!NumeroChassi.Validar(chassi))
            {
                errorProvider1.SetError(mskChassi, "Número de chassi inválido");
                _inspecao.Veiculo.Chassi = null;
            }
            else
            {
                errorProvider1.SetError(mskChassi, string.Empty);
                _inspecao.Veiculo.Chassi = chassi;
            }
        }

        /// <summary>
        /// Buscar marca / modelo
        /// </summary>
        private void BuscarMarcaModelo()
        {
            var buscar = new FormMarcaModelo(true);

            // A dialog closed with OK but returning Codigo -1 leaves the current marca unchanged.
            if (buscar.ShowDialog() == DialogResult.OK && buscar.MarcaModelo.Codigo != -1)
            {
                _inspecao.Veiculo.Marca = buscar.MarcaModelo;
                // Refreshes bsVeiculo so the label bound to Marca, which ValidarVeiculo checks,
                // shows the new value.
                bsVeiculo.ResetBindings(true);
            }
        }

        /// <summary>
        /// Buscar CSV
        /// </summary>
        private void BuscarCSV()
        {
            // Both parts are required. Number and digit are capped at 9 and 2 characters by their
            // text boxes, so a numeric number fits in an int (at most 999,999,999).
            if (!string.IsNullOrEmpty(txtNumeroCSV.Text) && !string.IsNullOrEmpty(txtDigitoVerificadorCSV.Text))
            {
                int numeroCSV = int.Parse(txtNumeroCSV.Text);
                int digitoVerificador = int.Parse(txtDigitoVerificadorCSV.Text);

                // CopiarCSV runs under ExecutaMetodo with a progress message. Afterwards the
                // vehicle controls and the photo control are reloaded from the inspection so they
                // show what the copy produced.
                ExecutaMetodo("Consultando dados do CSV", () => _inspecao.CopiarCSV(numeroCSV, digitoVerificador));

                InicializarControlesVeiculo();
                ucFotos.InicializaUGC(Negocio.Enums.Certificado.LIT_DAERRS, _inspecao.Fotos, _inspecao.Codigo, true);
            }
            else
            {
                Dialogo.MostraAlerta("Número e digito verificador do CSV devem ser informados!");
            }
        }

        /// <summary>
        /// Buscar dados OS
        /// </summary>
        private void BuscarDadosOS()
        {
            // Placa and chassi in the model are set only by the Validating handlers, so only
            // values that passed validation can start this lookup.
            if (!string.IsNullOrEmpty(_inspecao.Veiculo.Placa) || !string.IsNullOrEmpty(_inspecao.Veiculo.Chassi))
            {
                List<OrdemServico> dados = null;

                var placa = _inspecao.Veiculo.Placa;
                NumeroChassi chassi = _inspecao.Veiculo.Chassi;

                // Only one key is sent, with placa first. When both are known the chassi is
                // nulled, and the chassi is used only when there is no placa.
                if (!string.IsNullOrEmpty(placa))
                    chassi = (string)null;
                else if (!string.IsNullOrEmpty(chassi))
                    placa = (string)null;

                ExecutaMetodo("Consultando ordens de serviço do veículo", () => dados = OrdemServico.ListarOrdemServicoVeiculo(placa, chassi, false));

                OrdemServico ordemServico = null;

                // When PagarOSAposEmissaoLaudo is on and no order was found (null or empty list),
                // a new order is created through FormNovaOS. In every other case, including an
                // empty result with the parameter off, the list is offered in FormOrdemServico.
                if (Parametro.Instancia.PagarOSAposEmissaoLaudo && (dados == null || !dados.Any()))
                {
                    var formNovaOS = new FormNovaOS(placa, chassi);
                    formNovaOS.ShowDialog();

                    if (formNovaOS.DialogResult == DialogResult.OK)
                    {
                        ordemServico = formNovaOS.Saida;
                    }
                }
                else
                {
                    var formConsultaOS = new FormOrdemServico(dados, placa, chassi, Negocio.Enums.Certificado.LIT_DAERRS);
                    formConsultaOS.ShowDialog();

                    if (formConsultaOS.DialogResult == DialogResult.OK)
                    {
                        ordemServico = formConsultaOS.Saida;
                    }
                }

                if (ordemServico != null)
                {
                    // Bound fields refresh through ResetBindings. The owner control is unbound, so
                    // it is refreshed on its own.
                    _inspecao.CopiarOrdemServico(ordemServico);

                    bsInspecao.ResetBindings(false);
                    proprietario1.AtualizarProprietario(_inspecao);
                }

                // Focus moves to the NF field whether or not an order was chosen.
                ActiveControl = txtNF;
            }
            else
            {
                Dialogo.MostraAlerta("Veículo não identificado por placa ou chassi!");
            }
        }

        /// <summary>
        /// Acrescentar observação
        /// </summary>
        private void AcrescentarObservacao()
        {
            // Ignores selections made during loading and the null selection set at the end of
            // BindingControles.
            if (_carregou && cmbObservacaoPadronizada.SelectedItem != null)
            {
                _inspecao.AcrescentaObservacao((Observacao)cmbObservacaoPadronizada.SelectedItem);
                // The bound text boxes are refreshed, and the caret is then put at the end of
                // txtInformacoesAdicionais and scrolled into view.
                bsInspecao.ResetBindings(false);

                ActiveControl = txtInformacoesAdicionais;
                txtInformacoesAdicionais.Select(txtInformacoesAdicionais.Text.Length, 0);
                txtInformacoesAdicionais.ScrollToCaret();
            }
        }

        /// <summary>
        /// Método Inicia Árvore Testes
        /// </summary>
        private void IniciaArvoreTestes()
        {
            // With no test groups the tree is hidden but still initialised with an empty list, so
            // arvoreTeste1.Saida stays readable by ValidaFormulario and VisualizaImpressao.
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
        /// Valida formulário
        /// </summary>
        private bool ValidaFormulario()
        {
            // Tests and photos are copied into the model first, because ValidarFotos and Grava
            // read them from _inspecao.
            _inspecao.CarregaTestes(arvoreTeste1.Saida);
            _inspecao.Fotos = ucFotos.GetFotos();

            // Clears the previous errors so only the current pass's marks remain.
            errorProvider1.Clear();

            // Bool &= does not short-circuit, so every validator runs and every bad field is
            // marked in one pass.
            var ok = ValidarIdentificacaoVeiculo();
            ok &= ValidarVeiculo();

            var okCaracteristicas = ValidarCaracteristicas();

            var okProprietario = ValidarOrdemServico();
            okProprietario &= ValidarProprietario();

            var okLIT = ValidarLIT();

            var okFoto = ValidarFotos();

            var valido = ok && okCaracteristicas && okProprietario && okLIT && okFoto;

            if (!valido)
            {
                TabPage aba;

                // Opens the first failing tab in the order Veiculo, Características, Proprietário,
                // LIT, Fotos. For example, if only LIT and the photos fail, the LIT tab is
                // selected.
                if (!ok)
                    aba = tbpVeiculo;
                else if (!okCaracteristicas)
                    aba = tbpCaracteristicas;
                else if (!okProprietario)
                    aba = tbpProprietario;
                else if (!okLIT)
                    aba = tbpLIT;
                else
                    aba = tbpFoto;

                tabControl1.SelectTab(aba);
                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
            }

            return valido;
        }

        /// <summary>
        /// Valida identificação veículo.
        /// </summary>
        private bool ValidarIdentificacaoVeiculo()
        {
            var ok = true;

            // Checks the masked box text rather than the model, so an empty or invalid value is
            // flagged here even though ValidarPlaca merely cleared it.
            if (!NumeroPlaca.Validar(mskPlaca.Text))
            {
                ok = false;
                errorProvider1.SetError(mskPlaca, "Digite uma placa contendo apenas letras e números.");
            }

            if (!NumeroChassi.Validar(mskChassi.Text))
            {
                ok = false;
                errorProvider1.SetError(mskChassi, "Digite um chassi contendo apenas letras e números, sendo no mínimo 3 e no máximo 21 caracteres.");
            }

           // Registro DAER-RS and frota number are both required, with at most 20 characters each;
           // their text boxes have the same MaxLength.
           if(string.IsNullOrEmpty(txtRegistroDAERRS.Text) || txtRegistroDAERRS.Text.Length > 20)
                {
                    ok = false;
                    errorProvider1.SetError(txtRegistroDAERRS, "O registro do DAER-RS é obrigatório e deve ter no máximo 20 caracteres.");
                }

           if (string.IsNullOrEmpty(txtNumeroFrota.Text) || txtNumeroFrota.Text.Length > 20)
           {
               ok = false;
               errorProvider1.SetError(txtNumeroFrota, "O número da frota é obrigatório e deve ter no máximo 20 caracteres.");
           }

            return ok;
        }

        /// <summary>
        /// Validar o veículo.
        /// </summary>
        private bool ValidarVeiculo()
        {
            var ok = true;

            // Marca/modelo is checked through the text of the label bound to Marca.
            if (string.IsNullOrEmpty(txtMarcaModelo.Text))
            {
                ok = false;
                errorProvider1.SetError(txtMarcaModelo, "Selecione a Marca/Modelo do veículo");
            }

            if (cmbTipoVeiculo.SelectedItem == null)
            {
                ok = false;
                errorProvider1.SetError(cmbTipoVeiculo, "Selecione o tipo de veículo.");
            }

            if (cmbCarrocaria.SelectedItem == null)
            {
                ok = false;
                errorProvider1.SetError(cmbCarrocaria, "Selecione a carroçaria de veículo.");
            }

            if (cmbCategoriaVeiculo.SelectedItem == null)
            {
                ok = false;
                errorProvider1.SetError(cmbCategoriaVeiculo, "Selecione a categoria do veículo.");
            }

            if (cmbEspecie.SelectedItem == null)
            {
                ok = false;
                errorProvider1.SetError(cmbEspecie, "Selecione a espécie do veículo.");
            }

            if (cmbCombustivel.SelectedItem == null)
            {
                ok = false;
                errorProvider1.SetError(cmbCombustivel, "Selecione o combustível do veículo.");
            }

            if (cmbCor.SelectedItem == null)
            {
                ok = false;
                errorProvider1.SetError(cmbCor, "Selecione a cor do veículo.");
            }

            if (cmbUFVeiculo.SelectedItem == null)
            {
                ok = false;
                errorProvider1.SetError(cmbUFVeiculo, "Selecione a UF do veículo.");
            }

            // A zero in the years, passengers or axles counts as missing. Cilindradas, potência,
            // CMT, PBT and tara are not checked.
            if (nudAnoModelo.Value == 0)
            {
                ok = false;
                errorProvider1.SetError(nudAnoModelo, "Digite o ano do modelo.");
            }

            if (nudAnoFabricacao.Value == 0)
            {
                ok = false;
                errorProvider1.SetError(nudAnoFabricacao, "Digite o ano de fabricação.");
            }

            if (nudPassageiros.Value == 0)
            {
                ok = false;
                errorProvider1.SetError(nudPassageiros, "Digite a capacidade de passageiros.");
            }

            if (nudQtdEixos.Value == 0)
            {
                ok = false;
                errorProvider1.SetError(nudQtdEixos, "Digite a quantidade de eixos.");
            }

            return ok;
        }

        /// <summary>
        /// Valida características.
        /// </summary>
        private bool ValidarCaracteristicas()
        {
            var ok = true;
            // Each problem found adds one line, so all of them appear in a single error on the
            // characteristics control.
            var sb = new System.Text.StringBuilder();

            // Detects duplicate codes by comparing the distinct count with the total. For example,
            // codes 1, 2, 2 give 2 against 3 and add "- Código repetido.".
            if (_inspecao.Caracteristicas.Select(x => x.Codigo).Distinct().Count() != _inspecao.Caracteristicas.Count)
            {
                sb.AppendLine("- Código repetido.");
            }

            if (_inspecao.Caracteristicas.Any(x => string.IsNullOrEmpty(x.Caracteristica)))
            {
                sb.AppendLine("- Campo característica não preenchido.");
            }

            if (_inspecao.Caracteristicas.Any(x => string.IsNullOrEmpty(x.Detalhe)))
            {
                sb.AppendLine("- Campo complemento não preenchido.");
            }

            var str = sb.ToString();

            if (!string.IsNullOrEmpty(str))
            {
                errorProvider1.SetError(caracteristicasVeiculo1, "Há características:\n" + str);
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// Valida Ordem Serviço.
        /// </summary>
        private bool ValidarOrdemServico()
        {
            var ok = true;

            if (string.IsNullOrEmpty(_inspecao.NumeroOS))
            {
                // The error goes on btnOS when OS integration makes it visible, and on txtOS
                // otherwise.
                var controle = !btnOS.Visible ? (Control)txtOS : btnOS;

                ok = false;
                errorProvider1.SetError(controle, "Digite/Selecione a Ordem de Serviço.");
            }

            // The NF number is read from the model, which txtNF updates through its binding.
            if (string.IsNullOrEmpty(_inspecao.NumeroNF))
            {
                ok = false;
                errorProvider1.SetError(txtNF, "Número da Nota Fiscal deve ser informado.");
            }

            return ok;
        }

        /// <summary>
        /// Validar o identificacao proprietario.
        /// </summary>
        private bool ValidarProprietario()
        {
            return proprietario1.ValidarProprietario();
        }

        /// <summary>
        /// Valida o LIT.
        /// </summary>
        private bool ValidarLIT()
        {
            var ok = true;

            // The times are dropped so that every comparison is in whole days. An inspection at
            // 15:00 and an emission at 09:00 on the same day give 0 days, which passes.
            var dataInspecao = new DateTime(_inspecao.DataInspecao.Year, _inspecao.DataInspecao.Month, _inspecao.DataInspecao.Day);
            var dataEmissao = new DateTime(_inspecao.DataEmissao.Year, _inspecao.DataEmissao.Month, _inspecao.DataEmissao.Day);
            var dataVencimento = new DateTime(_inspecao.DataVencimento.Year, _inspecao.DataVencimento.Month, _inspecao.DataVencimento.Day);

            var diasInspecaoEmissao = dataEmissao.Subtract(dataInspecao);
            var diasEmissaoVencimento = dataVencimento.Subtract(dataEmissao);

            // The inspection day must lie within the Banco.DataMinima to Banco.DataMaxima range.
            if ((dataInspecao < Banco.DataMinima) || (dataInspecao > Banco.DataMaxima))
            {
                ok = false;
                errorProvider1.SetError(dtpDataInspecao, "A data da inspeção deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
            }

            // The future-date check runs only when emission is not before inspection, so at most
            // one emission error is shown.
            if (diasInspecaoEmissao.TotalDays < 0)
            {
                ok = false;
                errorProvider1.SetError(dtpDataEmissao, "A data de emissão não pode ser inferior a data da inspeção.");
            }
            else if (dataEmissao.Date > DateTime.Now.Date)
            {
                ok = false;
                errorProvider1.SetError(dtpDataEmissao, "A data de emissão não pode ser superior a data corrente.");
            }

            // Vencimento may fall on the emission day but not before it.
            if (diasEmissaoVencimento.TotalDays < 0)
            {
                ok = false;
                errorProvider1.SetError(dtpDataVencimento, "A data de vencimento não pode ser inferior a data de emissão.");
            }

            if (string.IsNullOrEmpty(_inspecao.NumeroCREAARTMultipla) || _inspecao.NumeroCREAARTMultipla.Length > 20)
            {
                ok = false;
                errorProvider1.SetError(txtCREAARTMultipla, "O CREA-ART Múltipla é obrigatório e deve ter no máximo 20 caracteres.");
            }

            // Inspetor and Responsavel reach the model through the SelectedItem bindings on their
            // combos.
            if (_inspecao.Inspetor == null)
            {
                ok = false;
                errorProvider1.SetError(cmbInspetor, "Selecione o inspetor.");
            }

            if (_inspecao.Responsavel == null)
            {
                ok = false;
                errorProvider1.SetError(cmbResponsavelTecnico, "Selecione o responsável técnico.");
            }                       

            // Observação and informações adicionais fail only when they exceed 2000 characters; an
            // empty value passes.
            if (!string.IsNullOrEmpty(_inspecao.Observacao)
                && _inspecao.Observacao.Length > 2000)
            {
                ok = false;
                errorProvider1.SetError(txtObservacao, "A observação é obrigatória e deve conter no máximo 2000 caracteres.");
            }

            if (!string.IsNullOrEmpty(_inspecao.InformacoesAdicionais)
                && _inspecao.InformacoesAdicionais.Length > 2000)
            {
                ok = false;
                errorProvider1.SetError(txtInformacoesAdicionais, "As informações adicionais são obrigatórias e devem conter no máximo 2000 caracteres.");
            }

            return ok;
        }

        /// <summary>
        /// Valida a quantidade e tamanho das fotos
        /// </summary>
        private bool ValidarFotos()
        {
            // Delegates to the photo control with errorProvider1, the inspection's Conforme, and
            // the arguments 0 and 40.
            return ucFotos.Validar(errorProvider1, _inspecao.Conforme, 0, 40);
        }

        /// <summary>
        /// Salvar
        /// </summary>
        private void Salvar()
        {
            if (ValidaFormulario())
            {
                // Grava runs under ExecutaMetodo before the photos are saved under
                // _inspecao.Codigo and before the PDF is fetched by NumeroLaudo.
                ExecutaMetodo("Salvando Laudo DAER-RS", _inspecao.Grava);

                ucFotos.SalvarFoto(_inspecao.Codigo);                

                Imprimir(_inspecao.NumeroLaudo);

                if (_autoCompletar != null)
                    _autoCompletar.Atualizar();

                // Closing raises FormClosing, which releases the report viewer.
                Close();
            }
        }

        /// <summary>
        /// Imprimir.
        /// </summary>
        /// <param name="numeroLaudo">O número laudo.</param>
        private void Imprimir(int numeroLaudo)
        {
            // Fetches the stored PDF bytes for the laudo number and passes them on to be written
            // and opened.
            SalvarCertificado(InspecaoLaudoDAERRS.ObterBinario(numeroLaudo).Binario);
        }

        /// <summary>
        /// Salvar o certificado
        /// </summary>
        /// <param name="laudo">Laudo</param>
        private void SalvarCertificado(byte[] laudo)
        {
            var caminho = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar o Documento.");

            // Nothing is written when no folder is chosen.
            if (!string.IsNullOrEmpty(caminho))
            {
                // For Codigo 57, NumeroLaudo 1234 and the folder C:\Laudos, the file is
                // C:\Laudos\57-Certificado-LIT-DAER-RS1234.pdf.
                caminho = string.Format(@"{0}\{1}-Certificado-LIT-DAER-RS{2}.pdf", caminho, _inspecao.Codigo, _inspecao.NumeroLaudo);

                try
                {
                    Adobe.Exportar(caminho, laudo);
                    Adobe.Abrir(caminho);
                }
                catch
                {
                    Dialogo.MostraAlerta("Erro na visualização do Certificado. Para imprimir, acesse o menu Consultas > Consultar Laudo LIT DAER-RS.");
                }
            }
        }

        /// <summary>
        /// Visualizar impressão
        /// </summary>
        private void VisualizaImpressao()
        {
            // Runs only when the preview tab is the selected one. The tests and photos are copied
            // first so the preview matches the current input.
            if (tabControl1.SelectedTab == tbpVisualizacao)
            {
                _inspecao.CarregaTestes(arvoreTeste1.Saida);
                _inspecao.Fotos = ucFotos.GetFotos();

                ExecutaMetodo("Gerando visualização do laudo", () =>
                {
                    var relatorioLaudo = new RelatorioLaudoDAERRS(_inspecao, rptLIT);
                    Viewer.Show(rptLIT);
                });
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// handler tabControl1_SelectedIndexChanged
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The owner is copied from its control on every tab change, so the preview and later
            // checks see the latest owner data.
            AtualizarProprietario();

            VisualizaImpressao();
        }

        /// <summary>
        /// handler btnSalvar_Click
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // The owner is copied here as well, because ValidaFormulario does not read the owner
            // control itself.
            AtualizarProprietario();

            Salvar();
        }

        /// <summary>
        /// handler btnCSV_Click
        /// </summary>
        private void btnCSV_Click(object sender, EventArgs e)
        {
            BuscarCSV();
        }

        /// <summary>
        /// handler mskPlaca_Validating
        /// </summary>
        private void mskPlaca_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The model placa is updated each time the field loses focus. e.Cancel is never set,
            // so focus can leave even when the value is invalid.
            ValidarPlaca();
        }

        /// <summary>
        /// handler mskChassi_Validating
        /// </summary>
        private void mskChassi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidarChassi();
        }

        /// <summary>
        /// handler btnMarcaModelo_Click
        /// </summary>
        private void btnMarcaModelo_Click(object sender, EventArgs e)
        {
            BuscarMarcaModelo();
        }

        /// <summary>
        /// handler btnOS_Click
        /// </summary>
        private void btnOS_Click(object sender, EventArgs e)
        {
            BuscarDadosOS();
        }

        /// <summary>
        /// Método atualizar proprietário
        /// </summary>
        private void AtualizarProprietario()
        {
            // The owner control is unbound, so this is the only path by which its data reaches
            // _inspecao.
            _inspecao.CopiarCliente(proprietario1.RetornarProprietario());
        }

        /// <summary>
        /// Método cmbObservacaoPadronizada_SelectedIndexChanged
        /// </summary>
        private void cmbObservacaoPadronizada_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fired on every selection change; AcrescentarObservacao decides whether it acts.
            AcrescentarObservacao();
        }
        #endregion
    }
}
