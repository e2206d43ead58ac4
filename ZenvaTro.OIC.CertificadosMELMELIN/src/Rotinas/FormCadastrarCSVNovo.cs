/*
 * Edits one CSV inspection on a form: either a new one built from a mobile inspection record, or
 * an already issued one loaded by its number. On load, Inicializa builds the inspection and its
 * GNV, sinistro, CI and CITV objects, then binds them and a set of lookup combos to the controls
 * through BindingSources. It then fills the photo panels, starts the alerts timer and fetches the
 * prepaid credit balance on a worker thread. The form keeps its own GNV, sinistro, CI and CITV
 * objects as fallbacks. SelecionaEscopos attaches one of them to the inspection according to the
 * selected scopes, and InicializarControlesEspecificos rebinds whenever the inspection holds
 * different instances. MostraAlertas shows or hides the UGC save button by the emission time
 * limit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Negocio = ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Controles.Componentes.DadosEspecificos;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Util;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormCadastrarCSVNovo : FormConfiguracao
    {
        /// <summary>
        /// Created through RodaThreadControles in ConfigurarAutoCompletar, over six of the form's
        /// tabs.
        /// </summary>
        private AutoCompletar _autoCompletar;
        private Controles.Web.BrowserControl _browserControl;
        /// <summary>
        /// Set to true only at the end of Inicializa, after binding, photos and theme are in place.
        /// </summary>
        private bool _carregou;
        /// <summary>
        /// True only when InicializaObjeto built the inspection from the mobile record; it gates
        /// the reset of measurements for maintenance inspections.
        /// </summary>
        private bool _novo;
        private bool estaConsultando;
        private InspecaoCSVSerpro _inspecao;
        private InspecaoMovelCSV _inspecaoMovel;
        /// <summary>
        /// These four are never null after InicializaObjeto, so their binding sources always have
        /// an object even while the matching inspection property is null.
        /// </summary>
        private InspecaoCSVSerproCI _ci;
        private InspecaoCITV _citv;
        private InspecaoVeiculoGNV _gnv;
        private InspecaoSinistro _sinistro;
        private TabPage _ultimaTabVisitada;
        /// <summary>
        /// Scope codes last used to rebuild the specific data grid; SelecionaEscopos compares them
        /// as a set, so a change in order alone does not reload.
        /// </summary>
        private List<int> _codigosEscopos;
        /// <summary>
        /// Upper-case text last written into the CI modification field by SelecionaEscopos; while
        /// the box still shows it, the field counts as untouched and may be overwritten.
        /// </summary>
        private string _modificacaoPreenchimentoAnterior;

        /// <summary>
        /// Leaves _inspecao null, which makes InicializaObjeto create a new CSV from this mobile
        /// record and mark it as new.
        /// </summary>
        public FormCadastrarCSVNovo(InspecaoMovelCSV inspecaoMovel)
        {
            InitializeComponent();
            _inspecaoMovel = inspecaoMovel;
        }

        /// <summary>
        /// Edição de um CSV já emitido, aberta pela consulta: só se envia de novo pelo botão do
        /// UGC.
        /// </summary>
        public FormCadastrarCSVNovo(string numeroCSV)
        {
            InitializeComponent();
            _inspecao = new InspecaoCSVSerpro(numeroCSV);
            _inspecao.Edicao = true;
            // The mobile record is taken from the loaded inspection, so later code that reads
            // _inspecaoMovel sees the same record that the inspection points to.
            _inspecaoMovel = _inspecao.InspecaoMovelCSV;
            btnSalvarLocalmente.Visible = false;
            lblTitulo.Text = string.Format("4 - Edição de CSV nº {0}", _inspecao.NumeroCSV);
        }

        #region Eventos

        private void FormCadastrarCSVNovo_Load(object sender, EventArgs e)
        {
            // Everything below relies on Inicializa having bound the controls first.
            Inicializa();
            ActiveControl = btnConsultarBIN;
            rptViewerGnv.RefreshReport();
            rptViewerCITV.RefreshReport();
            rptANTT.RefreshReport();
            rptViewerCI.RefreshReport();
        }

        /// <summary>
        /// O timer dos alertas para antes de os visualizadores serem fechados.
        /// </summary>
        private void FormCadastrarCSVNovo_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerAlertas.Stop();
            Viewer.Close(rptViewerCI);
            Viewer.Close(rptViewerCITV);
            Viewer.Close(rptViewerGnv);
            Viewer.Close(rptANTT);
        }

        #endregion

        #region Inicializa

        /// <summary>
        /// InicializaObjeto cria a inspeção e os registros ligados a ela antes de BindingControles
        /// ligá-los aos controles.
        /// </summary>
        private void Inicializa()
        {
            // Blanked here and filled later by VerificaCreditos; it stays blank if no balance
            // comes back.
            lblCreditos.Text = string.Empty;
            timerAlertas.Start();
            InicializaObjeto();
            BindingControles();
            DesabilitaSalvar();
            ConfigurarAutoCompletar();
            // The photos come from _inspecao, which exists only after InicializaObjeto, even on
            // the new-record path.
            pctDianteiraCSV.Image = _inspecao.InspecaoMovelCSV.FotoDianteira;
            pctTraseiraCSV.Image = _inspecao.InspecaoMovelCSV.FotoTraseira;
            pctPanoramicaCSV.Image = _inspecao.InspecaoMovelCSV.FotoPanoramica;
            _carregou = true;
            Icon = Tema.Instancia.Icone;
            btnSalvarLocalmente.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnSalvarUGC.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            // These steps run after _carregou is set. The credit query goes to a worker thread, so
            // the form finishes loading without waiting for it.
            PosicionarCampoMascara(this);
            HabilitarIntegracaoOS();
            VerificaCreditosThread();
        }

        private void ConfigurarAutoCompletar()
        {
            // Uses the same RodaThreadControles helper that VerificaCreditos uses to touch
            // controls from its worker thread.
            RodaThreadControles(() =>
            {
                // These tabs are given to AutoCompletar with an empty second list.
                var abas = new ArrayList { tabDadosAtuais, tbpProprietario, tbpCI, tbpGNV, tbpSinistro, tbpMedicao };
                _autoCompletar = new AutoCompletar(abas, new ArrayList());
            });
        }

        /// <summary>
        /// Sem inspeção (aberta da lista de pendentes), cria o CSV da inspeção da linha. GNV,
        /// sinistro, CI e CITV têm sempre um objeto, para os controles nunca ficarem sem fonte.
        /// </summary>
        private void InicializaObjeto()
        {
            // Null only on the constructor that takes a mobile inspection; the constructor that
            // takes a number has already loaded one.
            if (_inspecao == null)
            {
                // The mobile record is loaded before the CSV inspection is built from it.
                _inspecaoMovel.CarregaObjeto();
                _inspecao = new InspecaoCSVSerpro(_inspecaoMovel);
                _novo = true;
            }

            // The fallbacks are not attached back to _inspecao here. For example, with
            // _inspecao.GNV null, _gnv becomes a new empty object but _inspecao.GNV stays null
            // until SelecionaEscopos attaches it.
            _gnv = _inspecao.GNV ?? new InspecaoVeiculoGNV();
            _sinistro = _inspecao.Sinistro ?? new InspecaoSinistro();
            // A fallback CI is built with the inspection date.
            _ci = _inspecao.CI ?? new InspecaoCSVSerproCI(_inspecao.DataInspecao);
            _citv = _inspecao.CITV ?? new InspecaoCITV();

            // Em manutenção, as medições e o CI anteriores não são reaproveitados.
            if (_novo && _inspecaoMovel.Situacao == SituacaoInspecaoMovel.Manutencao)
            {
                _inspecao.Opacidade = null;
                _inspecao.AnaliseGasesCL = null;
                _inspecao.AnaliseGasesGNV = null;
                _inspecao.CI = null;
                _inspecao.LinhaMecanizada = null;
                _inspecao.FrenagemMotocicleta = null;
            }

            // These callbacks let the inspection show integration alerts and refresh the bindings
            // through the form.
            _inspecao.MensagemIntegracao = AlertaMensagemIntegracao;
            _inspecao.MetodoAnoFabricacaoInterface = AlteraAnoFabricacao;
        }

        #endregion

        private void BindingControles()
        {
            // The same two handlers are attached to each of these eight sources every time this
            // method runs.
            var bindingSources = new List<BindingSource> { bsInspecao, bsInspecaoMovelCSV, bsSinistro, bsGNV, bsCilindros, bsComponentesGNV, bsVeiculo, bsCI };
            foreach (var bindingSource in bindingSources)
            {
                bindingSource.BindingComplete += bs_BindingComplete;
                bindingSource.DataError += bs_DataError;
            }

            // An empty address is replaced through SemEndereco before the inspection is bound, so
            // the bound controls show the replaced value.
            if (_inspecao.Endereco == string.Empty)
                _inspecao.SemEndereco();
            errorProvider1.Clear();

            dadosEspecificos.AlterarHeader("Campo", "Valor");

            // Plate and chassi are copied in as plain text rather than bound;
            // CorrigirInspecaoMovel reads them back and validates them.
            txtChassiInspecaoMovel.Text = _inspecao.InspecaoMovelCSV.Chassi;

            txtPlacaInspecaoMovel.Text = _inspecao.InspecaoMovelCSV.PlacaLogica;

            bsInspecao.DataSource = _inspecao;

            bsInspecaoMovelCSV.DataSource = _inspecao.InspecaoMovelCSV;

            bsCITV.DataSource = _citv;

            bsSinistro.DataSource = _sinistro;

            bsGNV.DataSource = _gnv;

            // The cylinder and component lists are bound apart from bsGNV, so whenever _gnv
            // changes these two sources must be reassigned as well.
            bsCilindros.DataSource = _gnv.Cilindros;

            bsComponentesGNV.DataSource = _gnv.Componentes;

            bsCI.DataSource = _ci;

            // Linha is set before Medicao on the measurements control.
            medicoes1.Linha = _inspecao.InspecaoMovelCSV.Linha;
            medicoes1.Medicao = _inspecao;

            proprietario1.AtualizarProprietario(_inspecao);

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
            // Runs after the vehicle combos have their data sources, so setting SelectedItem can
            // find the vehicle's values.
            InicializarControlesVeiculo();

            // States whose name is empty are left out; cmbUFOrigem below filters the same way by
            // name length.
            cmbUFVeiculo.DataSource = UF.BuscarTodos().Where(x => x.Nome != string.Empty).ToList();
            cmbUFVeiculo.ValueMember = "Sigla";
            if (_inspecao.Veiculo != null)
                cmbUFVeiculo.SelectedItem = _inspecao.Veiculo.UF;
            
            var observacoesCsv = Observacao.BuscarTodos().ToList();
            cmbObservacaoCSV.DataSource = observacoesCsv;
            cmbObservacaoCSV.ValueMember = "Titulo";

            cmbTipoMonta.DataSource = new BindingSource(Enums.TiposMontaDisponiveis(), null);
            cmbTipoMonta.DisplayMember = "Value";
            cmbTipoMonta.ValueMember = "Key";

            cmbUFOrigem.DataSource = UF.BuscarTodos().Where(u => u.Nome.Length > 0).ToList();
            cmbUFOrigem.ValueMember = "Sigla";

            // This list holds only the checklist whose code equals the CSV checklist parameter;
            // with no checklist on the inspection, -1 is selected.
            cmbChecklist.DataSource = Negocio.Checklist.BuscarTodos().Where(x => x.Codigo == Negocio.Parametro.Instancia.ChecklistCSVNovo).ToList();
            cmbChecklist.DisplayMember = "Nome";
            cmbChecklist.ValueMember = "Codigo";
            cmbChecklist.SelectedValue = _inspecao.CheckList != null ? _inspecao.CheckList.Codigo : -1;

            cmbChecklistCI.DataSource = Negocio.Checklist.BuscarTodos().ToList();
            cmbChecklistCI.DisplayMember = "Nome";
            cmbChecklistCI.ValueMember = "Codigo";
            cmbChecklistCI.SelectedIndex = -1;

            // Monta and origin state are selected only when the inspection has a sinistro;
            // otherwise both combos are left empty.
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

            cmbTipoInspecao.DataSource = new BindingSource(Enums.TiposCI(), null);
            cmbTipoInspecao.DisplayMember = "Value";
            cmbTipoInspecao.ValueMember = "Key";

            cmbEscopoAcreditacao.DataSource = EscopoAcreditacao.BuscarTodosCI();
            cmbEscopoAcreditacao.ValueMember = "Nome";

            cmbInspetor.DataSource = Negocio.Usuario.ListarUsuarioPortalInspetor();
            cmbInspetor.DisplayMember = "Nome";
            cmbInspetor.ValueMember = "CodUGC";

            cbxInspetorPortal.DataSource = Negocio.Usuario.ListarUsuarioPortalInspetor().ToList();
            cbxInspetorPortal.DisplayMember = "Nome";
            cbxInspetorPortal.ValueMember = "Codigo";

            cbxResponsavelPortal.DataSource = Negocio.Usuario.ListarUsuarioPortalRT().ToList();
            cbxResponsavelPortal.DisplayMember = "Nome";
            cbxResponsavelPortal.ValueMember = "Codigo";

            cmbResponsavelTecnico.DataSource = Negocio.Usuario.ListarUsuarioPortalRT();
            cmbResponsavelTecnico.DisplayMember = "Nome";
            cmbResponsavelTecnico.ValueMember = "Codigo";

            cmbProcedimento.DataSource = ProcedimentoInterno.BuscarTodos();
            cmbProcedimento.ValueMember = "Titulo";

            cmbObservacaoCI.DataSource = Negocio.Observacao.BuscarTodos().ToList();
            cmbObservacaoCI.ValueMember = "Titulo";


            cmbDocumentoReferencia.DataSource = Negocio.DocumentoReferencia.BuscarTodos();
            cmbDocumentoReferencia.ValueMember = "Titulo";

            if (_inspecao.CI != null)
            {
                cmbChecklistCI.SelectedValue = _inspecao.CI.Checklist != null ? _inspecao.CI.Checklist.Codigo : -1;
                // The CI takes its full checklist item list from the test tree.
                _inspecao.CI.TodosItensChecklist = arvoreTestesCI.SaidaTodos;
                cmbTipoInspecao.SelectedValue = _inspecao.CI.TipoCI;
                cmbEscopoAcreditacao.SelectedItem = _inspecao.CI.EscopoAcreditacao;

                // The inspector combo is keyed by CodUGC, so an inspector is selected only when
                // that code has a value; the technical responsible combo is keyed by Codigo.
                if (_inspecao.CI.Inspetor != null && _inspecao.CI.Inspetor.CodUGC.HasValue)
                    cmbInspetor.SelectedValue = _inspecao.CI.Inspetor.CodUGC;
                else
                    cmbInspetor.SelectedItem = -1;

                if (_inspecao.CI.ResponsavelTecnico != null)
                    cmbResponsavelTecnico.SelectedValue = _inspecao.CI.ResponsavelTecnico.Codigo;
                else
                    cmbResponsavelTecnico.SelectedItem = -1;
            }
            else
            {
                cmbTipoInspecao.SelectedValue = -1;
                cmbEscopoAcreditacao.SelectedIndex = -1;
                cmbInspetor.SelectedValue = -1;
                cmbResponsavelTecnico.SelectedValue = -1;
            }

            if (_inspecao.InspetorCSV != null)
                cbxInspetorPortal.SelectedValue = _inspecao.InspetorCSV.Codigo;
            else
                cbxInspetorPortal.SelectedValue = -1;

            if (_inspecao.ResponsavelTecnicoCSV != null)
                cbxResponsavelPortal.SelectedValue = _inspecao.ResponsavelTecnicoCSV.Codigo;
            else
                cbxResponsavelPortal.SelectedValue = -1;

            // These three combos start with no selection, whatever their lists hold.
            cmbObservacaoCI.SelectedItem = null;
            cmbProcedimento.SelectedItem = null;
            cmbDocumentoReferencia.SelectedItem = null;

            // The CI checkbox mirrors whether the inspection has a CI, and MarcaCI runs after it
            // is set.
            chkCI.Checked = _inspecao.CI != null;
            MarcaCI();

            var inspecaoVistoriada = _inspecaoMovel.Situacao == SituacaoInspecaoMovel.Vistoriada;
            var fotoDimencionadas = new List<InspecaoFoto>();
            var fotoMovel = new List<InspecaoFoto>();

            // Photo lists for the CI and ANTT panels are built only for vistoriada inspections;
            // otherwise both stay empty.
            if (inspecaoVistoriada)
            {
                var textoTarja = string.Format("Local: {0} \t OIA-SV: {1}", Orgao.Instancia.NomeFantasia,
                    Orgao.Instancia.NumeroOIASV.ToString().PadLeft(4, '0'));

                // Imagem.Recortar is given the full width and the height less 60 pixels (a 640x480
                // photo gives 640x420). The result is stamped with the place name, the OIA-SV
                // number padded to four digits (12 gives "0012") and the acquisition time.
                var imageFotoTraseira = Imagem.Recortar(_inspecao.InspecaoMovelCSV.FotoTraseira, _inspecao.InspecaoMovelCSV.FotoTraseira.Width, _inspecao.InspecaoMovelCSV.FotoTraseira.Height - 60);
                imageFotoTraseira = Imagem.ColocarTarjaDentroFoto(imageFotoTraseira, new List<string> { textoTarja, _inspecao.InspecaoMovelCSV.DataHoraAquisicaoLocal.ToString("dd/MM/yyyy HH:mm:ss") },
                       imageFotoTraseira.Width, imageFotoTraseira.Height, Parametro.Instancia.CorTarja);

                var foto = new InspecaoFoto(Imagem.ImageToBytes(imageFotoTraseira), TipoFoto.Traseira);
                fotoDimencionadas.Add(foto);

                // The CSV panel gets the uncropped rear and front photos, not the stamped one.
                var fotoDimencionadas1 = new InspecaoFoto(Imagem.ImageToBytes(_inspecao.InspecaoMovelCSV.FotoTraseira), TipoFoto.Traseira);
                var fotoMovel1 = new InspecaoFoto(Imagem.ImageToBytes(_inspecao.InspecaoMovelCSV.FotoDianteira), TipoFoto.Dianteira);

                fotoMovel.Add(fotoDimencionadas1);
                fotoMovel.Add(fotoMovel1);
            }

            // For a vistoriada inspection with a CI, the CI photos come from UGC; otherwise the
            // local panel gets the stamped rear photo list, which is empty when the inspection is
            // not vistoriada.
            if (inspecaoVistoriada && _inspecao.CI != null)
                ucFotosCI.InicializaUGC(Certificado.CI, _inspecao.CI.Fotos, _inspecao.CodigoInspecaoUGC, true);
            else
                ucFotosCI.InicializaLocal(Certificado.CI, _inspecao.Codigo, fotoDimencionadas, true);

            // If the local path gave no photos but the CI has some, the panel is loaded from UGC
            // instead.
            if (ucFotosCI.GetFotos().Count == 0 && _inspecao.CI != null)
                if (_inspecao.CI.Fotos.Count > 0)
                    ucFotosCI.InicializaUGC(Certificado.CI, _inspecao.CI.Fotos, _inspecao.CodigoInspecaoUGC, true);

            ucFotosANTT.InicializaLocal(Certificado.CSV, _inspecao.Codigo, fotoMovel, false);

            listaEscopos.PopulaEscopos(_inspecao.Escopos);

            medicoes1.SetLinhaMecanizada(true);

            if (_inspecao.Prossiga)
            {
                // Inside this branch Prossiga is true, so the label gets the "possible" text with
                // the non-error icon.
                AlteraRotuloRequisito(lblCSVPossivel, _inspecao.Prossiga ? "É possível emitir o CSV" : "Não é possível emitir o CSV", true, false);
                AlteraIconeRequisito(lblCSVPossivel, !_inspecao.Prossiga);
                lblCSVPossivel.Visible = true;
            }

            dadosEspecificos.BloquearInsercaoExclusao();

            // Fills the specific data grid from the scopes just populated, before the measurements
            // control gets its identifier.
            CarregaValoresDadosEspecificos();
            // The measurements control gets the plate when the vehicle is identified by plate, and
            // the chassi otherwise.
            medicoes1.Placa = _inspecao.InspecaoMovelCSV.IdentificadoPorPlaca ? _inspecao.InspecaoMovelCSV.Placa.Valor : _inspecao.InspecaoMovelCSV.Chassi.Valor;
        }

        private void VerificaCreditos()
        {
            // Runs on the worker thread started by VerificaCreditosThread; only the label updates
            // go through RodaThreadControles. A null balance leaves the label untouched.
            var saldo = InspecaoCSVSerpro.ObterSaldoPrePago();

            if (saldo != null)
                RodaThreadControles(
                    () =>
                    {
                        if (saldo.QuantidadeDisponivel.HasValue)
                        {
                            lblCreditos.Text = string.Format("Créditos UGC: {0}", saldo.QuantidadeDisponivel);
                            lblCreditos.Visible = true;
                        }

                        if (saldo.SaldoMatriz.HasValue)
                        {
                            // Appended to any count text already set. For example, 15 credits and
                            // a balance of 42.5 give "Créditos UGC: 15 Saldo Matriz R$: 42.50".
                            // With only a balance, the text starts with a space, because
                            // Inicializa blanked the label.
                            lblCreditos.Text += string.Format(" Saldo Matriz R$: {0:0.00}", saldo.SaldoMatriz);
                            lblCreditos.Visible = true;
                        }
                    });
        }

        private void VerificaCreditosThread()
        {
            Paralelo.RodaEmThread(VerificaCreditos);
        }

        private void InicializarControlesVeiculo()
        {
            bsVeiculo.DataSource = _inspecao.Veiculo;

            // ResetBindings(true) makes the controls reread the vehicle's structure as well as its
            // values before the combos are selected.
            bsVeiculo.ResetBindings(true);

            cmbTipoVeiculo.SelectedItem = _inspecao.Veiculo.Tipo;
            cmbEspecie.SelectedItem = _inspecao.Veiculo.Especie;
            cmbCor.SelectedItem = _inspecao.Veiculo.Cor;
            cmbCombustivel.SelectedItem = _inspecao.Veiculo.Combustivel;
            cmbCarrocaria.SelectedItem = _inspecao.Veiculo.Carrocaria;
            cmbMunicipioVeiculo.SelectedItem = _inspecao.Veiculo.Municipio;
            cmbCategoriaVeiculo.SelectedItem = _inspecao.Veiculo.Categoria;
        }

        /// <summary>
        /// Integration data takes precedence over data from the previous RNC. With neither, white
        /// is applied to every group, which also clears colors from an earlier call.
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
            ColoreCampos(grpVeiculo, cor);
            ColoreCampos(grpOS, cor);
            ColoreCampos(grpProprietario, cor);
            ColoreCampos(tbpGNV, cor);
            ColoreCampos(grpCAGN, cor);
            ColoreCampos(grpGNVInstalador, cor);
            ColoreCampos(grpCilindros, cor);
            ColoreCampos(grpSinistro, cor);
        }

        private void HabilitarIntegracaoOS()
        {
            // With OS integration on, the OS number cannot be typed and is obtained through the OS
            // button instead.
            txtOS.Enabled = !Parametro.Instancia.IntegrarOSEmissaoLaudo;
            btnOS.Visible = Parametro.Instancia.IntegrarOSEmissaoLaudo;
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
            Dialogo.MostraAlerta(msg);
        }

        /// <summary>
        /// ResetBindings refreshes every control bound to the inspection. The masked CPF and CNPJ
        /// texts are saved and restored around it so that what was typed survives the refresh.
        /// </summary>
        private void AlteraAnoFabricacao()
        {
            var cpf = mskCPF.Text;
            var cnpj = mskCNPJ.Text;
            bsInspecao.ResetBindings(false);
            mskCPF.Text = cpf;
            mskCNPJ.Text = cnpj;
        }

        private void MostraAlertas()
        {
            // Returns before initialisation has built the inspection or its mobile record.
            if (_inspecao == null || _inspecao.InspecaoMovelCSV == null)
                return;

            lblTempoRestante.Text =
                _inspecao.InspecaoMovelCSV.TempoRestante(Certificado.CSV);

            bool tempoCSVExcedido = _inspecao.InspecaoMovelCSV.TempoExcedido(Certificado.CSV);

            // Past the CSV emission time, the UGC save button is hidden; otherwise it is shown
            // again.
            if (tempoCSVExcedido)
            {
                DesabilitaSalvar();

            }
            else
            {
                HabilitaSalvar();
            }

            AlteraRotuloRequisito(lblTempoExcedido, tempoCSVExcedido ? "Tempo excedido para emissão" : "Tempo hábil para emissão", true, false);
            AlteraIconeRequisito(lblTempoExcedido, tempoCSVExcedido);
        }

        private void ZoomFoto(string legenda, Image imagem, bool redimensionar = false)
        {
            new FormImagem(legenda, imagem, redimensionar: redimensionar).ShowDialog();
        }

        private void CorrigirInspecaoMovel()
        {
            // Errors are cleared first, so only the current plate and chassi problems remain
            // flagged.
            errorProvider1.Clear();

            // An empty plate is allowed and clears the plate through CorrigePlaca(null, false). A
            // non-empty invalid plate is only flagged and leaves the record unchanged.
            if (!UGC.Comum.Negocio.Dominio.NumeroPlaca.Validar(txtPlacaInspecaoMovel.Text) && !string.IsNullOrEmpty(txtPlacaInspecaoMovel.Text))
                errorProvider1.SetError(txtPlacaInspecaoMovel, "É necessário informar uma placa valida.");
            else if (!string.IsNullOrEmpty(txtPlacaInspecaoMovel.Text))
                _inspecao.InspecaoMovelCSV.CorrigePlaca(txtPlacaInspecaoMovel.Text, true);
            else
                _inspecao.InspecaoMovelCSV.CorrigePlaca((string)null, false);

            // The chassi is always validated; on failure the record keeps its old chassi.
            if (!UGC.Comum.Negocio.Dominio.NumeroChassi.Validar(txtChassiInspecaoMovel.Text))
                errorProvider1.SetError(txtChassiInspecaoMovel, "É necessário informar uma chassi valida.");
            else
                _inspecao.InspecaoMovelCSV.CorrigeChassi(txtChassiInspecaoMovel.Text);
        }

        private void InicializarControlesEspecificos()
        {
            // GNV is compared by its cylinder list rather than by the object; the other three are
            // compared by object.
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
            if (_inspecao.CI != null && _inspecao.CI != _ci)
            {
                _ci = _inspecao.CI;
                bsCI.DataSource = _ci;
                bsCI.ResetBindings(false);
                // Inside this branch the CI is not null, so the checkbox ends up checked before
                // MarcaCI runs.
                chkCI.Checked = _inspecao.CI != null;
                MarcaCI();
            }
            // The resets below run on every call, and the cylinder and component sources are
            // reassigned from the current _gnv.
            bsGNV.ResetBindings(false);
            bsCilindros.DataSource = _gnv.Cilindros;
            bsCilindros.ResetBindings(false);
            bsComponentesGNV.DataSource = _gnv.Componentes;
            bsComponentesGNV.ResetBindings(false);
            bsSinistro.ResetBindings(false);
            bsCITV.ResetBindings(false);
        }

        private void SelecionaEscopos()
        {
            if (listaEscopos.Selecionados != null)
            {
                _inspecao.Escopos = listaEscopos.Selecionados;
                // The modification text is refilled only while it is empty or still equals the
                // last automatic value, compared in upper case, so text typed by hand is kept.
                if (string.IsNullOrWhiteSpace(txtModificacao.Text)
                    || txtModificacao.Text.ToUpper() == _modificacaoPreenchimentoAnterior)
                {
                    var escopo = listaEscopos.Selecionados.FirstOrDefault();
                    // When the first selected scope is of type PesoArrasto, all selected scopes
                    // are joined with "; " using their string form; any other first scope clears
                    // the field.
                    if (escopo != null && escopo.TipoCSV != null && escopo.TipoCSV.Value == TipoCSVSerpro.PesoArrasto)
                    {
                        _ci.Modificacao = string.Join("; ", listaEscopos.Selecionados);
                        bsCI.ResetBindings(false);
                    }
                    else
                    {
                        _ci.Modificacao = string.Empty;
                        bsCI.ResetBindings(false);
                    }
                    _modificacaoPreenchimentoAnterior = _ci.Modificacao.ToUpper();
                }

                var codigos = listaEscopos.Selecionados.Select(x => x.Codigo).ToList();
                // The first call (null) always reloads. Codes [3,5] against a stored [5,3] count
                // as equal and skip the reload.
                if (_codigosEscopos == null || !new HashSet<int>(_codigosEscopos).SetEquals(codigos))
                {
                    _codigosEscopos = codigos;
                    CarregaValoresDadosEspecificos();
                }
            }

            // All three specific objects are detached and then at most one is attached back, in
            // the order GNV, then sinistro, then CITV. Since they were just cleared, each inner
            // null check holds. This part runs even when no scope list is available.
            _inspecao.GNV = null;
            _inspecao.Sinistro = null;
            _inspecao.CITV = null;

            if (_inspecao.EGNV)
            {
                if (_inspecao.GNV == null)
                    _inspecao.GNV = _gnv;
            }
            else if (_inspecao.ESinistro)
            {
                if (_inspecao.Sinistro == null)
                    _inspecao.Sinistro = _sinistro;
            }
            else if (_inspecao.ECITV)
            {
                if (_inspecao.CITV == null)
                    _inspecao.CITV = _citv;
            }
            // The due date is recalculated after the attachment, so it sees the specific object
            // now attached.
            _inspecao.CalculaDataVencimento();
        }

        /// <summary>
        /// Rebuilds the grid rows from the selected scopes' specific data. Each row keeps the
        /// Detalhe already stored on the inspection for the same code, or gets an empty one; for
        /// example, a selected code 7 stored with "ABC" shows "ABC", and a new code shows blank.
        /// </summary>
        private void CarregaValoresDadosEspecificos()
        {
            var dados = new List<InspecaoVeiculoCaracteristica>();
            // Only an empty list is written back to the inspection here; the rows built below go
            // to the grid control.
            if (_inspecao.DadosEspecificos is null)
                _inspecao.DadosEspecificos = new List<InspecaoVeiculoCaracteristica>();

            foreach (var item in listaEscopos.DadosEspecificosSelecionados)
            {
                var detalhe = _inspecao.DadosEspecificos.FirstOrDefault(w => w.Codigo == item.Codigo);
                var validacao = detalhe != null ? detalhe.Detalhe : "";
                dados.Add(new InspecaoVeiculoCaracteristica
                {
                    Codigo = item.Codigo,
                    Caracteristica = item.Nome,
                    Detalhe = validacao
                });
            }

            dadosEspecificos.Caracteristicas = dados;
        }
    }
}
