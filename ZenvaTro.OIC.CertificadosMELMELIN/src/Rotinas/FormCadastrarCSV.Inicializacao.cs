/*
 * Prepares and refreshes the inspection entry form. It attaches the inspection held in _inspecao,
 * its movement record and the separately kept GNV, claim, CITV and CI objects (_gnv, _sinistro,
 * _citv, _ci) to binding sources, and fills the lookup combo boxes. Later actions change _inspecao
 * through its own methods and then reset bindings so the controls show the new values: the BIN
 * lookup, plate or chassis correction, type change, service order copy and authorization search.
 * Status methods turn eligibility checks and vehicle validation results into labels, icons and the
 * visibility of the save button. BindingControles assigns the binding sources the other methods
 * refresh, so it has to run first.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormCadastrarCSV : ZenvaTro.OIC.Controles.Formularios.FormConfiguracao
    {
        #region Inicialização

        /// <summary>
        /// Wires each binding source in the list to the base form's completion and error handlers
        /// and binds the data objects. It then fills each combo box before setting its selection,
        /// since assigning a DataSource to a combo box selects its first item and would override an
        /// earlier selection.
        /// </summary>
        private void BindingControles()
        {
            var bss = new List<BindingSource> { bsInspecao, bsMovimentoCSV, bsSinistro, bsGNV, bsCilindros, bsComponentesGNV, bsVeiculo, bsCI };
            foreach (var bs in bss)
            {
                bs.BindingComplete += new BindingCompleteEventHandler(base.bs_BindingComplete);
                bs.DataError += new BindingManagerDataErrorEventHandler(base.bs_DataError);
            }

            // An empty address is replaced through SemEndereco before the inspection is bound, so
            // the bound controls show that state instead of a blank value.
            if (_inspecao.Endereco == string.Empty) _inspecao.SemEndereco();

            bsInspecao.DataSource = _inspecao;
            bsMovimentoCSV.DataSource = _inspecao.InspecaoMovelCSV;
            bsCITV.DataSource = _citv;
            bsSinistro.DataSource = _sinistro;
            bsGNV.DataSource = _gnv;
            bsCilindros.DataSource = _gnv.Cilindros;
            bsComponentesGNV.DataSource = _gnv.Componentes;
            bsCI.DataSource = _ci;

            // Linha is given before Medicao, and both come from the same inspection.
            medicoes1.Linha = _inspecao.InspecaoMovelCSV.Linha;
            medicoes1.Medicao = _inspecao;

            proprietario1.AtualizarProprietario(_inspecao);

            cmbCategoriaVeiculo.DataSource = Negocio.CategoriaVeiculo.BuscarTodos();
            cmbCategoriaVeiculo.ValueMember = "Nome";
            cmbTipoVeiculo.DataSource = Negocio.TipoVeiculo.BuscarTodos();
            cmbTipoVeiculo.ValueMember = "Nome";
            cmbEspecie.DataSource = Negocio.Especie.BuscarTodos();
            cmbEspecie.ValueMember = "Nome";
            cmbCor.DataSource = Negocio.Cor.BuscarTodos();
            cmbCor.ValueMember = "Nome";
            cmbCombustivel.DataSource = Negocio.Combustivel.BuscarTodos();
            cmbCombustivel.ValueMember = "Nome";
            cmbCarrocaria.DataSource = Negocio.Carrocaria.BuscarTodos();
            cmbCarrocaria.ValueMember = "Nome";
            // State entries with an empty Nome are dropped from the list; the vehicle combo
            // selects by Sigla.
            cmbUFVeiculo.DataSource = Negocio.UF.BuscarTodos().Where(u => u.Nome.Length > 0).ToList();
            cmbUFVeiculo.ValueMember = "Sigla";

            // Runs after the vehicle combo boxes are filled, because it selects items in them by
            // the vehicle's current values.
            InicializarControlesVeiculo();

            cmbObservacaoCSV.DataSource = Negocio.Observacao.BuscarTodos().ToList();
            cmbObservacaoCSV.ValueMember = "Titulo";

            // The enum helper's result is wrapped in a BindingSource so its Key/Value pairs can be
            // shown by Value and selected by Key.
            cmbTipoMonta.DataSource = new BindingSource(Negocio.Enums.Enums.TiposMontaDisponiveis(), null);
            cmbTipoMonta.DisplayMember = "Value";
            cmbTipoMonta.ValueMember = "Key";

            cmbUFOrigem.DataSource = Negocio.UF.BuscarTodos().Where(u => u.Nome.Length > 0).ToList();
            cmbUFOrigem.ValueMember = "Sigla";

            cmbChecklist.DataSource = Negocio.Checklist.BuscarTodos().ToList();
            cmbChecklist.DisplayMember = "Nome";
            cmbChecklist.ValueMember = "Codigo";
            // With no checklist, -1 is set as the selected value so no checklist appears chosen.
            cmbChecklist.SelectedValue = _inspecao.CheckList != null ? _inspecao.CheckList.Codigo : -1;
            
            // Claim fields are selected from the inspection's claim when one exists; otherwise
            // both combos are cleared explicitly to undo the automatic first-item selection.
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

            cmbTipoInspecao.DataSource = new BindingSource(Negocio.Enums.Enums.TiposCI(), null);
            cmbTipoInspecao.DisplayMember = "Value";
            cmbTipoInspecao.ValueMember = "Key";
            cmbEscopoAcreditacao.DataSource = Negocio.EscopoAcreditacao.BuscarTodosCI(true);
            cmbEscopoAcreditacao.ValueMember = "Nome";
            cmbInspetor.DataSource = Negocio.Usuario.ListarUsuarioPortalInspetor();
            cmbInspetor.DisplayMember = "Nome";
            cmbInspetor.ValueMember = "Codigo";
            cmbResponsavelTecnico.DataSource = Negocio.Usuario.ListarUsuarioPortalRT();
            cmbResponsavelTecnico.DisplayMember = "Nome";
            cmbResponsavelTecnico.ValueMember = "Codigo";
            cmbProcedimento.DataSource = Negocio.ProcedimentoInterno.BuscarTodos();
            cmbProcedimento.ValueMember = "Titulo";
            cmbObservacaoCI.DataSource = Negocio.Observacao.BuscarTodos().ToList();
            cmbObservacaoCI.ValueMember = "Titulo";
            cmbDocumentoReferencia.DataSource = Negocio.DocumentoReferencia.BuscarTodos();
            cmbDocumentoReferencia.ValueMember = "Titulo";
            
            // Inspection type, scope, inspector and technical manager come from the CI part when
            // it is present. A missing inspector or manager, or a missing CI, leaves the matching
            // combo at value -1 so nothing is picked.
            if (_inspecao.CI != null)
            {
                cmbTipoInspecao.SelectedValue = _inspecao.Tipo;
                cmbEscopoAcreditacao.SelectedItem = _inspecao.CI.EscopoAcreditacao;

                if (_inspecao.CI.Inspetor != null)
                    cmbInspetor.SelectedValue = _inspecao.CI.Inspetor.Codigo;
                else
                    cmbInspetor.SelectedValue = -1;

                if (_inspecao.CI.ResponsavelTecnico != null)
                    cmbResponsavelTecnico.SelectedValue = _inspecao.CI.ResponsavelTecnico.Codigo;
                else
                    cmbResponsavelTecnico.SelectedValue = -1;
            }
            else
            {
                cmbTipoInspecao.SelectedValue = -1;
                cmbEscopoAcreditacao.SelectedIndex = -1;
                cmbInspetor.SelectedValue = -1;
                cmbResponsavelTecnico.SelectedValue = -1;
            }

            // These three lists serve as pickers rather than bound fields, so they start with no
            // item selected.
            cmbObservacaoCI.SelectedItem = null;
            cmbProcedimento.SelectedItem = null;
            cmbDocumentoReferencia.SelectedItem = null;

            EscreveIdentificacao();

            // The check box reflects whether a CI exists, and MarcaCI is called afterwards so it
            // works from that checked state.
            chkCI.Checked = _inspecao.CI != null;
            MarcaCI();

            // Photos are only preloaded when the movement was issued with a reason. Each photo is
            // converted to bytes separately, so the CI list holds the rear image and the ANTT list
            // holds its own rear and front copies. Otherwise both photo controls start with empty
            // lists.
            var emissaoComMotivo = _movimento.Situacao == Negocio.Enums.SituacaoInspecaoMovel.EmitidoComMotivo;
            var fotosCI = new List<Negocio.InspecaoFoto>();
            var fotosANTT = new List<Negocio.InspecaoFoto>();

            if (emissaoComMotivo)
            {
                var fotoTraseiraCI = new Negocio.InspecaoFoto(Uteis.Imagem.ImageToBytes(_inspecao.InspecaoMovelCSV.FotoTraseira), Negocio.Enums.TipoFoto.Traseira);
                fotosCI.Add(fotoTraseiraCI);
                var fotoTraseiraANTT = new Negocio.InspecaoFoto(Uteis.Imagem.ImageToBytes(_inspecao.InspecaoMovelCSV.FotoTraseira), Negocio.Enums.TipoFoto.Traseira);
                var fotoDianteiraANTT = new Negocio.InspecaoFoto(Uteis.Imagem.ImageToBytes(_inspecao.InspecaoMovelCSV.FotoDianteira), Negocio.Enums.TipoFoto.Dianteira);
                fotosANTT.Add(fotoTraseiraANTT);
                fotosANTT.Add(fotoDianteiraANTT);
            }

            ucFotosCI.InicializaLocal(Negocio.Enums.Certificado.CI, _inspecao.Codigo, fotosCI, true);
            ucFotosANTT.InicializaLocal(Negocio.Enums.Certificado.ANTT, _inspecao.Codigo, fotosANTT, false);

        }

        /// <summary>
        /// Queries the prepaid balance and, when one is returned, builds the credit label inside
        /// RodaThreadControles. The quantity sets the text and the matrix balance is appended: 12
        /// credits and 3.5 give "Créditos UGC: 12 Saldo Matriz R$: 3.50", with the decimal
        /// separator taken from the current culture. With a null quantity, the matrix part is
        /// appended to whatever text the label already had. A null balance leaves the label
        /// untouched.
        /// </summary>
        private void VerificaCreditos()
        {
            var saldo = Negocio.InspecaoCSV.ObterSaldoPrePago();
            if (saldo != null)
            {
                RodaThreadControles(() =>
                {
                    var qtd = saldo.QuantidadeDisponivel;
                    if (qtd != null)
                    {
                        lblCreditos.Text = string.Format("Créditos UGC: {0}", qtd);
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

        /// <summary>
        /// Starts VerificaCreditos through Uteis.Paralelo.RodaEmThread instead of calling it
        /// inline.
        /// </summary>
        private void VerificaCreditosThread()
        {
            Uteis.Paralelo.RodaEmThread(VerificaCreditos, null);
        }

        /// <summary>
        /// Shows the plate when the movement is identified by plate, otherwise the chassis value.
        /// The plate text falls back to an empty string when the plate is empty or its Valor is
        /// null.
        /// </summary>
        private void EscreveIdentificacao()
        {
            var identificado = "";
            var placa = _inspecao.InspecaoMovelCSV.PlacaLogica;
            if (!string.IsNullOrEmpty(placa) && placa.Valor != null) identificado = placa.Valor;
            lblIdentificacao.Text = _inspecao.InspecaoMovelCSV.IdentificadoPorPlaca ? identificado : _inspecao.InspecaoMovelCSV.Chassi.Valor;
        }

        /// <summary>
        /// Rebinds the vehicle source to the inspection's current Veiculo, then selects each lookup
        /// combo by the vehicle's matching object. The combo boxes must already be filled for a
        /// match to be found.
        /// </summary>
        private void InicializarControlesVeiculo()
        {

            bsVeiculo.DataSource = _inspecao.Veiculo;
            bsVeiculo.ResetBindings(true);
            cmbTipoVeiculo.SelectedItem = _inspecao.Veiculo.Tipo;
            cmbEspecie.SelectedItem = _inspecao.Veiculo.Especie;
            cmbCor.SelectedItem = _inspecao.Veiculo.Cor;

            cmbCombustivel.SelectedItem = _inspecao.Veiculo.Combustivel;

            cmbCarrocaria.SelectedItem = _inspecao.Veiculo.Carrocaria;

            cmbUFVeiculo.SelectedItem = _inspecao.Veiculo.UF;

            cmbCategoriaVeiculo.SelectedItem = _inspecao.Veiculo.Categoria;
        }

        /// <summary>
        /// Marks fields whose data came from elsewhere. Integration data takes precedence and uses
        /// pale yellow, data from a previous RNC uses light green, and with neither flag the label
        /// is hidden and fields return to white. Each call recolors every listed group with the
        /// chosen color.
        /// </summary>
        private void MostraLegenda()
        {
            var cor = Color.White;

            lblInspecaoAnterior.Visible = false;
            if (_inspecao.CarregouIntegracao)
            {
                lblInspecaoAnterior.Visible = true;
                lblInspecaoAnterior.Text = "Dado outro sistema";
                cor = Color.FromArgb(255, 255, 192);
            }
            else if (_inspecao.CarregouAnterior)
            {
                lblInspecaoAnterior.Visible = true;
                lblInspecaoAnterior.Text = "Dado RNC anterior";
                cor = Color.LightGreen;
            }
            lblInspecaoAnterior.BackColor = cor;

            //Veículo
            ColoreCampos(grpVeiculo, cor);

            //OS
            ColoreCampos(grpOS, cor);

            //Proprietario
            ColoreCampos(grpProprietario, cor);

            //Dados GNV
            ColoreCampos(tbpGNV, cor);
            ColoreCampos(grpCAGN, cor);
            ColoreCampos(grpGNVInstalador, cor);
            ColoreCampos(grpCilindros, cor);

            //Dados Sinistro
            ColoreCampos(grpSinistro, cor);

        }

        /// <summary>
        /// When the parameter for integrating the service order at report issue is on, the number
        /// can't be typed and only the lookup button is offered; when it is off, the reverse.
        /// </summary>
        private void HabilitarIntegracaoOS()
        {
            txtOS.Enabled = !Negocio.Parametro.Instancia.IntegrarOSEmissaoLaudo;
            btnOS.Visible = Negocio.Parametro.Instancia.IntegrarOSEmissaoLaudo;
        }

        private void DesabilitaSalvar()
        {
            btnSalvarUGC.Visible = false;
        }

        private void HabilitaSalvar()
        {
            btnSalvarUGC.Visible = true;
        }

        private void AlertaMensagemIntegracao(string msg)
        {
            Controles.Dialogos.Dialogo.MostraAlerta(msg);
        }

        /// <summary>
        /// Only refreshes the inspection bindings, so values shown from the inspection are read
        /// again after the manufacturing year changes.
        /// </summary>
        private void AlteraAnoFabricacao()
        {
            bsInspecao.ResetBindings(false);
        }

        private void LimparValidacaoVeiculo()
        {
            lblNaoConformidade.Visible = false;
            lblValidacaoVeiculo.Visible = false;
        }

        /// <summary>
        /// Puts the label in its in-progress state with no icon and hides the earlier
        /// non-conformity result until ConcluirValidacaoVeiculo reports.
        /// </summary>
        private void IniciarValidacaoVeiculo()
        {
            lblValidacaoVeiculo.Visible = true;
            lblValidacaoVeiculo.Text = "Validando veículo (DENATRAN)";
            lblValidacaoVeiculo.Image = null;
            lblNaoConformidade.Visible = false;
        }

        /// <summary>
        /// Does nothing once _fechou is set. A non-null restricao means the query succeeded: true
        /// reports the vehicle as failed at another MELMELIN with an alert icon, and false reports
        /// it as without failure. Null means the query failed, so the given message, or a default
        /// text when it is empty, is shown with an alert icon and the non-conformity label is
        /// hidden.
        /// </summary>
        private void ConcluirValidacaoVeiculo(bool? restricao, string mensagem)
        {
            if (!_fechou)
            {
                RodaThreadControles(delegate { 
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
                        AlteraRotuloRequisito(lblValidacaoVeiculo, !string.IsNullOrEmpty(mensagem) ? mensagem : "Erro ao validar veículo", true, false);
                        AlteraIconeRequisito(lblValidacaoVeiculo, true); 
                        lblNaoConformidade.Visible = false;
                    }
                });
            }
        }

        /// <summary>
        /// Any of five conditions hides the save button: time exceeded, suspended, accreditation
        /// expired, RNC found, or an error validating RNC. Otherwise the button is shown only when
        /// TemRNC has a value; while TemRNC is null the button keeps its current visibility.
        /// </summary>
        private void MostraAlertas()
        {
            if (_inspecao == null || _inspecao.InspecaoMovelCSV == null) return;

            lblTempoRestante.Text = _inspecao.InspecaoMovelCSV.TempoRestante(Negocio.Enums.Certificado.ANTT);

            var suspenso = Negocio.Orgao.Instancia.Suspenso;
            var credenciamentoVencido = Negocio.Orgao.Instancia.CredenciamentoVencido;
            var tempoExcedido = _inspecao.InspecaoMovelCSV.TempoExcedido(Negocio.Enums.Certificado.ANTT);

            var rnc = _inspecao.TemRNC != null && _inspecao.TemRNC.Value;
            var erroValidarRNC = _inspecao.ErroValidarRNC;
            if (tempoExcedido || suspenso || credenciamentoVencido || rnc || erroValidarRNC)
            {
                DesabilitaSalvar();
            }
            else
            {
                // Reaching here with TemRNC set means it is false, since a true value would have
                // taken the branch above.
                if (_inspecao.TemRNC != null)
                {
                    HabilitaSalvar();
                }
            }

            // Each requirement label gets its text and icon from its own flag, and a true flag
            // selects the failing text and icon.
            AlteraRotuloRequisito(lblTempoExcedido, tempoExcedido ? "Tempo excedido para emissão" : "Tempo hábil para emissão", true, false);
            AlteraIconeRequisito(lblTempoExcedido, tempoExcedido);

            AlteraRotuloRequisito(lblMELMELINInativa, suspenso ? "MELMELIN inativa" : "MELMELIN ativa", true, false);
            AlteraIconeRequisito(lblMELMELINInativa, suspenso);

            AlteraRotuloRequisito(lblCredenciamentoVencido, credenciamentoVencido ? "Portaria da MELMELIN vencida" : "Portaria da MELMELIN vigente", true, false);
            AlteraIconeRequisito(lblCredenciamentoVencido, credenciamentoVencido);
        }

        private void ZoomFoto(string legenda, System.Drawing.Image imagem, bool redimensionar = false)
        {
            new Controles.Formularios.Util.FormImagem(legenda, imagem, redimensionar).ShowDialog();
        }

        /// <summary>
        /// The corrected plate is applied only after the dialog returns OK and the user confirms
        /// losing the vehicle data; Corrigir then refreshes the form. CorrigirChassi follows the
        /// same steps for the chassis.
        /// </summary>
        private void CorrigePlaca()
        {
            var f = new Controles.Formularios.Rotinas.FormCorrigirPlaca(_inspecao.InspecaoMovelCSV.PlacaLogica);
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (Controles.Dialogos.Dialogo.MostraPergunta("Os dados do veículo serão perdidos. Deseja continuar?"))
                {
                    _inspecao.CorrigePlaca(f.Placa);
                    Corrigir();
                }
            }
        }

        private void CorrigirChassi()
        {
            var f = new Controles.Formularios.Rotinas.FormCorrigirChassi(_inspecao.InspecaoMovelCSV.Chassi);
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (Controles.Dialogos.Dialogo.MostraPergunta("Os dados do veículo serão perdidos. Deseja continuar?"))
                {
                    _inspecao.CorrigeChassi(f.Chassi);
                    Corrigir();
                }
            }
        }

        /// <summary>
        /// Hides save first, then redraws identification, vehicle and type-specific bindings and
        /// field colors after _inspecao changed. Save stays hidden until something shows it again,
        /// such as MostraAlertas with no blocking condition and TemRNC set.
        /// </summary>
        private void Corrigir()
        {
            DesabilitaSalvar();
            EscreveIdentificacao();
            InicializarControlesVeiculo();
            InicializarControlesEspecificos();
            bsInspecao.ResetBindings(false);
            MostraLegenda();
        }

        /// <summary>
        /// Replaces the form's field and repoints its binding source when the inspection now holds
        /// a different GNV (compared by its Cilindros collection), claim, CITV or CI object. A null
        /// part keeps the form's existing object. The cylinder and component sources are reassigned
        /// every time because _gnv may have changed, and all sources are then reset.
        /// </summary>
        private void InicializarControlesEspecificos()
        {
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

            if (_inspecao.CITV != null && _inspecao.CITV != _citv)
            {
                _citv = _inspecao.CITV;
                bsCITV.DataSource = _citv;
            }

            // Replacing the CI also re-syncs the check box and calls MarcaCI, as BindingControles
            // does.
            if (_inspecao.CI != null && _inspecao.CI != _ci)
            {
                _ci = _inspecao.CI;
                bsCI.DataSource = _ci;
                bsCI.ResetBindings(false);
                chkCI.Checked = _inspecao.CI != null;
                MarcaCI();
            }

            bsGNV.ResetBindings(false);
            bsCilindros.DataSource = _gnv.Cilindros;
            bsCilindros.ResetBindings(false);
            bsComponentesGNV.DataSource = _gnv.Componentes;
            bsComponentesGNV.ResetBindings(false);
            bsSinistro.ResetBindings(false);
            bsCITV.ResetBindings(false);
        }

        /// <summary>
        /// Passed to SelecionaTipo as a callback; it informs the user only when the test tree's
        /// output has entries.
        /// </summary>
        private void AlertaDesmarcarNaoConformidades()
        {
            if (arvoreTeste1.Saida != null && arvoreTeste1.Saida.Count > 0)
            {
                Controles.Dialogos.Dialogo.MostraInformacao("As não-conformidades selecionadas foram desmarcadas!");
            }
        }

        private void SelecionaTipo(Negocio.Enums.TipoCSV tipo)
        {
            _inspecao.SelecionaTipo(tipo, AlertaDesmarcarNaoConformidades);
        }

        /// <summary>
        /// Ignored until _carregou is set, so radio changes during loading don't alter the type.
        /// The first checked radio button in this order decides the type.
        /// </summary>
        private void SelecionaTipoInspecao()
        {
            if (_carregou)
            {
                if (rbtGNVPeriodica.Checked)
                {
                    SelecionaTipo(Negocio.Enums.TipoCSV.GNVPeriodica);
                }
                else if (rbtModificacao.Checked)
                {
                    SelecionaTipo(Negocio.Enums.TipoCSV.Modificacao);
                }
                else if (rbtGNVInicial.Checked)
                {
                    SelecionaTipo(Negocio.Enums.TipoCSV.GNVInicial);
                }
                else if(rbtGNVRetirada.Checked)
                {
                    SelecionaTipo(Negocio.Enums.TipoCSV.GNVRetirada);
                }
                else if (rbtCITV.Checked)
                {
                    SelecionaTipo(Negocio.Enums.TipoCSV.CITV);
                }
                else if (rbtANTT.Checked)
                {
                    SelecionaTipo(Negocio.Enums.TipoCSV.ANTT);
                }
                else if (rbtSinistro.Checked)
                {
                    SelecionaTipo(Negocio.Enums.TipoCSV.Sinistro);
                }
                else if (rbtFabricacaoArtesanal.Checked)
                {
                    SelecionaTipo(Negocio.Enums.TipoCSV.FabricacaoArtesanal);
                }
                else if (rbtAcessibilidade.Checked)
                {
                    SelecionaTipo(Negocio.Enums.TipoCSV.Acessibilidade);
                }

                // Clears all three type-specific parts, then reattaches only the one matching the
                // new type from the form's kept object. Data typed earlier for GNV, claim or CITV
                // therefore returns when switching back to that type. For example, when EGNV
                // holds, GNV gets _gnv while Sinistro and CITV stay null.
                _inspecao.GNV = null;
                _inspecao.Sinistro = null;
                _inspecao.CITV = null;

                if (_inspecao.EGNV)
                {
                    if (_inspecao.GNV == null)
                    {
                        _inspecao.GNV = _gnv;
                    }
                }
                else if (_inspecao.ESinistro)
                {
                    if (_inspecao.Sinistro == null)
                    {
                        _inspecao.Sinistro = _sinistro;
                    }
                }
                else if (_inspecao.Csvgnvcitv)
                {
                    if (_inspecao.CITV == null)
                    {
                        _inspecao.CITV = _citv;
                    }
                }

                bsInspecao.ResetBindings(false);

            }

            // The authorization panel's visibility comes from a per-type lookup and is updated
            // even before the form has finished loading.
            pnlAutorizacao.Visible = Negocio.Enums.Enums.TiposCSVRequerAutorizacao()[_inspecao.Tipo];

        }

        /// <summary>
        /// Requires a chosen type and a plate or chassis, alerting on the first one missing.
        /// Bindings refresh only when the report dialog returned a selected authorization.
        /// </summary>
        private void BuscaAutorizacao()
        {
            if (_inspecao.Tipo == Negocio.Enums.TipoCSV.Selecione)
            {
                Controles.Dialogos.Dialogo.MostraAlerta("Selecione o tipo de inspeção!");
            }
            else if (string.IsNullOrEmpty(_inspecao.InspecaoMovelCSV.PlacaLogica) && string.IsNullOrEmpty(_inspecao.InspecaoMovelCSV.Chassi))
            {
                Controles.Dialogos.Dialogo.MostraAlerta("Veículo não identificado!");
            }
            else
            {
                var f = new Relatorios.FormRelatorioAutorizacao(_inspecao, _ci);
                f.ShowDialog();
                if (f.AutorizacaoSelecionada != null)
                {
                    bsInspecao.ResetBindings(false);
                    bsCI.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Runs inside ExecutaMetodo with a progress message. After BuscarBIN, vehicle and
        /// type-specific bindings are rebuilt and measurements are pointed at the inspection again.
        /// Focus then moves to the species combo, and field colors are redrawn for the new source
        /// flags.
        /// </summary>
        private void BuscarBIN()
        {
            ExecutaMetodo("Consultando dados do veículo na BIN", delegate
            {
                _inspecao.BuscarBIN();

                InicializarControlesVeiculo();

                InicializarControlesEspecificos();

                bsInspecao.ResetBindings(false);

                medicoes1.Medicao = _inspecao;

                ActiveControl = cmbEspecie;
                cmbEspecie.Focus();

                MostraLegenda();


            });
        }

        /// <summary>
        /// A null original vehicle means the BIN query hasn't run. The comparison dialog gets the
        /// original, previous and current vehicle, and vehicle controls are reinitialized
        /// afterwards so they show the current Veiculo.
        /// </summary>
        private void ConsultarDadosOriginais()
        {
            if (_inspecao.VeiculoOriginal == null)
            {
                Controles.Dialogos.Dialogo.MostraAlerta("A consulta na BIN não foi realizada!");
            }
            else
            {
                var ff = new FormCadastrarCSVVeiculo(_inspecao.VeiculoOriginal, _inspecao.VeiculoAnterior, _inspecao.Veiculo);
                ff.ShowDialog();
                InicializarControlesVeiculo();
            }
        }

        /// <summary>
        /// Needs a plate or a chassis. When a chassis exists the plate is set to null, so orders
        /// are searched by chassis alone; with both plate and chassis filled, only the chassis is
        /// used.
        /// </summary>
        private void BuscarDadosOS()
        {
            if (!string.IsNullOrEmpty(_inspecao.InspecaoMovelCSV.PlacaLogica) || !string.IsNullOrEmpty(_inspecao.InspecaoMovelCSV.Chassi))
            {
                List<Negocio.OrdemServico> dados = null;
                var placa = _inspecao.InspecaoMovelCSV.PlacaLogica;
                var chassi = _inspecao.InspecaoMovelCSV.Chassi;
                if (!string.IsNullOrEmpty(chassi)) placa = null;

                ExecutaMetodo("Consultando ordens de serviço do veículo", delegate
                {
                    // dados is read after ExecutaMetodo returns; if it was not set here it stays
                    // null and counts as no orders.
                    dados = Negocio.OrdemServico.ListarOrdemServicoVeiculo(placa, chassi);
                });

                Negocio.OrdemServico ordemServico = null;

                //se estiver habilitado a opção de integração e não retornar os dados da OS, abrir tela de cadastro
                if (Negocio.Parametro.Instancia.PagarOSAposEmissaoLaudo && (dados == null || !dados.Any()))
                {
                    var os = new Controles.Formularios.Rotinas.FormNovaOS(placa, chassi);
                    os.ShowDialog();
                    if (os.DialogResult == DialogResult.OK)
                    {
                        ordemServico = os.Saida;
                    }
                }
                else
                {
                    // Otherwise the list dialog opens with whatever was found, which can be an
                    // empty list when the pay-after-issue parameter is off.
                    var os = new Controles.Formularios.Consultas.FormOrdemServico(dados, placa, chassi, Negocio.Enums.Certificado.ANTT);
                    os.ShowDialog();
                    if (os.DialogResult == DialogResult.OK)
                    {
                        ordemServico = os.Saida;
                    }
                }

                // A chosen order is copied into the inspection and the owner control is refreshed
                // from it. Focus moves to txtNF whether or not an order was chosen.
                if (ordemServico != null)
                {
                    _inspecao.CopiarOrdemServico(ordemServico);
                    bsInspecao.ResetBindings(false);
                    proprietario1.AtualizarProprietario(_inspecao);
                }
                ActiveControl = txtNF;
            }
            else
            {
                Controles.Dialogos.Dialogo.MostraAlerta("Veículo não identificado por placa ou chassi!");
            }
        }

        /// <summary>
        /// Acts only after loading and with an observation selected. The text is appended through
        /// the inspection, then the caret moves to the end of the text box and scrolls there so the
        /// appended text is visible.
        /// </summary>
        private void AcrescentarObservacaoCSV()
        {
            if (_carregou && cmbObservacaoCSV.SelectedItem != null)
            {
                _inspecao.AcrescentaObservacao((Negocio.Observacao)cmbObservacaoCSV.SelectedItem);
                bsInspecao.ResetBindings(false);
                ActiveControl = txtObservacaoCSV;
                txtObservacaoCSV.Select(txtObservacaoCSV.Text.Length, 0);
                txtObservacaoCSV.ScrollToCaret();
            }
        }

        /// <summary>
        /// Copies the CI observation into the inspection through its own method and refreshes the
        /// bindings to show it.
        /// </summary>
        private void CopiarObservacaoCI()
        {
            _inspecao.CopiarObservacaoCI();
            bsInspecao.ResetBindings(false);
        }
        #endregion
    }
}
