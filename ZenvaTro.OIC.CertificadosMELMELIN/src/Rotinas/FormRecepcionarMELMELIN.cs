/*
 * Defines a Windows Forms screen for receiving a vehicle. It shows the result of a vehicle query
 * and collects client, owner, vehicle and service-order data in tabbed groups. The constructor
 * builds the controls, clears the result labels and grids, hides the restriction fields, fills
 * every combo from its data source and copies two company parameters into text boxes. The helper
 * methods turn a RecepcaoMELMELIN result into display text: an indicator summary, joined
 * observations and a coloured yes/no flag. Two text-change handlers keep live digit counters
 * beside the CPF/CNPJ and chassis inputs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.OCCHIO;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormRecepcionarMELMELIN : ZenvaTro.OIC.Controles.Formularios.FormConsultaObjeto
    {
        #region [ Declarações ]

        /// <summary>
        /// Created at the end of the constructor as a read-only link column headed "Imprimir".
        /// </summary>
        private DataGridViewLinkColumn lnkImprimir = null;
        /// <summary>
        /// Holds scope codes as longs, the same shape VerificaEscopoChecked returns from the scope
        /// control's selection.
        /// </summary>
        private long[] escopoCSV;
        private ZenvaTro.OIC.Servicos.UGC.RecepcaoMELMELIN _dadosRecepcao = null;
        private const string NAO_INFORMADO = "N/I";
        private bool jaCriouOS = false;
        private string _msgEscopoAutorizados = "";

        /// <summary>
        /// Designer component container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Controls from here to the end of the region are created and laid out by
        /// InitializeComponent, so each one is null until that call has run.
        /// </summary>
        private System.Windows.Forms.Panel pnlDados3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox grpHistorico;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        protected System.Windows.Forms.DataGridView gridHistorico;
        private System.Windows.Forms.TabPage tabPage4;
        protected System.Windows.Forms.DataGridView grdOS;
        private System.Windows.Forms.TabPage tabPage5;
        protected System.Windows.Forms.DataGridView gridAutorizaocoes;
        private System.Windows.Forms.Label lblCpfCnpj;
        private System.Windows.Forms.RadioButton rbtSegurancaVeicularNovo;
        private System.Windows.Forms.RadioButton rbtCPSV;
        private System.Windows.Forms.RadioButton rbtCVC;
        private System.Windows.Forms.RadioButton rbtInspecaoTecnica;
        private System.Windows.Forms.RadioButton rbtProdutosPerigosos;
        private System.Windows.Forms.RadioButton rbtSegurancaVeicular;
        private System.Windows.Forms.Label lblFinalidade;
        private System.Windows.Forms.Label lblChassi;
        /// <summary>
        /// Its text length drives lblChassiDigitado through mskChassi_TextChanged.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mskChassi;
        private System.Windows.Forms.Label lblPlaca;
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.GroupBox grpValidacaoNaoConformidade;
        private System.Windows.Forms.Button btnRecepcionar;
        private System.Windows.Forms.GroupBox grpRestricoes;
        private System.Windows.Forms.Label lblIndicadorAutorizacao;
        private System.Windows.Forms.Label lblObservacaoNaoConformidade;
        private System.Windows.Forms.GroupBox grpDados;
        /// <summary>
        /// Although it is named like a text box, this is a Label that LimparCampos resets to empty.
        /// </summary>
        private System.Windows.Forms.Label txtBaseDados;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTipoVeiculo;
        private System.Windows.Forms.Label txtTipoVeiculo;
        private System.Windows.Forms.Label txtMarcaModelo;
        private System.Windows.Forms.Label lblAnoModelo;
        private System.Windows.Forms.Label txtAnoModelo;
        private System.Windows.Forms.Label lblMarcaModelo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label txtAnoFabricacao;
        private System.Windows.Forms.GroupBox grpParametros;
        private System.Windows.Forms.Label txtFinalidadeParametro;
        private System.Windows.Forms.Label lblFinalidadeParametro;
        private System.Windows.Forms.Label lblChassiParametro;
        private System.Windows.Forms.Label txtChassiParametro;
        private System.Windows.Forms.Label lblPlacaParametro;
        private System.Windows.Forms.Label txtPlacaParametro;
        private System.Windows.Forms.Label lblDataHora;
        private System.Windows.Forms.Label txtDataHora;
        private System.Windows.Forms.Label lblRenavam;
        /// <summary>
        /// Scope list control. The constructor sets NaoOrdenar and CarregarDadosEspecificos to
        /// false, BindingControles gives it an empty EscopoCSV list, and VerificaEscopoChecked
        /// reads its Selecionados collection.
        /// </summary>
        private ZenvaTro.OIC.Controles.Controles.Escopos dadosEscopos;
        private System.Windows.Forms.Label lblUF;
        private System.Windows.Forms.TabPage tabPage7;
        protected System.Windows.Forms.DataGridView gridAutorizacoesNovo;
        private System.Windows.Forms.Label lblChassiDigitado;
        private System.Windows.Forms.Label lblCpfCnpjDigitado;
        private System.Windows.Forms.Label lblGerarLCSV;
        private System.Windows.Forms.Label lblGerarCSVResultado;
        private System.Windows.Forms.TextBox txtObservacaoNaoConformidade;
        private System.Windows.Forms.TextBox txtIndicadorAutorizacao;
        private System.Windows.Forms.MaskedTextBox txtRenavam;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox gpbCriarOS;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabPage tabPage11;
        private ZenvaTro.OIC.Servicos.OCCHIO.WSIntegracao wsIntegracao1;
        private System.Windows.Forms.Label lblPrisma;
        private System.Windows.Forms.Label lblModificacao;
        private System.Windows.Forms.Label lblEscopoDeAcreditacao;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.Label lblCondicoesContratuais;
        private System.Windows.Forms.Label lblNotaFiscal;
        private System.Windows.Forms.Label lblValorRetorno;
        private System.Windows.Forms.Label lblValorTotal;
        private System.Windows.Forms.Label lblDesconto;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblCaptador;
        private System.Windows.Forms.Label lblServico;
        private System.Windows.Forms.Label lblVoucher;
        private System.Windows.Forms.CheckBox chkCortesia;
        private System.Windows.Forms.ComboBox cmbCaptador;
        private System.Windows.Forms.ComboBox cmbEscopo;
        private System.Windows.Forms.ComboBox cmbEscopoAcreditacao;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.TextBox txtCondicoesContratuais;
        private System.Windows.Forms.TextBox txtModificacao;
        private System.Windows.Forms.TextBox txtValorTotal;
        private System.Windows.Forms.TextBox txtNotaFiscal;
        private System.Windows.Forms.TextBox txtVoucher;
        private System.Windows.Forms.TextBox txtPrisma;
        private System.Windows.Forms.ComboBox cmbObservacao;
        private System.Windows.Forms.ComboBox cmbDocumentosDeReferencia;
        private System.Windows.Forms.ComboBox cmbProcedimentos;
        private System.Windows.Forms.TextBox txtFraseAssinatura;
        private System.Windows.Forms.TextBox txtEquipamentos;
        private System.Windows.Forms.TextBox txtReferenciaModelo;
        private System.Windows.Forms.ComboBox cmbResponsavelTecnico;
        private System.Windows.Forms.ComboBox cmbInspetor;
        private System.Windows.Forms.ComboBox cmbChecklistInspecao;
        private System.Windows.Forms.ComboBox cmbChecklistRecebimento;
        private System.Windows.Forms.TextBox txtDocumentosReferencia;
        private System.Windows.Forms.TextBox txtProcedimentos;
        private System.Windows.Forms.Label lblResponsavelTecnico;
        private System.Windows.Forms.Label lblInspetor;
        private System.Windows.Forms.Label lblFraseAssinatura;
        private System.Windows.Forms.Label lblReferenciaModelo;
        private System.Windows.Forms.Label lblInspecao;
        private System.Windows.Forms.Label lblRecebimento;
        private System.Windows.Forms.Label lblDocumentosDeReferencia;
        private System.Windows.Forms.Label lblEquipamentos;
        private System.Windows.Forms.Label lblProcedimentos;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblFaxProprietario;
        private System.Windows.Forms.Label lblTelefoneProprietario;
        private System.Windows.Forms.Label lblMunicipioProprietario;
        private System.Windows.Forms.Label lblBairroProprietario;
        private System.Windows.Forms.Label lblComplementoProprietario;
        private System.Windows.Forms.Label lblNumeroProprietario;
        private System.Windows.Forms.Label lblEnderecoProprietario;
        private System.Windows.Forms.Label lblCEPProprietario;
        private System.Windows.Forms.Label lblCNPJProprietario;
        private System.Windows.Forms.Label lblCPFProprietario;
        private System.Windows.Forms.Label lblProprietario;
        private System.Windows.Forms.Label lblCPFCondutor;
        private System.Windows.Forms.Label lblCondutor;
        private System.Windows.Forms.Label lblCelularCliente;
        private System.Windows.Forms.Label lblFaxCliente;
        private System.Windows.Forms.Label lblTelefoneCliente;
        private System.Windows.Forms.Label lblBairroCliente;
        private System.Windows.Forms.Label lblComplementoCliente;
        private System.Windows.Forms.Label lblNumeroCliente;
        private System.Windows.Forms.Label lblEnderecoCliente;
        private System.Windows.Forms.Label lblCEPCliente;
        private System.Windows.Forms.Label lblCNPJCliente;
        private System.Windows.Forms.Label lblCPFCliente;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.MaskedTextBox mskCEPCliente;
        private System.Windows.Forms.MaskedTextBox mskFaxCliente;
        private System.Windows.Forms.MaskedTextBox mskTelefoneCliente;
        private System.Windows.Forms.MaskedTextBox mskCelularCliente;
        private System.Windows.Forms.MaskedTextBox mskCPFCliente;
        private System.Windows.Forms.MaskedTextBox mskCNPJCliente;
        private System.Windows.Forms.TextBox txtBairroCliente;
        private System.Windows.Forms.TextBox txtEnderecoCliente;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.TextBox txtCondutor;
        private System.Windows.Forms.MaskedTextBox mskCPFCondutor;
        private System.Windows.Forms.MaskedTextBox mskCEPProprietario;
        private System.Windows.Forms.MaskedTextBox mskFaxProprietario;
        private System.Windows.Forms.MaskedTextBox mskTelefoneProprietario;
        private System.Windows.Forms.MaskedTextBox mskCPFProprietario;
        private System.Windows.Forms.MaskedTextBox mskCNPJProprietario;
        private System.Windows.Forms.TextBox txtProprietario;
        private System.Windows.Forms.TextBox txtBairroProprietario;
        private System.Windows.Forms.TextBox txtEnderecoProprietario;
        private System.Windows.Forms.Label lblMunicipioCliente;
        private System.Windows.Forms.MaskedTextBox mskCelularProprietario;
        private System.Windows.Forms.Label lblCelularProprietario;
        private System.Windows.Forms.Button btnCopiarDadosCondutor;
        private System.Windows.Forms.Button btnSemEnderecoProprietario;
        private System.Windows.Forms.Button btnCopiarDadosProprietario;
        private System.Windows.Forms.Button btnPesquisarPessoaCliente;
        private System.Windows.Forms.Button btnPesquisarCEPCliente;
        private System.Windows.Forms.Button btnPesquisarPessoaProprietario;
        private System.Windows.Forms.Button btnPesquisarCEPProprietario;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.ComboBox cmbEspecie;
        private System.Windows.Forms.ComboBox cmbCarrocaria;
        private System.Windows.Forms.ComboBox cmbCategoria;
        private System.Windows.Forms.ComboBox cmbCor;
        private System.Windows.Forms.ComboBox cmbCombustivel;
        private System.Windows.Forms.TextBox txtDeclaracaoPropriedadesCondicoesVeiculo;
        private System.Windows.Forms.TextBox txtNFCompra;
        private System.Windows.Forms.Label lblDeclaracaoPropriedadesCondicaoVeiculo;
        private System.Windows.Forms.Label lblCapacidadePassageiros;
        private System.Windows.Forms.Label lblCapacidadeCarga;
        private System.Windows.Forms.Label lblPBT;
        private System.Windows.Forms.Label lblCMT;
        private System.Windows.Forms.Label lblCilindradas;
        private System.Windows.Forms.Label lblPotencia;
        private System.Windows.Forms.Label lblCategoria;
        private System.Windows.Forms.Label lblCarrocaria;
        private System.Windows.Forms.Label lblEspecie;
        private System.Windows.Forms.Label lblCor;
        private System.Windows.Forms.Label lblCombustivel;
        private System.Windows.Forms.Label lblNFCompra;
        /// <summary>
        /// The numeric inputs from here down use the project's NumericUpDownEx control rather than
        /// the standard NumericUpDown.
        /// </summary>
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudPBT;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCapacidadeCarga;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudPotencia;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCilindradas;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCMT;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCapacidadePassageiros;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudValorRetorno;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudDesconto;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudValor;
        private System.Windows.Forms.TextBox txtComplementoCliente;
        private System.Windows.Forms.TextBox txtNumeroCliente;
        private System.Windows.Forms.TextBox txtComplementoProprietario;
        private System.Windows.Forms.TextBox txtNumeroProprietario;
        private System.Windows.Forms.ComboBox cmbServico;
        private System.Windows.Forms.ComboBox cmbCidadeCliente;
        private System.Windows.Forms.ComboBox cmbUFCliente;
        private System.Windows.Forms.ComboBox cmbCidadeProprietario;
        private System.Windows.Forms.ComboBox cmbUFProprietario;
        private System.Windows.Forms.Button btnSalvarOS;
        /// <summary>
        /// A MaskedTextBox whose TextLength is counted by txtCpfCnpj_TextChanged to colour the
        /// digit counter.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtCpfCnpj;
        private System.Windows.Forms.TextBox txtEmailCliente;
        private System.Windows.Forms.Label lblEmailCliente;
        private System.Windows.Forms.DateTimePicker dtpDataNascimentoCliente;
        private System.Windows.Forms.DateTimePicker dtpDataNascimentoProprietario;
        private System.Windows.Forms.TextBox txtEmailProprietario;
        private System.Windows.Forms.Label lblEmailProprietario;
        private System.Windows.Forms.ComboBox cmbUFVeiculo;

        #endregion [ Fim - Declarações ]

        #region [ Construtor ]
        /// <summary>
        /// Order matters in this constructor: every step after InitializeComponent touches controls
        /// that exist only once it has run. The grids and labels are then cleared, the restriction
        /// fields are hidden, and focus starts in the plate field. The combos are bound next, and
        /// the parameter text is copied in after that.
        /// </summary>
        public FormRecepcionarMELMELIN()
        {
            InitializeComponent();

            // Set before BindingControles calls PopulaEscopos, so it is already in effect when the
            // scope list is first filled.
            dadosEscopos.NaoOrdenar = false;
            SetButtonsBackground();

            // Clears only the query-result labels and the four grids; input fields such as the
            // plate, chassis and client data are left untouched.
            LimparCampos();
            // Called with the form itself as the root control.
            PosicionarCampoMascara(this);
            // The plate field receives focus when the form is shown.
            ActiveControl = mskPlaca;
            // Keeps the non-conformity and authorisation fields hidden until MostrarRestricoes
            // makes them visible.
            LimparRestricoes();
            dadosEscopos.CarregarDadosEspecificos = false;

            //Binding dos controles da tela. Busca em banco as opções dos combos.
            BindingControles();

            // Runs after the combos are bound, so the text taken from the parameters cannot be
            // touched by the binding steps.
            Inicializar();

            lnkImprimir = new DataGridViewLinkColumn()
            {
                HeaderText= "Imprimir",
                ReadOnly = true
            };
        }

        /// <summary>
        /// Currently only delegates to PopularCamposEmpresaParametro; it is the single place the
        /// constructor calls for parameter-driven setup.
        /// </summary>
        private void Inicializar()
        {
            PopularCamposEmpresaParametro();
        }

        /// <summary>
        /// Reads the model reference and the signature phrase from the shared Parametro.Instancia
        /// object into their text boxes, overwriting anything typed there.
        /// </summary>
        private void PopularCamposEmpresaParametro()
        {
            txtReferenciaModelo.Text = Parametro.Instancia.ReferenciaModeloOS;
            txtFraseAssinatura.Text = Parametro.Instancia.FraseAssinaturaOS.ReplaceNewLine();
        }

        /// <summary>
        /// Gives all five action buttons the same background image taken from the theme singleton.
        /// </summary>
        private void SetButtonsBackground()
        {
            this.btnRecepcionar.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;
            this.btnCopiarDadosCondutor.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;
            this.btnSemEnderecoProprietario.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;
            this.btnCopiarDadosProprietario.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;
            this.btnSalvarOS.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;
        }

        /// <summary>
        /// Hides the non-conformity observation and authorisation indicator, both labels and text
        /// boxes together. MostrarRestricoes is its exact inverse over the same four controls.
        /// </summary>
        private void LimparRestricoes()
        {
            lblObservacaoNaoConformidade.Visible = false;
            txtObservacaoNaoConformidade.Visible = false;
            lblIndicadorAutorizacao.Visible = false;
            txtIndicadorAutorizacao.Visible = false;
        }
        /// <summary>
        /// Shows the same four controls that LimparRestricoes hides.
        /// </summary>
        private void MostrarRestricoes()
        {
            lblObservacaoNaoConformidade.Visible = true;
            lblIndicadorAutorizacao.Visible = true;
            txtObservacaoNaoConformidade.Visible = true;
            txtIndicadorAutorizacao.Visible = true;
        }

        #endregion [ Fim - Construtor ]

        #region [ Métodos auxiliares ]

        /// <summary>
        /// Builds a one-line summary of the query's indicator flags. Each true flag appends its
        /// text followed by " - ", in the fixed order checked below, which is also the order shown.
        /// Example: with only Alarme and Recall set, the builder holds "Alarme - Recall - ", which
        /// becomes "Possui: Alarme - Recall - ." and then "Possui: Alarme - Recall." once the
        /// trailing separator is removed. A null indicator object and an object with no flag set
        /// give the same "Veiculo sem indicadores" text.
        /// </summary>
        private string VerificaIndicador(ZenvaTro.OIC.Servicos.UGC.RecepcaoMELMELIN dados)
        {
            var strIndicador = new StringBuilder();

            if (dados.IndicadoresConsulta == null)
                return "Veiculo sem indicadores";

            if (dados.IndicadoresConsulta.Alarme)
                strIndicador.Append("Alarme - ");
            if (dados.IndicadoresConsulta.Leilao)
                strIndicador.Append("Leilão - ");
            if (dados.IndicadoresConsulta.PendenciaEmissaoCRV)
                strIndicador.Append("Pendência na emissão de CRV - ");
            if (dados.IndicadoresConsulta.Recall)
                strIndicador.Append("Recall - ");
            if (dados.IndicadoresConsulta.RestricaoCirculacao)
                strIndicador.Append("Restrição de circulação - ");
            if (dados.IndicadoresConsulta.RestricaoLicenciamento)
                strIndicador.Append("Restrição de licenciamento - ");
            if (dados.IndicadoresConsulta.RestricaoPenhora)
                strIndicador.Append("Restrição de penhora - ");
            if (dados.IndicadoresConsulta.RestricaoTransferencia)
                strIndicador.Append("Restrição de transferência - ");
            if (dados.IndicadoresConsulta.RFB)
                strIndicador.Append("RFB - ");
            if (dados.IndicadoresConsulta.RouboFurto)
                strIndicador.Append("Roubo e furto - ");
            if (dados.IndicadoresConsulta.SinistroGrandeMonta)
                strIndicador.Append("Sinistro de grande monta - ");
            if (dados.IndicadoresConsulta.SinistroMediaMonta)
                strIndicador.Append("Sinistro EMde media monta - ");
            // This entry has no trailing separator, so when it is the last flag the result reads
            // "Possui: ... - Sinistro recuperado." without any cleanup.
            if (dados.IndicadoresConsulta.SinistroRecuperado)
                strIndicador.Append("Sinistro recuperado");

            if (strIndicador.Length == 0)
                return "Veiculo sem indicadores";

            // Concatenation calls ToString on the StringBuilder. The closing period lands directly
            // after the last separator, which is why the next step searches for " - .".
            var ret = "Possui: " + strIndicador + ".";
            // Replace removes only the separator that sits just before the final period.
            // Separators between entries stay.
            ret = ret.Replace(" - .", ".");
            return ret;
        }

        /// <summary>
        /// Fills each combo with the same pattern: data source first, then the display or value
        /// member, then SelectedItem set to null. Setting a DataSource selects the first item in a
        /// ComboBox, so clearing SelectedItem afterwards leaves every combo empty until the user
        /// picks a value. Each call queries its source again when the form is built.
        /// </summary>
        private void BindingControles()
        {
            cmbObservacao.DataSource = Observacao.BuscarTodos().ToList();
            cmbObservacao.ValueMember = "Titulo";
            cmbObservacao.SelectedItem = null;

            cmbServico.DataSource = Servicos.UGC.WSEnvioUGC.ListarServicoPorParteNome(string.Empty);
            cmbServico.ValueMember = "Nome";
            cmbServico.SelectedItem = null;

            // Only DisplayMember is set here, so SelectedValue returns the whole captador object
            // rather than one property.
            cmbCaptador.DataSource = OrdemServico.ListarCaptador();
            cmbCaptador.DisplayMember = "Nome";
            cmbCaptador.SelectedItem = null;

            cmbEscopo.DataSource = Escopo.BuscarTodos().ToList();
            cmbEscopo.ValueMember = "Nome";
            cmbEscopo.SelectedItem = null;
            // Clears the modification text box between combo bindings; it has no data source of
            // its own.
            txtModificacao.Text = string.Empty;

            // Legal documents equal to the empty string are filtered out before binding, so those
            // entries never appear as choices.
            cmbEscopoAcreditacao.DataSource = EscopoAcreditacao.BuscarTodos().Where(w => w.DocumentoLegal != String.Empty).ToList();
            cmbEscopoAcreditacao.ValueMember = "DocumentoLegal";
            cmbEscopoAcreditacao.SelectedItem = null;

            // Only users with a non-null CodUGC are listed. The list is built anew for this combo
            // and again for the technical-responsible combo; separate list instances keep the two
            // combos from sharing a currency position, so choosing in one does not change the
            // other.
            cmbInspetor.DataSource = Usuario.BuscarTodos().Where(w => w.CodUGC != null).ToList();
            cmbInspetor.DisplayMember = "Nome";
            cmbInspetor.ValueMember = "Codigo";
            cmbInspetor.SelectedItem = null;

            cmbResponsavelTecnico.DataSource = Usuario.BuscarTodos().Where(w => w.CodUGC != null).ToList();
            cmbResponsavelTecnico.DisplayMember = "Nome";
            cmbResponsavelTecnico.ValueMember = "Codigo";
            cmbResponsavelTecnico.SelectedItem = null;

            // Checklists are split by TipoChecklist: type 1 feeds the inspection combo and type 0
            // feeds the receiving combo, so a checklist of any other type appears in neither.
            cmbChecklistInspecao.DataSource = Checklist.BuscarTodos().Where(w => w.TipoChecklist == 1).ToList();
            cmbChecklistInspecao.DisplayMember = "Nome";
            cmbChecklistInspecao.ValueMember = "Codigo";
            cmbChecklistInspecao.SelectedItem = null;

            cmbChecklistRecebimento.DataSource = Checklist.BuscarTodos().Where(w => w.TipoChecklist == 0).ToList();
            cmbChecklistRecebimento.DisplayMember = "Nome";
            cmbChecklistRecebimento.ValueMember = "Codigo";
            cmbChecklistRecebimento.SelectedItem = null;

            cmbProcedimentos.DataSource = ProcedimentoInterno.BuscarTodos().ToList();
            cmbProcedimentos.ValueMember = "Titulo";
            cmbProcedimentos.SelectedItem = null;

            // Bound directly to what BuscarTodos returns, without ToList, unlike the procedures
            // combo above.
            cmbDocumentosDeReferencia.DataSource = DocumentoReferencia.BuscarTodos();
            cmbDocumentosDeReferencia.ValueMember = "Titulo";
            cmbDocumentosDeReferencia.SelectedItem = null;

            // Client and owner UF combos each get their own list sorted by Sigla, for the same
            // shared-position reason as the user combos.
            cmbUFCliente.DataSource = UF.BuscarTodos().OrderBy(o => o.Sigla).ToList();
            cmbUFCliente.ValueMember = "Sigla";
            cmbUFCliente.SelectedItem = null;

            cmbUFProprietario.DataSource = UF.BuscarTodos().OrderBy(o => o.Sigla).ToList();
            cmbUFProprietario.ValueMember = "Sigla";
            cmbUFProprietario.SelectedItem = null;

            cmbCategoria.DataSource = CategoriaVeiculo.BuscarTodos();
            cmbCategoria.ValueMember = "Nome";
            cmbCategoria.SelectedItem = null;

            cmbEspecie.DataSource = Especie.BuscarTodos();
            cmbEspecie.ValueMember = "Nome";
            cmbEspecie.SelectedItem = null;

            cmbCor.DataSource = Cor.BuscarTodos();
            cmbCor.ValueMember = "Nome";
            cmbCor.SelectedItem = null;

            cmbCombustivel.DataSource = Combustivel.BuscarTodos();
            cmbCombustivel.ValueMember = "Nome";
            cmbCombustivel.SelectedItem = null;

            cmbCarrocaria.DataSource = Carrocaria.BuscarTodos();
            cmbCarrocaria.ValueMember = "Nome";
            cmbCarrocaria.SelectedItem = null;

            // The vehicle UF list drops entries whose Nome is empty and keeps the source order,
            // unlike the sorted client and owner lists.
            cmbUFVeiculo.DataSource = UF.BuscarTodos().Where(x => x.Nome != String.Empty).ToList();
            cmbUFVeiculo.ValueMember = "Sigla";
            cmbUFVeiculo.SelectedItem = null;

            // Starts the scope control with an empty list, so no scopes are shown or selected
            // right after construction.
            this.dadosEscopos.PopulaEscopos(new List<EscopoCSV>());
        }

        /// <summary>
        /// Joins every observation into one string, each one preceded by a space and followed by a
        /// period. Example: observations "A" and "B" give " A. B.", which keeps the leading space.
        /// An empty collection returns "Veículo sem observações"; a null collection makes Any throw
        /// ArgumentNullException.
        /// </summary>
        private string VerificaObservacao(ZenvaTro.OIC.Servicos.UGC.RecepcaoMELMELIN dados)
        {
            string ret = "";
            if (!dados.Observacoes.Any())
                return "Veículo sem observações";

            foreach (ZenvaTro.OIC.Servicos.UGC.ConsultaVeiculoObservacao observacao in dados.Observacoes)
            {
                ret = ret + " " + observacao.Observacao + ".";
            }

            return ret;
        }

        /// <summary>
        /// Converts each selected scope's Codigo to text and parses it as a long. No selection
        /// gives an empty array, and a code whose text is not an integer throws FormatException.
        /// </summary>
        private long[] VerificaEscopoChecked()
        {
            return dadosEscopos.Selecionados.Select(s => long.Parse(s.Codigo.ToString())).ToArray();
        }

        /// <summary>
        /// Resets the read-only result display: the labels are set to empty and each grid loses
        /// both its DataSource and any DataBindings, so stale rows from a previous query do not
        /// remain.
        /// </summary>
        private void LimparCampos()
        {
            txtAnoModelo.Text = string.Empty;
            txtIndicadorAutorizacao.Text = string.Empty;
            txtChassiParametro.Text = string.Empty;
            txtDataHora.Text = string.Empty;
            txtFinalidadeParametro.Text = string.Empty;
            txtMarcaModelo.Text = string.Empty;
            txtObservacaoNaoConformidade.Text = string.Empty;
            txtPlacaParametro.Text = string.Empty;
            txtTipoVeiculo.Text = string.Empty;
            txtAnoFabricacao.Text = string.Empty;
            txtBaseDados.Text = string.Empty;

            gridHistorico.DataSource = null;
            gridHistorico.DataBindings.Clear();

            grdOS.DataSource = null;
            grdOS.DataBindings.Clear();

            gridAutorizaocoes.DataSource = null;
            gridAutorizaocoes.DataBindings.Clear();

            gridAutorizacoesNovo.DataSource = null;
            gridAutorizacoesNovo.DataBindings.Clear();
        }

        /// <summary>
        /// Shows "Sim" in green when the result's Prossiga flag is true, and "Não" in red
        /// otherwise.
        /// </summary>
        private void VerificarGerarLaudoCSV(ZenvaTro.OIC.Servicos.UGC.RecepcaoMELMELIN dados)
        {
            if (dados.Prossiga)
            {
                this.lblGerarCSVResultado.Text = "Sim";
                this.lblGerarCSVResultado.ForeColor = Color.Green;
            }
            else
            {
                this.lblGerarCSVResultado.Text = "Não";
                this.lblGerarCSVResultado.ForeColor = Color.Red;
            }
        }

        #endregion [ Fim - Métodos auxiliares ]

        #region [ Events ]

        /// <summary>
        /// Updates the counter after every keystroke with the current TextLength of the sender,
        /// cast to TextBoxBase; a sender of another type would throw InvalidCastException. The
        /// counter turns green at exactly 11 or 14 characters, the lengths of a CPF and a CNPJ, and
        /// is dark gray at any other length, including 12 or 13.
        /// </summary>
        private void txtCpfCnpj_TextChanged(object sender, EventArgs e)
        {
            this.lblCpfCnpjDigitado.Text = String.Format("{0} digitos informados", ((TextBoxBase)sender).TextLength);

            if(((TextBoxBase)sender).TextLength == 11 || ((TextBoxBase)sender).TextLength == 14)
                this.lblCpfCnpjDigitado.ForeColor = Color.Green;
            else
                this.lblCpfCnpjDigitado.ForeColor = Color.DarkGray;
        }

        /// <summary>
        /// Reads mskChassi directly rather than the sender. The counter turns green only at 17
        /// characters, the standard VIN length, so 16 or 18 characters both show dark gray.
        /// </summary>
        private void mskChassi_TextChanged(object sender, EventArgs e)
        {
            this.lblChassiDigitado.Text = String.Format("{0} digitos informados", mskChassi.Text.Length);
            this.lblChassiDigitado.ForeColor = mskChassi.Text.Length == 17 ? Color.Green : Color.DarkGray;
        }

        #endregion [ Fim - Events ]
    }
}
