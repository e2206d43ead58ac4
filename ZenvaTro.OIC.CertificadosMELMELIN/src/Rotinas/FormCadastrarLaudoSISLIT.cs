/*
 * Runs the form that records a SISLIT inspection report: it binds one InspecaoLaudoSISLIT and its
 * vehicle to the tabs, fills the lookup lists, and lets the user pull owner, address, district,
 * make/model and work-order data from search dialogs. On load, Inicializa must create the
 * inspection before anything is bound, and the _carregou flag keeps the standard-observation combo
 * from reacting while its list is being set up. Saving first runs every validator so that all
 * errors are marked at once, then obtains a biometric user. It then authenticates the technical
 * responsible and the inspector, sends the report, exports the returned PDF, stores the photos,
 * refreshes autocomplete and closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.CertificadosMELMELIN.Properties;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Autenticacao;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Controles.Formularios.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Uteis.exception;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Controles;
using InspecaoLaudoSISLIT = ZenvaTro.OIC.Negocio.InspecaoLaudoSISLIT;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormCadastrarLaudoSISLIT : FormConfiguracao
    {
        /// <summary>
        /// Set only by the second constructor; when present, InicializaObjeto builds the inspection
        /// from it.
        /// </summary>
        private readonly InspecaoMovelCSV _inspecaoMovelCSV;
        /// <summary>
        /// Created on the UI thread by ConfigurarAutoCompletar over the three data tabs, and
        /// refreshed after a successful save.
        /// </summary>
        private AutoCompletar _autoCompletar;
        /// <summary>
        /// Stays false until BindingControles has run, so AcrescentarObservacao ignores the
        /// SelectedIndexChanged events raised while the observation combo gets its DataSource and
        /// is reset to no selection.
        /// </summary>
        private bool _carregou;
        /// <summary>
        /// The single object all bindings, validators and lookups read and write; it is replaced
        /// only in InicializaObjeto.
        /// </summary>
        private InspecaoLaudoSISLIT _inspecao;
        /// <summary>
        /// Kept across save attempts, so a user who passed the biometric check is not asked again
        /// if a later step fails and Salvar is called again.
        /// </summary>
        private Usuario _usuarioBiometria;

        public FormCadastrarLaudoSISLIT()
        {
            InitializeComponent();
        }

        public FormCadastrarLaudoSISLIT(InspecaoMovelCSV inspecaoMovel)
        {
            InitializeComponent();
            _inspecaoMovelCSV = inspecaoMovel;
        }

        #region Initialize

        private void FormCadastrarCI_Load(object sender, EventArgs e)
        {
            // Initialization runs before focusing, so the plate mask already holds the bound plate
            // when it becomes the active control.
            Inicializa();
            FocarPrimeiroCampo();
        }

        /// <summary>
        /// The order matters: the inspection must exist before BindingControles reads it, and the
        /// test groups must be loaded before IniciaArvoreTestes decides whether the tree is shown.
        /// </summary>
        private void Inicializa()
        {
            InicializaObjeto();
            BindingControles();
            ConfigurarAutoCompletar();
            _carregou = true;

            Icon = Tema.Instancia.Icone;
            btnSalvar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            // Cleared before the background credit check starts, so VerificaCreditos appends to an
            // empty label rather than to the designer's placeholder text.
            lblCreditos.Text = String.Empty;
            // Prevents choosing a birth date after today.
            dtpDataNascimento.MaxDate = DateTime.Today;

            PosicionarCampoMascara(this);

            HabilitarIntegracaoOS();
            VerificaCreditosThread();
            _inspecao.CarregarGruposTestes();
            IniciaArvoreTestes();
        }

        private void FocarPrimeiroCampo()
        {
            ActiveControl = mskPlaca;
        }
        
        private void ConfigurarAutoCompletar()
        {
            // The AutoCompletar object is built inside RodaThreadControles; it receives the
            // vehicle, owner and SISLIT tabs and an empty extra-control list.
            RodaThreadControles(() =>
            {
                var tabs = new ArrayList { tbpVeiculo, tbpProprietario, tbpCI };
                var controles = new ArrayList();

                _autoCompletar = new AutoCompletar(tabs, controles);
            });
        }

        /// <summary>
        /// An inspection passed in through the constructor wins; otherwise an existing _inspecao is
        /// kept, and a blank one is created only when none exists yet.
        /// </summary>
        private void InicializaObjeto()
        {
            if (_inspecaoMovelCSV != null)
            {
                _inspecao = new InspecaoLaudoSISLIT(_inspecaoMovelCSV);
            }
            else if (_inspecao == null)
            {
                _inspecao = new InspecaoLaudoSISLIT();
            }
        }

        private void BindingControles()
        {
            // Both binding sources share the same completion and data-error handlers.
            var bss = new List<BindingSource> { bsInspecao, bsVeiculo };
            foreach (var bs in bss)
            {
                bs.BindingComplete += bs_BindingComplete;
                bs.DataError += bs_DataError;
            }

            // An exactly empty address is replaced by the inspection's no-address content before
            // binding, so the owner tab opens with that value instead of a blank field.
            if (_inspecao.Endereco == String.Empty)
                _inspecao.SemEndereco();

            bsInspecao.DataSource = _inspecao;
            bsVeiculo.DataSource = _inspecao.Veiculo;

            // Plate, chassis and RENAVAM masks are filled by hand; the plate and chassis masks
            // have no data binding and are written back to the model only by the Validating
            // handlers.
            mskPlaca.Text = (string)_inspecao.Veiculo.Placa ?? string.Empty;
            mskChassi.Text = (string)_inspecao.Veiculo.Chassi ?? string.Empty;
            mskRenavam.Text = _inspecao.RENAVAM ?? string.Empty;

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

            // Entries with an empty Nome are dropped for the vehicle's UF, while the owner's cmbUF
            // below receives the unfiltered list.
            cmbUFVeiculo.DataSource = UF.BuscarTodos().Where(u => u.Nome.Length > 0).ToList();
            cmbUFVeiculo.ValueMember = "Sigla";

            cmbCategoriaVeiculo.DataSource = CategoriaVeiculo.BuscarTodos();
            cmbCategoriaVeiculo.ValueMember = "Nome";

            // Runs after every vehicle combo has its DataSource, because it selects the vehicle's
            // current values in those lists.
            InicializarControlesVeiculo();

            cmbUF.DataSource = UF.BuscarTodos();
            cmbUF.ValueMember = "Sigla";
            // Set after DataSource so the existing UF is selected; this raises
            // cmbUF_SelectedIndexChanged, which loads that state's municipalities.
            cmbUF.SelectedItem = _inspecao.UF;

            cmbObservacaoPadronizada.DataSource = Observacao.BuscarTodos().ToList();
            cmbObservacaoPadronizada.ValueMember = "Titulo";
            // Leaves the combo empty so that no observation is appended until the user picks one.
            cmbObservacaoPadronizada.SelectedItem = null;

            // The photo control gets the certificate kind, the existing photos and the inspection
            // code; ValidaFormulario later reads the photos back from it.
            ucFotos.InicializaUGC(Certificado.UCG105SISLIT, _inspecao.Fotos, _inspecao.Codigo, true);
        }

        private void VerificaCreditos()
        {
            // Runs off the UI thread through VerificaCreditosThread; a null balance leaves the
            // label hidden.
            var saldo = InspecaoLaudoSISLIT.ObterSaldoPrePago();
            if (saldo != null)
            {
                // Label changes are sent to the UI thread because this method runs on a worker
                // thread.
                RodaThreadControles(() =>
                {
                    var quantidadeDisponivel = saldo.QuantidadeDisponivel;
                    if (quantidadeDisponivel != null)
                    {
                        // With 12 credits and a balance of 50.5 the label reads "Créditos UGC: 12
                        // Saldo Matriz R$: 50.50", with the decimal separator taken from the
                        // current culture; with no credit count only the balance part is shown.
                        lblCreditos.Text = string.Format("Créditos UGC: {0}", quantidadeDisponivel);
                        lblCreditos.Visible = true;
                    }

                    if (saldo.SaldoMatriz != null)
                    {
                        lblCreditos.Text += string.Format(" Saldo Matriz R$: {0:0.00}", saldo.SaldoMatriz);
                        lblCreditos.Visible = true;
                    }
                });
            }
        }

        private void VerificaCreditosThread()
        {
            Paralelo.RodaEmThread(VerificaCreditos);
        }

        /// <summary>
        /// Also called after the previous-data dialog, which receives the same Veiculo object;
        /// rebinding and reselecting each combo makes the form show whatever that dialog changed.
        /// </summary>
        private void InicializarControlesVeiculo()
        {
            bsVeiculo.DataSource = _inspecao.Veiculo;
            // Passing true also refreshes the property metadata, not only the values.
            bsVeiculo.ResetBindings(true);

            cmbTipoVeiculo.SelectedItem = _inspecao.Veiculo.Tipo;
            cmbEspecie.SelectedItem = _inspecao.Veiculo.Especie;
            cmbCor.SelectedItem = _inspecao.Veiculo.Cor;
            cmbCombustivel.SelectedItem = _inspecao.Veiculo.Combustivel;
            cmbCarrocaria.SelectedItem = _inspecao.Veiculo.Carrocaria;
            cmbUFVeiculo.SelectedItem = _inspecao.Veiculo.UF;
            cmbCategoriaVeiculo.SelectedItem = _inspecao.Veiculo.Categoria;
            // Reads Placa.Valor only when the plate is not empty, so a missing plate yields an
            // empty mask.
            mskPlaca.Text = string.IsNullOrEmpty(_inspecao.Veiculo.Placa) ? string.Empty : _inspecao.Veiculo.Placa.Valor;
            mskChassi.Text = (string)_inspecao.Veiculo.Chassi ?? string.Empty;
        }

        #endregion Initialize

        private void HabilitarIntegracaoOS()
        {
            // When OS integration is on, the number can only come from the work-order lookup;
            // ValidarOS marks the error on whichever of the two controls is active.
            txtOS.Enabled = !Parametro.Instancia.IntegrarOSEmissaoLaudo;
            btnOS.Visible = Parametro.Instancia.IntegrarOSEmissaoLaudo;
        }

        #region Validações

        /// <summary>
        /// Runs when the plate mask loses focus. An empty or invalid plate stores null in the
        /// model, so BuscarDadosOS never queries with a rejected value; only an empty plate clears
        /// the error.
        /// </summary>
        private void ValidarPlaca()
        {
            if (String.IsNullOrEmpty(mskPlaca.Text))
            {
                errorProvider1.SetError(mskPlaca, String.Empty);
                _inspecao.Veiculo.Placa = (string)null;
            }
            else if (!NumeroPlaca.Validar(mskPlaca.Text))
            {
                errorProvider1.SetError(mskPlaca, "Número de placa inválida");
                _inspecao.Veiculo.Placa = (string)null;
            }
            else
            {
                errorProvider1.SetError(mskPlaca, String.Empty);
                _inspecao.Veiculo.Placa = mskPlaca.Text;
            }
        }

        private void ValidarChassi()
        {
            // The chassis is trimmed before checking, and the trimmed text is what is stored.
            var chassi = mskChassi.Text.Trim();
            if (String.IsNullOrEmpty(chassi))
            {
                errorProvider1.SetError(mskChassi, String.Empty);
                _inspecao.Veiculo.Chassi = null;
            }
            else if (!NumeroChassi.Validar(chassi))
            {
                errorProvider1.SetError(mskChassi, "Número de chassi inválido");
                _inspecao.Veiculo.Chassi = null;
            }
            else
            {
                errorProvider1.SetError(mskChassi, String.Empty);
                _inspecao.Veiculo.Chassi = chassi;
            }
        }

        #endregion Validações

        #region Buscar

        private void BuscarMarcaModelo()
        {
            var consulta = new FormMarcaModelo(true);
            // A cancelled dialog or a selection whose Codigo is -1 leaves the current make/model
            // unchanged.
            if (consulta.ShowDialog() == DialogResult.OK && consulta.MarcaModelo.Codigo != -1)
            {
                _inspecao.Veiculo.Marca = consulta.MarcaModelo;
                // Refreshes the vehicle bindings so the make/model label shows the new value.
                bsVeiculo.ResetBindings(true);
            }
        }

        private void ConsultarDadosAnteriores()
        {
            // The dialog edits the previous vehicle alongside the current one; whatever it
            // returns, the vehicle controls are rebuilt afterwards.
            var form = new FormCadastrarCSVVeiculo(null, _inspecao.VeiculoAnterior, _inspecao.Veiculo);
            form.ShowDialog();
            InicializarControlesVeiculo();
        }

        private void BuscarBairro()
        {
            // The selected municipality's value (its Nome, as set in CarregaMunicipio) filters the
            // district search; with none selected the search opens unfiltered.
            FormBairro consulta = cmbMunicipioProprietario.SelectedValue == null
                                      ? new FormBairro()
                                      : new FormBairro(cmbMunicipioProprietario.SelectedValue.ToString());

            consulta.ShowDialog();

            if (consulta.DialogResult == DialogResult.OK)
            {
                _inspecao.Bairro = consulta.Bairro;
                bsInspecao.ResetBindings(false);

                // After a district is chosen, focus jumps to the phone field with the caret at its
                // end.
                mskTelefone.Focus();
                mskTelefone.Select(mskTelefone.Text.Length, 0);
            }
        }

        private void BuscarDadosOS()
        {
            var placa = _inspecao.Veiculo.Placa;
            var chassi = _inspecao.Veiculo.Chassi;

            // Uses the model's plate and chassis, which hold only values that passed ValidarPlaca
            // and ValidarChassi.
            if (String.IsNullOrEmpty(placa) && String.IsNullOrEmpty(chassi))
            {
                Dialogo.MostraAlerta("Veículo não identificado por placa ou chassi!");
            }
            else if (!string.IsNullOrEmpty(placa) || !string.IsNullOrEmpty(chassi))
            {
                List<OrdemServico> dados = null;

                var placaOS = _inspecao.Veiculo.Placa;
                var chassiOS = (NumeroChassi)_inspecao.Veiculo.Chassi;

                // The query uses one identifier only and the plate wins: with both a plate and a
                // chassis present, the chassis is set to null and only the plate is sent.
                if (!String.IsNullOrEmpty(placaOS))
                {
                    chassiOS = (NumeroChassi)(string)null;
                }
                else if (!String.IsNullOrEmpty(chassiOS))
                {
                    placaOS = (string)null;
                }

                ExecutaMetodo("Consultando ordens de serviço do veículo", () =>
                {
                    // Runs through ExecutaMetodo with a progress message; dados stays null if the
                    // call does not assign it.
                    dados = OrdemServico.ListarOrdemServicoVeiculo(placaOS, chassiOS, false);
                });

                OrdemServico os = null;
                // With the pay-after-issue setting on and no existing orders, the user creates a
                // new order; otherwise the order list dialog opens, even when the list is empty.
                if (Parametro.Instancia.PagarOSAposEmissaoLaudo && (dados == null || !dados.Any()))
                {
                    var novaOS = new FormNovaOS(placaOS, chassiOS);
                    novaOS.ShowDialog();
                    if (novaOS.DialogResult == DialogResult.OK)
                    {
                        os = novaOS.Saida;
                    }
                }
                else
                {
                    var form = new FormOrdemServico(dados, placaOS, chassiOS, Certificado.UCG105SISLIT);
                    form.ShowDialog();
                    if (form.DialogResult == DialogResult.OK)
                    {
                        os = form.Saida;
                    }
                }

                if (os != null)
                {
                    // Copies the chosen order into the inspection and refreshes the bindings;
                    // cancelling either dialog leaves the inspection unchanged.
                    _inspecao.CopiarOrdemServico(os);
                    bsInspecao.ResetBindings(false);
                }

                ActiveControl = txtNF;
            }
        }

        private void BuscaDadosProprietario()
        {
            FormCliente consulta;
            // The search is seeded in priority order: CPF, then CNPJ, then the name alone, then
            // nothing.
            if (!String.IsNullOrEmpty(mskCPF.Text))
            {
                consulta = new FormCliente(txtProprietario.Text, mskCPF.Text, null);
            }
            else if (!String.IsNullOrEmpty(mskCNPJ.Text))
            {
                consulta = new FormCliente(txtProprietario.Text, null, mskCNPJ.Text);
            }
            else if (!String.IsNullOrEmpty(txtProprietario.Text))
            {
                consulta = new FormCliente(txtProprietario.Text, null, null);
            }
            else
            {
                consulta = new FormCliente();
            }

            consulta.ShowDialog();

            if (consulta.DialogResult == DialogResult.OK)
            {
                // Copies the chosen client into the inspection; focus then moves to the vehicle
                // group.
                _inspecao.CopiarCliente(consulta.Cliente);
                bsInspecao.ResetBindings(false);
                grpVeiculo.Focus();
            }
        }

        private void BuscaDadosCEP()
        {
            var busca = new FormConsultaCEP(mskCEP.Text);
            busca.ShowDialog();

            if (busca.DialogResult == DialogResult.OK)
            {
                // The second argument says whether the typed address is kept, which also chooses
                // where focus goes: the phone when kept, the address field when replaced.
                _inspecao.CopiarCEP(busca.Logradouro, busca.ManterEndereco);

                Control destino;
                if (busca.ManterEndereco)
                    destino = mskTelefone;
                else
                    destino = txtEndereco;

                destino.Focus();
                var txt = destino as TextBox;
                // Only TextBox targets get the caret moved to the end; the phone mask is not a
                // TextBox and is only focused.
                if (txt != null) txt.Select(destino.Text.Length, 0);
                bsInspecao.ResetBindings(false);
            }
        }

        private void SemEndereco()
        {
            // Replaces the address data through the inspection and refreshes the bindings so the
            // fields show it.
            _inspecao.SemEndereco();
            bsInspecao.ResetBindings(false);
        }

        #endregion Buscar

        private void AcrescentarObservacao()
        {
            // Ignored before loading finishes and when the selection is cleared, so setting up the
            // list or resetting it to null appends nothing.
            if (_carregou && cmbObservacaoPadronizada.SelectedItem != null)
            {
                _inspecao.AcrescentaObservacao((Observacao)cmbObservacaoPadronizada.SelectedItem);
                bsInspecao.ResetBindings(false);

                ActiveControl = txtObservacao;
                // Moves the caret to the end of the observation and scrolls there so the appended
                // text is visible.
                txtObservacao.Select(txtObservacao.Text.Length, 0);
                txtObservacao.ScrollToCaret();
            }
        }

        private void IniciaArvoreTestes()
        {
            // Without test groups the tree is hidden but still initialized with an empty list, so
            // ValidaFormulario reads Saida from an initialized control.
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

        private bool ValidaFormulario()
        {
            // The test results and photos are copied into the inspection before validating, so the
            // validators see the current state of both controls.
            _inspecao.CarregaTestes(arvoreTeste1.Saida);
            _inspecao.Fotos = ucFotos.GetFotos();

            errorProvider1.Clear();
            // The non-short-circuit & makes every validator run, so all failing fields are marked
            // in one pass instead of stopping at the first.
            var ret = ValidarOS() & ValidarProprietario();
            var ret1 = ValidarIdentificacaoVeiculo() & ValidarCaracteristicasVeiculo();
            var ret2 = ValidarFotos();
            var ret3 = ValidarObservacao();
            var retorno = ret & ret1 & ret2 & ret3;
            if (!retorno)
            {
                // The tab shown follows a fixed priority: vehicle, then owner, then photos; an
                // observation-only failure keeps the current tab. For example, failing both the OS
                // and the plate opens the Veículo tab.
                var aba = tabControl1.SelectedTab;
                if (!ret1)
                    aba = tbpVeiculo;
                else if (!ret)
                    aba = tbpProprietario;
                else if (!ret2)
                    aba = tbpFotos;
                tabControl1.SelectTab(aba);

                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
            }

            return retorno;
        }

        private bool ValidarObservacao()
        {
			var result = true;
            
            // Only the date part of the inspection time is compared against the database's allowed
            // range.
            var dataEmissao = new DateTime(_inspecao.DataInspecao.Year, _inspecao.DataInspecao.Month, _inspecao.DataInspecao.Day);
            if (dataEmissao < Banco.DataMinima || dataEmissao > Banco.DataMaxima)
            {
                errorProvider1.SetError(dtpInspecao, "A data da inspeção deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
            }

			// The text box accepts up to 2000 characters, but only up to 1000 pass here; 1001
			// characters fail.
			if (!string.IsNullOrEmpty(_inspecao.Observacao) && _inspecao.Observacao.Length > 1000)
            {
                result = false;
				errorProvider1.SetError(txtObservacao, "A observação deve conter no máximo 1000 caracteres.");
			}

            return result;
        }

        private bool ValidarFotos()
        {
            // Validation is handed to the photo control together with the error provider, the
            // inspection's Conforme flag and the two fixed arguments.
            return ucFotos.Validar(errorProvider1, _inspecao.Conforme, 0, 40);
        }

        /// <summary>
        /// Checks the mask texts directly instead of the model, so a field the user never left is
        /// still checked.
        /// </summary>
        private bool ValidarIdentificacaoVeiculo()
        {
            var ret = true;

            if (!NumeroPlaca.Validar(mskPlaca.Text))
            {
                ret = false;
                errorProvider1.SetError(mskPlaca, "Digite uma Placa contendo apenas letras e números.");
            }

            if (!NumeroChassi.Validar(mskChassi.Text))
            {
                ret = false;
                errorProvider1.SetError(mskChassi, "Digite um chassi contendo apenas letras e números, sendo no mínimo 3 e no máximo 21 caracteres.");
            }

            if (!NumeroRENAVAM.Validar(mskRenavam.Text))
            {
                ret = false;
                errorProvider1.SetError(mskRenavam, "Digite um número de Renavam válido.");
            }

            return ret;
        }

        private bool ValidarCaracteristicasVeiculo()
        {
            var ret = true;

            // txtMarcaModelo is a label bound to Marca; it is empty when no make/model has been
            // chosen.
            if (String.IsNullOrEmpty(txtMarcaModelo.Text))
            {
                ret = false;
                errorProvider1.SetError(txtMarcaModelo, "Informe a Marca e Modelo do veículo");
            }

            if (cmbTipoVeiculo.SelectedItem == null)
            {
                ret = false;
                errorProvider1.SetError(cmbTipoVeiculo, "Selecione o tipo de veículo.");
            }

            if (cmbCarrocaria.SelectedItem == null)
            {
                ret = false;
                errorProvider1.SetError(cmbCarrocaria, "Selecione a carroçaria de veículo.");
            }

            if (cmbCategoriaVeiculo.SelectedItem == null)
            {
                ret = false;
                errorProvider1.SetError(cmbCategoriaVeiculo, "Selecione a categoria do veículo.");
            }

            if (cmbEspecie.SelectedItem == null)
            {
                ret = false;
                errorProvider1.SetError(cmbEspecie, "Selecione a espécie do veículo.");
            }

            if (cmbCombustivel.SelectedItem == null)
            {
                ret = false;
                errorProvider1.SetError(cmbCombustivel, "Selecione o combustível do veículo.");
            }

            if (cmbCor.SelectedItem == null)
            {
                ret = false;
                errorProvider1.SetError(cmbCor, "Selecione a cor do veículo.");
            }

            if (cmbUFVeiculo.SelectedItem == null)
            {
                ret = false;
                errorProvider1.SetError(cmbUFVeiculo, "Selecione a UF do veículo.");
            }

            // A year of 0 means the field was never filled, since the controls start at 0.
            if (nudAnoModelo.Value == 0)
            {
                ret = false;
                errorProvider1.SetError(nudAnoModelo, "Digite o ano do modelo.");
            }

            if (nudAnoFabricacao.Value == 0)
            {
                ret = false;
                errorProvider1.SetError(nudAnoFabricacao, "Digite o ano de fabricação.");
            }

            return ret;
        }

        private bool ValidarOS()
        {
            var ret = true;

            // The OS error goes on the text box when it is editable and on the lookup button when
            // integration hides manual entry.
            if (string.IsNullOrEmpty(_inspecao.NumeroOS))
            {
                Control destino;
                if (!btnOS.Visible)
                    destino = txtOS;
                else
                    destino = btnOS;
                ret = false;
                errorProvider1.SetError(destino, "Digite/Selecione a Ordem de Serviço.");
            }

			if (_inspecao.ValorNF <= 0) {
				ret = false;
				errorProvider1.SetError(nudValorNF, "Valor da Nota Fiscal deve ser informado.");
			}

			if (string.IsNullOrEmpty(_inspecao.NumeroNF)) {
				ret = false;
				errorProvider1.SetError(txtNF, "Número da Nota Fiscal deve ser informado.");
			}

			return ret;
        }

        private bool ValidarProprietario()
        {
            bool ret = true;

            if (String.IsNullOrEmpty(_inspecao.Proprietario))
            {
                ret = false;
                errorProvider1.SetError(txtProprietario, "Digite o proprietário.");
            }
            
            // Exactly one of CPF and CNPJ must be filled: both filled and both empty fail alike,
            // with the error shown on the CNPJ field.
            if ((!string.IsNullOrEmpty(_inspecao.CPF) && !string.IsNullOrEmpty(_inspecao.CNPJ)) || (string.IsNullOrEmpty(_inspecao.CPF) && string.IsNullOrEmpty(_inspecao.CNPJ)))
            {
                ret = false;
                errorProvider1.SetError(mskCNPJ, "Digite obrigatoriamente o CPF ou o CNPJ!");
            }
            else if (!string.IsNullOrEmpty(_inspecao.CPF))
            {
                if (!NumeroCPF.Validar(_inspecao.CPF))
                {
                    ret = false;
                    errorProvider1.SetError(mskCPF, "Digite um CPF válido.");
                }
            }
            else if (!string.IsNullOrEmpty(_inspecao.CNPJ))
            {
                if (!NumeroCNPJ.Validar(_inspecao.CNPJ))
                {
                    ret = false;
                    errorProvider1.SetError(mskCNPJ, "Digite um CNPJ válido.");
                }
            }

            // RG is for individuals only: with a CNPJ it must be empty; with a CPF it is required,
            // needs at least 5 characters ("1234" fails) and must pass the unaccented alphanumeric
            // check.
            if (!string.IsNullOrEmpty(_inspecao.RG) && !string.IsNullOrEmpty(_inspecao.CNPJ))
            {
                ret = false;
                errorProvider1.SetError(txtRG, "RG deve ser informado apenas para pessoa física.");
            }
            else if (!string.IsNullOrEmpty(_inspecao.CPF))
            {
                if (string.IsNullOrEmpty(_inspecao.RG))
                {
                    ret = false;
                    errorProvider1.SetError(txtRG, "Digite o RG da pessoa.");
                }
                else if (_inspecao.RG.Length < 5)
                {
                    ret = false;
                    errorProvider1.SetError(txtRG, "RG deve conter no mínimo 5 caracteres.");
                }
                else if (!AlfanumericoSemAcento.Validar(_inspecao.RG))
                {
                    ret = false;
                    errorProvider1.SetError(txtRG, "RG contém caracteres inválidos.");
                }
            }
            
            if (String.IsNullOrEmpty(_inspecao.Endereco))
            {
                ret = false;
                errorProvider1.SetError(txtEndereco, "Digite o endereço.");
            }
            
            // The address number and district are required only when the address is not the
            // exemption text; the comparison is made after converting the address to upper case.
            if (!string.IsNullOrEmpty(_inspecao.Endereco) && _inspecao.Endereco.ToUpper() != "PREENCHIMENTO NÃO NECESSÁRIO, CONFORME ARTIGO 3º DA RESOLUÇÃO CONTRAN Nº 310/2009")
            {
                if (string.IsNullOrEmpty(_inspecao.NumeroEndereco))
                {
                    ret = false;
                    errorProvider1.SetError(txtNumeroEndereco, "Digite o número do endereço.");
                }

                if (string.IsNullOrEmpty(_inspecao.Bairro))
                {
                    ret = false;
                    errorProvider1.SetError(txtBairroProprietario, "Digite o bairro.");
                }
            }

            if (_inspecao.Municipio == null)
            {
                ret = false;
                errorProvider1.SetError(cmbMunicipioProprietario, "Selecione o município do proprietário.");
            }

            if (!NumeroTelefone.Validar(_inspecao.Telefone))
            {
                ret = false;
                errorProvider1.SetError(mskTelefone, "Digite um telefone com 10 dígitos");
            }

            if (!string.IsNullOrEmpty(_inspecao.Email))
            {
                var emails = _inspecao.Email.Split(';');
                foreach (var email in emails)
                {
                    if (!EnderecoEmail.Validar(email))
                    {
                        ret = false;
                        errorProvider1.SetError(txtEmail, "Digite um endereço de e-mail válido.");
                    }
                }
            }

            return ret;
        }

        #region Salvar

        private void Salvar()
        {
            if (ValidaFormulario())
            {
                // The biometric dialog is shown only when no user is cached; if it returns no
                // user, nothing further happens and the form stays open.
                if (_usuarioBiometria == null)
                {
                    var form = FormBiometria.FormBiometriaRT();

                    form.ShowDialog();
                    _usuarioBiometria = form.Usuario;
                }

                if (_usuarioBiometria != null)
                {
                    _inspecao.AutenticarResponsavelTecnico(_usuarioBiometria);
                    bsInspecao.ResetBindings(false);
                    // When no inspector is set, the same user may also act as inspector; declining
                    // throws NegocioException and stops the save before anything is sent.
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

                    ExecutaMetodo("Enviando Certificado para o SISLIT", () =>
                        {
                            _inspecao.SalvarLaudoSISLIT();
                        });

                    // Printing uses the report number and check digit read from the inspection
                    // after the send.
                    Imprimir(_inspecao.NumeroLaudo, _inspecao.DigitoVerificador);
                    // Photos are stored under the inspection's code after the report has been
                    // sent.
                    ucFotos.SalvarFoto(_inspecao.Codigo);

                    if (_autoCompletar != null) _autoCompletar.Atualizar();
                    // Closing happens only after the send, export and photo save steps have run.
                    Close();
                }
            }
        }

        private void SalvarCertificado(byte[] laudo)
        {
            // An empty path, meaning no folder was chosen, skips the export.
            var caminho = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar o Documento.");
            if (!string.IsNullOrEmpty(caminho))
            {
                // For a folder X, code 15 and report 1234 this gives
                // X\15-CertificadoSISLIT1234.pdf.
                caminho = string.Format("{0}\\{1}-CertificadoSISLIT{2}.pdf", caminho, _inspecao.Codigo, _inspecao.NumeroLaudo);
                try
                {
                    Adobe.Exportar(caminho, laudo);
                    Adobe.Abrir(caminho);
                }
                catch
                {
                    // Any export or open failure shows a message that points to the query screen
                    // for printing later.
                    Dialogo.MostraAlerta("Erro na visualização do Certificado. Para imprimir, acesse o menu Consultas > Consultar Laudo SISLIT.");
                }
            }
        }

        private void Imprimir(int numeroCI, int digito)
        {
            // Fetches the stored report by number and check digit and exports its binary content.
            var resultado = InspecaoLaudoSISLIT.Obter(numeroCI, digito);
            SalvarCertificado(resultado.Binario);
        }
        #endregion Salvar

        #region Eventos de Componentes

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        private void mskPlaca_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidarPlaca();
        }

        private void mskChassi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidarChassi();
        }

        private void btnMarcaModelo_Click(object sender, EventArgs e)
        {
            BuscarMarcaModelo();
        }

        private void btnDadosOriginais_Click(object sender, EventArgs e)
        {
            ConsultarDadosAnteriores();
        }

        private void btnProprietario_Click(object sender, EventArgs e)
        {
            BuscaDadosProprietario();
        }

        private void btnCep_Click(object sender, EventArgs e)
        {
            BuscaDadosCEP();
        }

        private void lnkSemEndereco_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SemEndereco();
        }

        private void cmbUF_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Municipalities are reloaded only when a UF value is selected.
            if (cmbUF.SelectedValue != null)
            {
                CarregaMunicipio(cmbUF.SelectedValue.ToString(), cmbMunicipioProprietario);
            }
        }

        private void CarregaMunicipio(string siglaUF, ComboBox cmbMunicipio)
        {
            var municipios = Municipio.BuscarTodosUF(siglaUF);
            cmbMunicipio.DataSource = municipios;
            cmbMunicipio.ValueMember = "Nome";
            // The selection is cleared after loading so that a municipality from the previous UF
            // does not stay selected.
            cmbMunicipio.SelectedItem = null;
        }

        private void btnBuscarBairroProprietarioAtual_Click(object sender, EventArgs e)
        {
            BuscarBairro();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // This button opens the same make/model search as btnMarcaModelo.
            BuscarMarcaModelo();
        }

        private void btnOS_Click(object sender, EventArgs e)
        {
            BuscarDadosOS();
        }

        private void cmbObservacaoPadronizada_SelectedIndexChanged(object sender, EventArgs e)
        {
            AcrescentarObservacao();
        }

        #endregion
    }
}
