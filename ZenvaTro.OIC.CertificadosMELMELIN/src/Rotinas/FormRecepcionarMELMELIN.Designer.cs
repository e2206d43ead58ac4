namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    partial class FormRecepcionarMELMELIN
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.Label lblDataNascimentoCliente;
            System.Windows.Forms.Label lblDataNascimentoProprietario;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlDados3 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cmbUFVeiculo = new System.Windows.Forms.ComboBox();
            this.txtCpfCnpj = new System.Windows.Forms.MaskedTextBox();
            this.txtRenavam = new System.Windows.Forms.MaskedTextBox();
            this.lblCpfCnpjDigitado = new System.Windows.Forms.Label();
            this.lblChassiDigitado = new System.Windows.Forms.Label();
            this.lblUF = new System.Windows.Forms.Label();
            this.dadosEscopos = new ZenvaTro.OIC.Controles.Controles.Escopos();
            this.lblRenavam = new System.Windows.Forms.Label();
            this.btnRecepcionar = new System.Windows.Forms.Button();
            this.lblPlaca = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.lblCpfCnpj = new System.Windows.Forms.Label();
            this.lblChassi = new System.Windows.Forms.Label();
            this.rbtSegurancaVeicularNovo = new System.Windows.Forms.RadioButton();
            this.lblFinalidade = new System.Windows.Forms.Label();
            this.rbtCPSV = new System.Windows.Forms.RadioButton();
            this.rbtSegurancaVeicular = new System.Windows.Forms.RadioButton();
            this.rbtCVC = new System.Windows.Forms.RadioButton();
            this.rbtProdutosPerigosos = new System.Windows.Forms.RadioButton();
            this.rbtInspecaoTecnica = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grpValidacaoNaoConformidade = new System.Windows.Forms.GroupBox();
            this.lblGerarCSVResultado = new System.Windows.Forms.Label();
            this.lblGerarLCSV = new System.Windows.Forms.Label();
            this.grpRestricoes = new System.Windows.Forms.GroupBox();
            this.txtIndicadorAutorizacao = new System.Windows.Forms.TextBox();
            this.txtObservacaoNaoConformidade = new System.Windows.Forms.TextBox();
            this.lblIndicadorAutorizacao = new System.Windows.Forms.Label();
            this.lblObservacaoNaoConformidade = new System.Windows.Forms.Label();
            this.grpDados = new System.Windows.Forms.GroupBox();
            this.txtBaseDados = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTipoVeiculo = new System.Windows.Forms.Label();
            this.txtTipoVeiculo = new System.Windows.Forms.Label();
            this.txtMarcaModelo = new System.Windows.Forms.Label();
            this.lblAnoModelo = new System.Windows.Forms.Label();
            this.txtAnoModelo = new System.Windows.Forms.Label();
            this.lblMarcaModelo = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAnoFabricacao = new System.Windows.Forms.Label();
            this.grpParametros = new System.Windows.Forms.GroupBox();
            this.txtFinalidadeParametro = new System.Windows.Forms.Label();
            this.lblFinalidadeParametro = new System.Windows.Forms.Label();
            this.lblChassiParametro = new System.Windows.Forms.Label();
            this.txtChassiParametro = new System.Windows.Forms.Label();
            this.lblPlacaParametro = new System.Windows.Forms.Label();
            this.txtPlacaParametro = new System.Windows.Forms.Label();
            this.lblDataHora = new System.Windows.Forms.Label();
            this.txtDataHora = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.grpHistorico = new System.Windows.Forms.GroupBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.gridAutorizacoesNovo = new System.Windows.Forms.DataGridView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.gridAutorizaocoes = new System.Windows.Forms.DataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.grdOS = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gridHistorico = new System.Windows.Forms.DataGridView();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.gpbCriarOS = new System.Windows.Forms.GroupBox();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.nudValorRetorno = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudDesconto = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudValor = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.cmbObservacao = new System.Windows.Forms.ComboBox();
            this.chkCortesia = new System.Windows.Forms.CheckBox();
            this.cmbCaptador = new System.Windows.Forms.ComboBox();
            this.cmbServico = new System.Windows.Forms.ComboBox();
            this.cmbEscopo = new System.Windows.Forms.ComboBox();
            this.cmbEscopoAcreditacao = new System.Windows.Forms.ComboBox();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.txtCondicoesContratuais = new System.Windows.Forms.TextBox();
            this.txtModificacao = new System.Windows.Forms.TextBox();
            this.txtValorTotal = new System.Windows.Forms.TextBox();
            this.txtNotaFiscal = new System.Windows.Forms.TextBox();
            this.txtVoucher = new System.Windows.Forms.TextBox();
            this.txtPrisma = new System.Windows.Forms.TextBox();
            this.lblModificacao = new System.Windows.Forms.Label();
            this.lblEscopoDeAcreditacao = new System.Windows.Forms.Label();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.lblCondicoesContratuais = new System.Windows.Forms.Label();
            this.lblNotaFiscal = new System.Windows.Forms.Label();
            this.lblValorRetorno = new System.Windows.Forms.Label();
            this.lblValorTotal = new System.Windows.Forms.Label();
            this.lblDesconto = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.lblCaptador = new System.Windows.Forms.Label();
            this.lblServico = new System.Windows.Forms.Label();
            this.lblVoucher = new System.Windows.Forms.Label();
            this.lblPrisma = new System.Windows.Forms.Label();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.cmbDocumentosDeReferencia = new System.Windows.Forms.ComboBox();
            this.cmbProcedimentos = new System.Windows.Forms.ComboBox();
            this.txtFraseAssinatura = new System.Windows.Forms.TextBox();
            this.txtEquipamentos = new System.Windows.Forms.TextBox();
            this.txtReferenciaModelo = new System.Windows.Forms.TextBox();
            this.cmbResponsavelTecnico = new System.Windows.Forms.ComboBox();
            this.cmbInspetor = new System.Windows.Forms.ComboBox();
            this.cmbChecklistInspecao = new System.Windows.Forms.ComboBox();
            this.cmbChecklistRecebimento = new System.Windows.Forms.ComboBox();
            this.txtDocumentosReferencia = new System.Windows.Forms.TextBox();
            this.txtProcedimentos = new System.Windows.Forms.TextBox();
            this.lblResponsavelTecnico = new System.Windows.Forms.Label();
            this.lblInspetor = new System.Windows.Forms.Label();
            this.lblFraseAssinatura = new System.Windows.Forms.Label();
            this.lblReferenciaModelo = new System.Windows.Forms.Label();
            this.lblInspecao = new System.Windows.Forms.Label();
            this.lblRecebimento = new System.Windows.Forms.Label();
            this.lblDocumentosDeReferencia = new System.Windows.Forms.Label();
            this.lblEquipamentos = new System.Windows.Forms.Label();
            this.lblProcedimentos = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpDataNascimentoCliente = new System.Windows.Forms.DateTimePicker();
            this.txtEmailCliente = new System.Windows.Forms.TextBox();
            this.lblEmailCliente = new System.Windows.Forms.Label();
            this.cmbCidadeCliente = new System.Windows.Forms.ComboBox();
            this.cmbUFCliente = new System.Windows.Forms.ComboBox();
            this.txtComplementoCliente = new System.Windows.Forms.TextBox();
            this.txtNumeroCliente = new System.Windows.Forms.TextBox();
            this.lblCPFCliente = new System.Windows.Forms.Label();
            this.lblCNPJCliente = new System.Windows.Forms.Label();
            this.lblNumeroCliente = new System.Windows.Forms.Label();
            this.btnPesquisarPessoaCliente = new System.Windows.Forms.Button();
            this.btnPesquisarCEPCliente = new System.Windows.Forms.Button();
            this.lblMunicipioCliente = new System.Windows.Forms.Label();
            this.mskCEPCliente = new System.Windows.Forms.MaskedTextBox();
            this.mskFaxCliente = new System.Windows.Forms.MaskedTextBox();
            this.mskTelefoneCliente = new System.Windows.Forms.MaskedTextBox();
            this.mskCelularCliente = new System.Windows.Forms.MaskedTextBox();
            this.lblCelularCliente = new System.Windows.Forms.Label();
            this.mskCPFCliente = new System.Windows.Forms.MaskedTextBox();
            this.mskCNPJCliente = new System.Windows.Forms.MaskedTextBox();
            this.txtBairroCliente = new System.Windows.Forms.TextBox();
            this.txtEnderecoCliente = new System.Windows.Forms.TextBox();
            this.lblTelefoneCliente = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblComplementoCliente = new System.Windows.Forms.Label();
            this.lblCEPCliente = new System.Windows.Forms.Label();
            this.lblFaxCliente = new System.Windows.Forms.Label();
            this.lblBairroCliente = new System.Windows.Forms.Label();
            this.lblEnderecoCliente = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCopiarDadosCondutor = new System.Windows.Forms.Button();
            this.txtCondutor = new System.Windows.Forms.TextBox();
            this.mskCPFCondutor = new System.Windows.Forms.MaskedTextBox();
            this.lblCondutor = new System.Windows.Forms.Label();
            this.lblCPFCondutor = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dtpDataNascimentoProprietario = new System.Windows.Forms.DateTimePicker();
            this.txtEmailProprietario = new System.Windows.Forms.TextBox();
            this.lblEmailProprietario = new System.Windows.Forms.Label();
            this.lblBairroProprietario = new System.Windows.Forms.Label();
            this.cmbCidadeProprietario = new System.Windows.Forms.ComboBox();
            this.lblEnderecoProprietario = new System.Windows.Forms.Label();
            this.lblNumeroProprietario = new System.Windows.Forms.Label();
            this.lblCNPJProprietario = new System.Windows.Forms.Label();
            this.cmbUFProprietario = new System.Windows.Forms.ComboBox();
            this.txtComplementoProprietario = new System.Windows.Forms.TextBox();
            this.txtNumeroProprietario = new System.Windows.Forms.TextBox();
            this.btnPesquisarPessoaProprietario = new System.Windows.Forms.Button();
            this.btnPesquisarCEPProprietario = new System.Windows.Forms.Button();
            this.btnSemEnderecoProprietario = new System.Windows.Forms.Button();
            this.btnCopiarDadosProprietario = new System.Windows.Forms.Button();
            this.mskCelularProprietario = new System.Windows.Forms.MaskedTextBox();
            this.lblCelularProprietario = new System.Windows.Forms.Label();
            this.mskCEPProprietario = new System.Windows.Forms.MaskedTextBox();
            this.mskFaxProprietario = new System.Windows.Forms.MaskedTextBox();
            this.mskTelefoneProprietario = new System.Windows.Forms.MaskedTextBox();
            this.mskCPFProprietario = new System.Windows.Forms.MaskedTextBox();
            this.lblTelefoneProprietario = new System.Windows.Forms.Label();
            this.mskCNPJProprietario = new System.Windows.Forms.MaskedTextBox();
            this.txtProprietario = new System.Windows.Forms.TextBox();
            this.txtBairroProprietario = new System.Windows.Forms.TextBox();
            this.txtEnderecoProprietario = new System.Windows.Forms.TextBox();
            this.lblCPFProprietario = new System.Windows.Forms.Label();
            this.lblComplementoProprietario = new System.Windows.Forms.Label();
            this.lblMunicipioProprietario = new System.Windows.Forms.Label();
            this.lblFaxProprietario = new System.Windows.Forms.Label();
            this.lblCEPProprietario = new System.Windows.Forms.Label();
            this.lblProprietario = new System.Windows.Forms.Label();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.btnSalvarOS = new System.Windows.Forms.Button();
            this.nudCapacidadePassageiros = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudCMT = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudCilindradas = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudPotencia = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudCapacidadeCarga = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudPBT = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.cmbEspecie = new System.Windows.Forms.ComboBox();
            this.cmbCarrocaria = new System.Windows.Forms.ComboBox();
            this.cmbCategoria = new System.Windows.Forms.ComboBox();
            this.cmbCor = new System.Windows.Forms.ComboBox();
            this.cmbCombustivel = new System.Windows.Forms.ComboBox();
            this.txtDeclaracaoPropriedadesCondicoesVeiculo = new System.Windows.Forms.TextBox();
            this.txtNFCompra = new System.Windows.Forms.TextBox();
            this.lblDeclaracaoPropriedadesCondicaoVeiculo = new System.Windows.Forms.Label();
            this.lblCapacidadePassageiros = new System.Windows.Forms.Label();
            this.lblCapacidadeCarga = new System.Windows.Forms.Label();
            this.lblPBT = new System.Windows.Forms.Label();
            this.lblCMT = new System.Windows.Forms.Label();
            this.lblCilindradas = new System.Windows.Forms.Label();
            this.lblPotencia = new System.Windows.Forms.Label();
            this.lblCategoria = new System.Windows.Forms.Label();
            this.lblCarrocaria = new System.Windows.Forms.Label();
            this.lblEspecie = new System.Windows.Forms.Label();
            this.lblCor = new System.Windows.Forms.Label();
            this.lblCombustivel = new System.Windows.Forms.Label();
            this.lblNFCompra = new System.Windows.Forms.Label();
            this.wsIntegracao1 = new ZenvaTro.OIC.Servicos.OCCHIO.WSIntegracao();
            lblDataNascimentoCliente = new System.Windows.Forms.Label();
            lblDataNascimentoProprietario = new System.Windows.Forms.Label();
            this.pnlFiltro.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpValidacaoNaoConformidade.SuspendLayout();
            this.grpRestricoes.SuspendLayout();
            this.grpDados.SuspendLayout();
            this.grpParametros.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.grpHistorico.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAutorizacoesNovo)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAutorizaocoes)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOS)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistorico)).BeginInit();
            this.tabPage8.SuspendLayout();
            this.gpbCriarOS.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudValorRetorno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudValor)).BeginInit();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCapacidadePassageiros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCMT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCilindradas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCapacidadeCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPBT)).BeginInit();
            this.SuspendLayout();
            //
            // lblTitulo
            //
            this.lblTitulo.Size = new System.Drawing.Size(810, 50);
            this.lblTitulo.Text = "1 - Recepcionar Veículo";
            //
            // pnlRodape
            //
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlRodape.Location = new System.Drawing.Point(0, 614);
            this.pnlRodape.Size = new System.Drawing.Size(804, 33);
            this.pnlRodape.Visible = false;
            //
            // pnlDados
            //
            this.pnlDados.Location = new System.Drawing.Point(0, 608);
            this.pnlDados.Size = new System.Drawing.Size(810, 3);
            //
            // pnlFiltro
            //
            this.pnlFiltro.BackgroundImage = null;
            this.pnlFiltro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
            this.pnlFiltro.Controls.Add(this.tabControl1);
            this.pnlFiltro.Size = new System.Drawing.Size(810, 558);
            this.pnlFiltro.Controls.SetChildIndex(this.tabControl1, 0);
            //
            // pnlCabecalho
            //
            this.pnlCabecalho.Size = new System.Drawing.Size(810, 50);
            //
            // pnlConteudo
            //
            this.pnlConteudo.Controls.Add(this.pnlDados3);
            this.pnlConteudo.Size = new System.Drawing.Size(810, 611);
            this.pnlConteudo.Controls.SetChildIndex(this.pnlCabecalho, 0);
            this.pnlConteudo.Controls.SetChildIndex(this.pnlDados3, 0);
            this.pnlConteudo.Controls.SetChildIndex(this.pnlRodape, 0);
            this.pnlConteudo.Controls.SetChildIndex(this.pnlFiltro, 0);
            this.pnlConteudo.Controls.SetChildIndex(this.pnlDados, 0);
            //
            // lblDataNascimentoCliente
            //
            lblDataNascimentoCliente.AutoSize = true;
            lblDataNascimentoCliente.Location = new System.Drawing.Point(502, 60);
            lblDataNascimentoCliente.Name = "lblDataNascimentoCliente";
            lblDataNascimentoCliente.Size = new System.Drawing.Size(113, 13);
            lblDataNascimentoCliente.TabIndex = 143;
            lblDataNascimentoCliente.Text = "Data de Nascimento:";
            //
            // lblDataNascimentoProprietario
            //
            lblDataNascimentoProprietario.AutoSize = true;
            lblDataNascimentoProprietario.Location = new System.Drawing.Point(502, 66);
            lblDataNascimentoProprietario.Name = "lblDataNascimentoProprietario";
            lblDataNascimentoProprietario.Size = new System.Drawing.Size(113, 13);
            lblDataNascimentoProprietario.TabIndex = 146;
            lblDataNascimentoProprietario.Text = "Data de Nascimento:";
            //
            // pnlDados3
            //
            this.pnlDados3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDados3.Location = new System.Drawing.Point(0, 50);
            this.pnlDados3.Name = "pnlDados3";
            this.pnlDados3.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pnlDados3.Size = new System.Drawing.Size(810, 561);
            this.pnlDados3.TabIndex = 1;
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(810, 558);
            this.tabControl1.TabIndex = 0;
            //
            // tabPage1
            //
            this.tabPage1.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.filter_bg;
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPage1.Controls.Add(this.cmbUFVeiculo);
            this.tabPage1.Controls.Add(this.txtCpfCnpj);
            this.tabPage1.Controls.Add(this.txtRenavam);
            this.tabPage1.Controls.Add(this.lblCpfCnpjDigitado);
            this.tabPage1.Controls.Add(this.lblChassiDigitado);
            this.tabPage1.Controls.Add(this.lblUF);
            this.tabPage1.Controls.Add(this.dadosEscopos);
            this.tabPage1.Controls.Add(this.lblRenavam);
            this.tabPage1.Controls.Add(this.btnRecepcionar);
            this.tabPage1.Controls.Add(this.lblPlaca);
            this.tabPage1.Controls.Add(this.mskPlaca);
            this.tabPage1.Controls.Add(this.mskChassi);
            this.tabPage1.Controls.Add(this.lblCpfCnpj);
            this.tabPage1.Controls.Add(this.lblChassi);
            this.tabPage1.Controls.Add(this.rbtSegurancaVeicularNovo);
            this.tabPage1.Controls.Add(this.lblFinalidade);
            this.tabPage1.Controls.Add(this.rbtCPSV);
            this.tabPage1.Controls.Add(this.rbtSegurancaVeicular);
            this.tabPage1.Controls.Add(this.rbtCVC);
            this.tabPage1.Controls.Add(this.rbtProdutosPerigosos);
            this.tabPage1.Controls.Add(this.rbtInspecaoTecnica);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(802, 532);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Pesquisa";
            this.tabPage1.UseVisualStyleBackColor = true;
            //
            // cmbUFVeiculo
            //
            this.cmbUFVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUFVeiculo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUFVeiculo.FormattingEnabled = true;
            this.cmbUFVeiculo.Location = new System.Drawing.Point(312, 99);
            this.cmbUFVeiculo.Name = "cmbUFVeiculo";
            this.cmbUFVeiculo.Size = new System.Drawing.Size(56, 25);
            this.cmbUFVeiculo.TabIndex = 21;
            this.toolTip2.SetToolTip(this.cmbUFVeiculo, "UF onde está localizado o imóvel do proprietário do veículo.");
            //
            // txtCpfCnpj
            //
            this.txtCpfCnpj.Location = new System.Drawing.Point(607, 49);
            this.txtCpfCnpj.Mask = "00000000000000";
            this.txtCpfCnpj.Name = "txtCpfCnpj";
            this.txtCpfCnpj.Size = new System.Drawing.Size(183, 22);
            this.txtCpfCnpj.TabIndex = 9;
            this.txtCpfCnpj.ValidatingType = typeof(int);
            //
            // txtRenavam
            //
            this.txtRenavam.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtRenavam.Location = new System.Drawing.Point(113, 99);
            this.txtRenavam.Mask = "9999999999-9";
            this.txtRenavam.Name = "txtRenavam";
            this.txtRenavam.Size = new System.Drawing.Size(107, 22);
            this.txtRenavam.TabIndex = 10;
            this.txtRenavam.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            //
            // lblCpfCnpjDigitado
            //
            this.lblCpfCnpjDigitado.AutoSize = true;
            this.lblCpfCnpjDigitado.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCpfCnpjDigitado.Location = new System.Drawing.Point(607, 77);
            this.lblCpfCnpjDigitado.Name = "lblCpfCnpjDigitado";
            this.lblCpfCnpjDigitado.Size = new System.Drawing.Size(52, 13);
            this.lblCpfCnpjDigitado.TabIndex = 20;
            this.lblCpfCnpjDigitado.Text = "               ";
            //
            // lblChassiDigitado
            //
            this.lblChassiDigitado.AutoSize = true;
            this.lblChassiDigitado.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblChassiDigitado.Location = new System.Drawing.Point(312, 77);
            this.lblChassiDigitado.Name = "lblChassiDigitado";
            this.lblChassiDigitado.Size = new System.Drawing.Size(37, 13);
            this.lblChassiDigitado.TabIndex = 19;
            this.lblChassiDigitado.Text = "          ";
            //
            // lblUF
            //
            this.lblUF.AutoSize = true;
            this.lblUF.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblUF.Location = new System.Drawing.Point(274, 108);
            this.lblUF.Name = "lblUF";
            this.lblUF.Size = new System.Drawing.Size(32, 13);
            this.lblUF.TabIndex = 15;
            this.lblUF.Text = "* UF:";
            //
            // dadosEscopos
            //
            this.dadosEscopos.CarregarDadosEspecificos = false;
            this.dadosEscopos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dadosEscopos.Location = new System.Drawing.Point(12, 131);
            this.dadosEscopos.Name = "dadosEscopos";
            this.dadosEscopos.Size = new System.Drawing.Size(778, 352);
            this.dadosEscopos.TabIndex = 12;
            //
            // lblRenavam
            //
            this.lblRenavam.AutoSize = true;
            this.lblRenavam.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblRenavam.Location = new System.Drawing.Point(43, 108);
            this.lblRenavam.Name = "lblRenavam";
            this.lblRenavam.Size = new System.Drawing.Size(64, 13);
            this.lblRenavam.TabIndex = 13;
            this.lblRenavam.Text = "* Renavam:";
            //
            // btnRecepcionar
            //
            this.btnRecepcionar.BackColor = System.Drawing.Color.DimGray;
            this.btnRecepcionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecepcionar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecepcionar.ForeColor = System.Drawing.Color.White;
            this.btnRecepcionar.Location = new System.Drawing.Point(688, 489);
            this.btnRecepcionar.Name = "btnRecepcionar";
            this.btnRecepcionar.Size = new System.Drawing.Size(102, 25);
            this.btnRecepcionar.TabIndex = 13;
            this.btnRecepcionar.Text = "&Recepcionar";
            this.btnRecepcionar.UseVisualStyleBackColor = false;
            this.btnRecepcionar.Click += new System.EventHandler(this.btnRecepcionar_Click);
            //
            // lblPlaca
            //
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblPlaca.Location = new System.Drawing.Point(63, 58);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(44, 13);
            this.lblPlaca.TabIndex = 0;
            this.lblPlaca.Text = "* Placa:";
            this.lblPlaca.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // mskPlaca
            //
            this.mskPlaca.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.mskPlaca.Location = new System.Drawing.Point(113, 49);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(107, 22);
            this.mskPlaca.TabIndex = 7;
            //
            // mskChassi
            //
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.mskChassi.Location = new System.Drawing.Point(312, 49);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(162, 22);
            this.mskChassi.TabIndex = 8;
            this.mskChassi.TextChanged += new System.EventHandler(this.mskChassi_TextChanged);
            //
            // lblCpfCnpj
            //
            this.lblCpfCnpj.AutoSize = true;
            this.lblCpfCnpj.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCpfCnpj.Location = new System.Drawing.Point(536, 58);
            this.lblCpfCnpj.Name = "lblCpfCnpj";
            this.lblCpfCnpj.Size = new System.Drawing.Size(65, 13);
            this.lblCpfCnpj.TabIndex = 4;
            this.lblCpfCnpj.Text = "* CPF/CNPJ:";
            //
            // lblChassi
            //
            this.lblChassi.AutoSize = true;
            this.lblChassi.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblChassi.Location = new System.Drawing.Point(255, 58);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(51, 13);
            this.lblChassi.TabIndex = 2;
            this.lblChassi.Text = "* Chassi:";
            //
            // rbtSegurancaVeicularNovo
            //
            this.rbtSegurancaVeicularNovo.AutoSize = true;
            this.rbtSegurancaVeicularNovo.Checked = true;
            this.rbtSegurancaVeicularNovo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rbtSegurancaVeicularNovo.Location = new System.Drawing.Point(219, 18);
            this.rbtSegurancaVeicularNovo.Name = "rbtSegurancaVeicularNovo";
            this.rbtSegurancaVeicularNovo.Size = new System.Drawing.Size(126, 17);
            this.rbtSegurancaVeicularNovo.TabIndex = 2;
            this.rbtSegurancaVeicularNovo.TabStop = true;
            this.rbtSegurancaVeicularNovo.Text = "Seg. Veicular (Novo)";
            this.rbtSegurancaVeicularNovo.UseVisualStyleBackColor = true;
            //
            // lblFinalidade
            //
            this.lblFinalidade.AutoSize = true;
            this.lblFinalidade.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblFinalidade.Location = new System.Drawing.Point(12, 18);
            this.lblFinalidade.Name = "lblFinalidade";
            this.lblFinalidade.Size = new System.Drawing.Size(72, 13);
            this.lblFinalidade.TabIndex = 0;
            this.lblFinalidade.Text = "* Finalidade:";
            this.lblFinalidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // rbtCPSV
            //
            this.rbtCPSV.AutoSize = true;
            this.rbtCPSV.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rbtCPSV.Location = new System.Drawing.Point(655, 18);
            this.rbtCPSV.Name = "rbtCPSV";
            this.rbtCPSV.Size = new System.Drawing.Size(51, 17);
            this.rbtCPSV.TabIndex = 6;
            this.rbtCPSV.Text = "CPSV";
            this.rbtCPSV.UseVisualStyleBackColor = true;
            //
            // rbtSegurancaVeicular
            //
            this.rbtSegurancaVeicular.AutoSize = true;
            this.rbtSegurancaVeicular.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rbtSegurancaVeicular.Location = new System.Drawing.Point(113, 18);
            this.rbtSegurancaVeicular.Name = "rbtSegurancaVeicular";
            this.rbtSegurancaVeicular.Size = new System.Drawing.Size(90, 17);
            this.rbtSegurancaVeicular.TabIndex = 1;
            this.rbtSegurancaVeicular.Text = "Seg. Veicular";
            this.rbtSegurancaVeicular.UseVisualStyleBackColor = true;
            //
            // rbtCVC
            //
            this.rbtCVC.AutoSize = true;
            this.rbtCVC.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rbtCVC.Location = new System.Drawing.Point(599, 18);
            this.rbtCVC.Name = "rbtCVC";
            this.rbtCVC.Size = new System.Drawing.Size(46, 17);
            this.rbtCVC.TabIndex = 5;
            this.rbtCVC.Text = "CVC";
            this.rbtCVC.UseVisualStyleBackColor = true;
            //
            // rbtProdutosPerigosos
            //
            this.rbtProdutosPerigosos.AutoSize = true;
            this.rbtProdutosPerigosos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rbtProdutosPerigosos.Location = new System.Drawing.Point(369, 18);
            this.rbtProdutosPerigosos.Name = "rbtProdutosPerigosos";
            this.rbtProdutosPerigosos.Size = new System.Drawing.Size(105, 17);
            this.rbtProdutosPerigosos.TabIndex = 3;
            this.rbtProdutosPerigosos.Text = "Prod. Perigosos";
            this.rbtProdutosPerigosos.UseVisualStyleBackColor = true;
            //
            // rbtInspecaoTecnica
            //
            this.rbtInspecaoTecnica.AutoSize = true;
            this.rbtInspecaoTecnica.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rbtInspecaoTecnica.Location = new System.Drawing.Point(494, 18);
            this.rbtInspecaoTecnica.Name = "rbtInspecaoTecnica";
            this.rbtInspecaoTecnica.Size = new System.Drawing.Size(89, 17);
            this.rbtInspecaoTecnica.TabIndex = 4;
            this.rbtInspecaoTecnica.Text = "Insp. Técnica";
            this.rbtInspecaoTecnica.UseVisualStyleBackColor = true;
            //
            // tabPage2
            //
            this.tabPage2.Controls.Add(this.grpValidacaoNaoConformidade);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(802, 532);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Dados Veículo";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // grpValidacaoNaoConformidade
            //
            this.grpValidacaoNaoConformidade.Controls.Add(this.lblGerarCSVResultado);
            this.grpValidacaoNaoConformidade.Controls.Add(this.lblGerarLCSV);
            this.grpValidacaoNaoConformidade.Controls.Add(this.grpRestricoes);
            this.grpValidacaoNaoConformidade.Controls.Add(this.grpDados);
            this.grpValidacaoNaoConformidade.Controls.Add(this.grpParametros);
            this.grpValidacaoNaoConformidade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpValidacaoNaoConformidade.Location = new System.Drawing.Point(3, 3);
            this.grpValidacaoNaoConformidade.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grpValidacaoNaoConformidade.Name = "grpValidacaoNaoConformidade";
            this.grpValidacaoNaoConformidade.Size = new System.Drawing.Size(796, 526);
            this.grpValidacaoNaoConformidade.TabIndex = 0;
            this.grpValidacaoNaoConformidade.TabStop = false;
            //
            // lblGerarCSVResultado
            //
            this.lblGerarCSVResultado.AutoSize = true;
            this.lblGerarCSVResultado.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGerarCSVResultado.Location = new System.Drawing.Point(701, 488);
            this.lblGerarCSVResultado.Name = "lblGerarCSVResultado";
            this.lblGerarCSVResultado.Size = new System.Drawing.Size(43, 30);
            this.lblGerarCSVResultado.TabIndex = 4;
            this.lblGerarCSVResultado.Text = "     ";
            //
            // lblGerarLCSV
            //
            this.lblGerarLCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGerarLCSV.AutoSize = true;
            this.lblGerarLCSV.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGerarLCSV.Location = new System.Drawing.Point(523, 488);
            this.lblGerarLCSV.Name = "lblGerarLCSV";
            this.lblGerarLCSV.Size = new System.Drawing.Size(172, 30);
            this.lblGerarLCSV.TabIndex = 3;
            this.lblGerarLCSV.Text = "Pode Gerar CSV:";
            //
            // grpRestricoes
            //
            this.grpRestricoes.Controls.Add(this.txtIndicadorAutorizacao);
            this.grpRestricoes.Controls.Add(this.txtObservacaoNaoConformidade);
            this.grpRestricoes.Controls.Add(this.lblIndicadorAutorizacao);
            this.grpRestricoes.Controls.Add(this.lblObservacaoNaoConformidade);
            this.grpRestricoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpRestricoes.Location = new System.Drawing.Point(3, 271);
            this.grpRestricoes.Name = "grpRestricoes";
            this.grpRestricoes.Size = new System.Drawing.Size(790, 212);
            this.grpRestricoes.TabIndex = 2;
            this.grpRestricoes.TabStop = false;
            this.grpRestricoes.Text = "Restrições";
            //
            // txtIndicadorAutorizacao
            //
            this.txtIndicadorAutorizacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIndicadorAutorizacao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtIndicadorAutorizacao.Location = new System.Drawing.Point(487, 18);
            this.txtIndicadorAutorizacao.Multiline = true;
            this.txtIndicadorAutorizacao.Name = "txtIndicadorAutorizacao";
            this.txtIndicadorAutorizacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtIndicadorAutorizacao.Size = new System.Drawing.Size(288, 186);
            this.txtIndicadorAutorizacao.TabIndex = 3;
            this.txtIndicadorAutorizacao.Text = NAO_INFORMADO;
            //
            // txtObservacaoNaoConformidade
            //
            this.txtObservacaoNaoConformidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacaoNaoConformidade.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObservacaoNaoConformidade.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtObservacaoNaoConformidade.Location = new System.Drawing.Point(147, 18);
            this.txtObservacaoNaoConformidade.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtObservacaoNaoConformidade.MinimumSize = new System.Drawing.Size(219, 167);
            this.txtObservacaoNaoConformidade.Multiline = true;
            this.txtObservacaoNaoConformidade.Name = "txtObservacaoNaoConformidade";
            this.txtObservacaoNaoConformidade.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacaoNaoConformidade.Size = new System.Drawing.Size(219, 186);
            this.txtObservacaoNaoConformidade.TabIndex = 1;
            this.txtObservacaoNaoConformidade.Text = NAO_INFORMADO;
            //
            // lblIndicadorAutorizacao
            //
            this.lblIndicadorAutorizacao.AutoSize = true;
            this.lblIndicadorAutorizacao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblIndicadorAutorizacao.Location = new System.Drawing.Point(402, 16);
            this.lblIndicadorAutorizacao.Name = "lblIndicadorAutorizacao";
            this.lblIndicadorAutorizacao.Size = new System.Drawing.Size(70, 13);
            this.lblIndicadorAutorizacao.TabIndex = 2;
            this.lblIndicadorAutorizacao.Text = "Indicadores:";
            this.lblIndicadorAutorizacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblObservacaoNaoConformidade
            //
            this.lblObservacaoNaoConformidade.AutoSize = true;
            this.lblObservacaoNaoConformidade.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblObservacaoNaoConformidade.Location = new System.Drawing.Point(51, 16);
            this.lblObservacaoNaoConformidade.Name = "lblObservacaoNaoConformidade";
            this.lblObservacaoNaoConformidade.Size = new System.Drawing.Size(75, 13);
            this.lblObservacaoNaoConformidade.TabIndex = 0;
            this.lblObservacaoNaoConformidade.Text = "Observações:";
            this.lblObservacaoNaoConformidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // grpDados
            //
            this.grpDados.Controls.Add(this.txtBaseDados);
            this.grpDados.Controls.Add(this.label1);
            this.grpDados.Controls.Add(this.lblTipoVeiculo);
            this.grpDados.Controls.Add(this.txtTipoVeiculo);
            this.grpDados.Controls.Add(this.txtMarcaModelo);
            this.grpDados.Controls.Add(this.lblAnoModelo);
            this.grpDados.Controls.Add(this.txtAnoModelo);
            this.grpDados.Controls.Add(this.lblMarcaModelo);
            this.grpDados.Controls.Add(this.label8);
            this.grpDados.Controls.Add(this.txtAnoFabricacao);
            this.grpDados.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDados.Location = new System.Drawing.Point(3, 123);
            this.grpDados.Name = "grpDados";
            this.grpDados.Size = new System.Drawing.Size(790, 148);
            this.grpDados.TabIndex = 1;
            this.grpDados.TabStop = false;
            this.grpDados.Text = "Dados do Veículo";
            //
            // txtBaseDados
            //
            this.txtBaseDados.AutoSize = true;
            this.txtBaseDados.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtBaseDados.Location = new System.Drawing.Point(144, 118);
            this.txtBaseDados.Name = "txtBaseDados";
            this.txtBaseDados.Size = new System.Drawing.Size(22, 13);
            this.txtBaseDados.TabIndex = 9;
            this.txtBaseDados.Text = NAO_INFORMADO;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label1.Location = new System.Drawing.Point(48, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Base de dados:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblTipoVeiculo
            //
            this.lblTipoVeiculo.AutoSize = true;
            this.lblTipoVeiculo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblTipoVeiculo.Location = new System.Drawing.Point(393, 32);
            this.lblTipoVeiculo.Name = "lblTipoVeiculo";
            this.lblTipoVeiculo.Size = new System.Drawing.Size(88, 13);
            this.lblTipoVeiculo.TabIndex = 4;
            this.lblTipoVeiculo.Text = "Tipo de Veículo:";
            this.lblTipoVeiculo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // txtTipoVeiculo
            //
            this.txtTipoVeiculo.AutoSize = true;
            this.txtTipoVeiculo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtTipoVeiculo.Location = new System.Drawing.Point(487, 32);
            this.txtTipoVeiculo.Name = "txtTipoVeiculo";
            this.txtTipoVeiculo.Size = new System.Drawing.Size(22, 13);
            this.txtTipoVeiculo.TabIndex = 5;
            this.txtTipoVeiculo.Text = NAO_INFORMADO;
            //
            // txtMarcaModelo
            //
            this.txtMarcaModelo.AutoSize = true;
            this.txtMarcaModelo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtMarcaModelo.Location = new System.Drawing.Point(144, 32);
            this.txtMarcaModelo.Name = "txtMarcaModelo";
            this.txtMarcaModelo.Size = new System.Drawing.Size(22, 13);
            this.txtMarcaModelo.TabIndex = 1;
            this.txtMarcaModelo.Text = NAO_INFORMADO;
            //
            // lblAnoModelo
            //
            this.lblAnoModelo.AutoSize = true;
            this.lblAnoModelo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblAnoModelo.Location = new System.Drawing.Point(59, 75);
            this.lblAnoModelo.Name = "lblAnoModelo";
            this.lblAnoModelo.Size = new System.Drawing.Size(74, 13);
            this.lblAnoModelo.TabIndex = 2;
            this.lblAnoModelo.Text = "Ano Modelo:";
            this.lblAnoModelo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // txtAnoModelo
            //
            this.txtAnoModelo.AutoSize = true;
            this.txtAnoModelo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtAnoModelo.Location = new System.Drawing.Point(144, 75);
            this.txtAnoModelo.Name = "txtAnoModelo";
            this.txtAnoModelo.Size = new System.Drawing.Size(22, 13);
            this.txtAnoModelo.TabIndex = 3;
            this.txtAnoModelo.Text = NAO_INFORMADO;
            //
            // lblMarcaModelo
            //
            this.lblMarcaModelo.AutoSize = true;
            this.lblMarcaModelo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblMarcaModelo.Location = new System.Drawing.Point(51, 32);
            this.lblMarcaModelo.Name = "lblMarcaModelo";
            this.lblMarcaModelo.Size = new System.Drawing.Size(85, 13);
            this.lblMarcaModelo.TabIndex = 0;
            this.lblMarcaModelo.Text = "Marca/Modelo:";
            this.lblMarcaModelo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label8.Location = new System.Drawing.Point(392, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Ano Fabricação:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // txtAnoFabricacao
            //
            this.txtAnoFabricacao.AutoSize = true;
            this.txtAnoFabricacao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtAnoFabricacao.Location = new System.Drawing.Point(487, 75);
            this.txtAnoFabricacao.Name = "txtAnoFabricacao";
            this.txtAnoFabricacao.Size = new System.Drawing.Size(22, 13);
            this.txtAnoFabricacao.TabIndex = 7;
            this.txtAnoFabricacao.Text = NAO_INFORMADO;
            //
            // grpParametros
            //
            this.grpParametros.Controls.Add(this.txtFinalidadeParametro);
            this.grpParametros.Controls.Add(this.lblFinalidadeParametro);
            this.grpParametros.Controls.Add(this.lblChassiParametro);
            this.grpParametros.Controls.Add(this.txtChassiParametro);
            this.grpParametros.Controls.Add(this.lblPlacaParametro);
            this.grpParametros.Controls.Add(this.txtPlacaParametro);
            this.grpParametros.Controls.Add(this.lblDataHora);
            this.grpParametros.Controls.Add(this.txtDataHora);
            this.grpParametros.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpParametros.Location = new System.Drawing.Point(3, 18);
            this.grpParametros.Name = "grpParametros";
            this.grpParametros.Size = new System.Drawing.Size(790, 105);
            this.grpParametros.TabIndex = 0;
            this.grpParametros.TabStop = false;
            this.grpParametros.Text = "Parâmetros da Consulta";
            //
            // txtFinalidadeParametro
            //
            this.txtFinalidadeParametro.AutoSize = true;
            this.txtFinalidadeParametro.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtFinalidadeParametro.Location = new System.Drawing.Point(144, 67);
            this.txtFinalidadeParametro.Name = "txtFinalidadeParametro";
            this.txtFinalidadeParametro.Size = new System.Drawing.Size(22, 13);
            this.txtFinalidadeParametro.TabIndex = 3;
            this.txtFinalidadeParametro.Text = NAO_INFORMADO;
            //
            // lblFinalidadeParametro
            //
            this.lblFinalidadeParametro.AutoSize = true;
            this.lblFinalidadeParametro.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblFinalidadeParametro.Location = new System.Drawing.Point(69, 67);
            this.lblFinalidadeParametro.Name = "lblFinalidadeParametro";
            this.lblFinalidadeParametro.Size = new System.Drawing.Size(64, 13);
            this.lblFinalidadeParametro.TabIndex = 2;
            this.lblFinalidadeParametro.Text = "Finalidade:";
            this.lblFinalidadeParametro.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblChassiParametro
            //
            this.lblChassiParametro.AutoSize = true;
            this.lblChassiParametro.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblChassiParametro.Location = new System.Drawing.Point(438, 29);
            this.lblChassiParametro.Name = "lblChassiParametro";
            this.lblChassiParametro.Size = new System.Drawing.Size(43, 13);
            this.lblChassiParametro.TabIndex = 4;
            this.lblChassiParametro.Text = "Chassi:";
            this.lblChassiParametro.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // txtChassiParametro
            //
            this.txtChassiParametro.AutoSize = true;
            this.txtChassiParametro.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtChassiParametro.Location = new System.Drawing.Point(484, 29);
            this.txtChassiParametro.Name = "txtChassiParametro";
            this.txtChassiParametro.Size = new System.Drawing.Size(113, 13);
            this.txtChassiParametro.TabIndex = 5;
            this.txtChassiParametro.Text = "CHA00000000000000";
            //
            // lblPlacaParametro
            //
            this.lblPlacaParametro.AutoSize = true;
            this.lblPlacaParametro.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblPlacaParametro.Location = new System.Drawing.Point(97, 29);
            this.lblPlacaParametro.Name = "lblPlacaParametro";
            this.lblPlacaParametro.Size = new System.Drawing.Size(36, 13);
            this.lblPlacaParametro.TabIndex = 0;
            this.lblPlacaParametro.Text = "Placa:";
            this.lblPlacaParametro.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // txtPlacaParametro
            //
            this.txtPlacaParametro.AutoSize = true;
            this.txtPlacaParametro.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtPlacaParametro.Location = new System.Drawing.Point(144, 29);
            this.txtPlacaParametro.Name = "txtPlacaParametro";
            this.txtPlacaParametro.Size = new System.Drawing.Size(52, 13);
            this.txtPlacaParametro.TabIndex = 1;
            this.txtPlacaParametro.Text = "AAA0000";
            //
            // lblDataHora
            //
            this.lblDataHora.AutoSize = true;
            this.lblDataHora.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblDataHora.Location = new System.Drawing.Point(418, 67);
            this.lblDataHora.Name = "lblDataHora";
            this.lblDataHora.Size = new System.Drawing.Size(63, 13);
            this.lblDataHora.TabIndex = 6;
            this.lblDataHora.Text = "Data/Hora:";
            this.lblDataHora.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // txtDataHora
            //
            this.txtDataHora.AutoSize = true;
            this.txtDataHora.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtDataHora.Location = new System.Drawing.Point(484, 67);
            this.txtDataHora.Name = "txtDataHora";
            this.txtDataHora.Size = new System.Drawing.Size(93, 13);
            this.txtDataHora.TabIndex = 7;
            this.txtDataHora.Text = "00/00/0000 00:00";
            //
            // tabPage6
            //
            this.tabPage6.Controls.Add(this.grpHistorico);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(802, 532);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "Histórico";
            this.tabPage6.UseVisualStyleBackColor = true;
            //
            // grpHistorico
            //
            this.grpHistorico.Controls.Add(this.tabControl2);
            this.grpHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpHistorico.Location = new System.Drawing.Point(3, 3);
            this.grpHistorico.Name = "grpHistorico";
            this.grpHistorico.Size = new System.Drawing.Size(796, 526);
            this.grpHistorico.TabIndex = 5;
            this.grpHistorico.TabStop = false;
            this.grpHistorico.Text = "Histórico";
            //
            // tabControl2
            //
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 18);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(790, 505);
            this.tabControl2.TabIndex = 2;
            //
            // tabPage7
            //
            this.tabPage7.Controls.Add(this.gridAutorizacoesNovo);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(782, 479);
            this.tabPage7.TabIndex = 3;
            this.tabPage7.Text = "Autorizações (Novo)";
            this.tabPage7.UseVisualStyleBackColor = true;
            //
            // gridAutorizacoesNovo
            //
            this.gridAutorizacoesNovo.AllowUserToAddRows = false;
            this.gridAutorizacoesNovo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.gridAutorizacoesNovo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridAutorizacoesNovo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAutorizacoesNovo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridAutorizacoesNovo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridAutorizacoesNovo.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridAutorizacoesNovo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAutorizacoesNovo.Location = new System.Drawing.Point(0, 0);
            this.gridAutorizacoesNovo.Name = "gridAutorizacoesNovo";
            this.gridAutorizacoesNovo.ReadOnly = true;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridAutorizacoesNovo.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridAutorizacoesNovo.Size = new System.Drawing.Size(782, 479);
            this.gridAutorizacoesNovo.TabIndex = 5;
            this.gridAutorizacoesNovo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAutorizacoesNovo_CellClick);
            //
            // tabPage5
            //
            this.tabPage5.Controls.Add(this.gridAutorizaocoes);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(782, 479);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Autorizações (Antigo)";
            this.tabPage5.UseVisualStyleBackColor = true;
            //
            // gridAutorizaocoes
            //
            this.gridAutorizaocoes.AllowUserToAddRows = false;
            this.gridAutorizaocoes.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            this.gridAutorizaocoes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridAutorizaocoes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAutorizaocoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAutorizaocoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAutorizaocoes.Location = new System.Drawing.Point(0, 0);
            this.gridAutorizaocoes.Name = "gridAutorizaocoes";
            this.gridAutorizaocoes.ReadOnly = true;
            this.gridAutorizaocoes.Size = new System.Drawing.Size(782, 479);
            this.gridAutorizaocoes.TabIndex = 4;
            //
            // tabPage4
            //
            this.tabPage4.Controls.Add(this.grdOS);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(782, 479);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Ordens de Serviço";
            this.tabPage4.UseVisualStyleBackColor = true;
            //
            // grdOS
            //
            this.grdOS.AllowUserToAddRows = false;
            this.grdOS.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            this.grdOS.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdOS.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdOS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOS.Location = new System.Drawing.Point(3, 3);
            this.grdOS.Name = "grdOS";
            this.grdOS.ReadOnly = true;
            this.grdOS.Size = new System.Drawing.Size(776, 473);
            this.grdOS.TabIndex = 3;
            //
            // tabPage3
            //
            this.tabPage3.Controls.Add(this.gridHistorico);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(782, 479);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Certificados";
            this.tabPage3.UseVisualStyleBackColor = true;
            //
            // gridHistorico
            //
            this.gridHistorico.AllowUserToAddRows = false;
            this.gridHistorico.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
            this.gridHistorico.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.gridHistorico.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridHistorico.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHistorico.Location = new System.Drawing.Point(3, 3);
            this.gridHistorico.Name = "gridHistorico";
            this.gridHistorico.ReadOnly = true;
            this.gridHistorico.Size = new System.Drawing.Size(776, 473);
            this.gridHistorico.TabIndex = 2;
            //
            // tabPage8
            //
            this.tabPage8.Controls.Add(this.gpbCriarOS);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(802, 532);
            this.tabPage8.TabIndex = 3;
            this.tabPage8.Text = "Ordem de Serviço";
            this.tabPage8.UseVisualStyleBackColor = true;
            //
            // gpbCriarOS
            //
            this.gpbCriarOS.Controls.Add(this.tabControl3);
            this.gpbCriarOS.Enabled = false;
            this.gpbCriarOS.Location = new System.Drawing.Point(2, 3);
            this.gpbCriarOS.Name = "gpbCriarOS";
            this.gpbCriarOS.Size = new System.Drawing.Size(812, 543);
            this.gpbCriarOS.TabIndex = 0;
            this.gpbCriarOS.TabStop = false;
            this.gpbCriarOS.Text = "Criar Ordem de Serviço";
            //
            // tabControl3
            //
            this.tabControl3.Controls.Add(this.tabPage9);
            this.tabControl3.Controls.Add(this.tabPage10);
            this.tabControl3.Controls.Add(this.tabPage11);
            this.tabControl3.Controls.Add(this.tabPage14);
            this.tabControl3.Location = new System.Drawing.Point(6, 21);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(791, 502);
            this.tabControl3.TabIndex = 0;
            //
            // tabPage9
            //
            this.tabPage9.Controls.Add(this.nudValorRetorno);
            this.tabPage9.Controls.Add(this.nudDesconto);
            this.tabPage9.Controls.Add(this.nudValor);
            this.tabPage9.Controls.Add(this.cmbObservacao);
            this.tabPage9.Controls.Add(this.chkCortesia);
            this.tabPage9.Controls.Add(this.cmbCaptador);
            this.tabPage9.Controls.Add(this.cmbServico);
            this.tabPage9.Controls.Add(this.cmbEscopo);
            this.tabPage9.Controls.Add(this.cmbEscopoAcreditacao);
            this.tabPage9.Controls.Add(this.txtObservacao);
            this.tabPage9.Controls.Add(this.txtCondicoesContratuais);
            this.tabPage9.Controls.Add(this.txtModificacao);
            this.tabPage9.Controls.Add(this.txtValorTotal);
            this.tabPage9.Controls.Add(this.txtNotaFiscal);
            this.tabPage9.Controls.Add(this.txtVoucher);
            this.tabPage9.Controls.Add(this.txtPrisma);
            this.tabPage9.Controls.Add(this.lblModificacao);
            this.tabPage9.Controls.Add(this.lblEscopoDeAcreditacao);
            this.tabPage9.Controls.Add(this.lblObservacao);
            this.tabPage9.Controls.Add(this.lblCondicoesContratuais);
            this.tabPage9.Controls.Add(this.lblNotaFiscal);
            this.tabPage9.Controls.Add(this.lblValorRetorno);
            this.tabPage9.Controls.Add(this.lblValorTotal);
            this.tabPage9.Controls.Add(this.lblDesconto);
            this.tabPage9.Controls.Add(this.lblValor);
            this.tabPage9.Controls.Add(this.lblCaptador);
            this.tabPage9.Controls.Add(this.lblServico);
            this.tabPage9.Controls.Add(this.lblVoucher);
            this.tabPage9.Controls.Add(this.lblPrisma);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(783, 476);
            this.tabPage9.TabIndex = 0;
            this.tabPage9.Text = "Dados OS";
            this.tabPage9.UseVisualStyleBackColor = true;
            //
            // nudValorRetorno
            //
            this.nudValorRetorno.AutoSelect = true;
            this.nudValorRetorno.DecimalPlaces = 2;
            this.nudValorRetorno.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudValorRetorno.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudValorRetorno.Location = new System.Drawing.Point(565, 55);
            this.nudValorRetorno.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            131072});
            this.nudValorRetorno.Name = "nudValorRetorno";
            this.nudValorRetorno.Size = new System.Drawing.Size(168, 22);
            this.nudValorRetorno.TabIndex = 5;
            this.toolTip2.SetToolTip(this.nudValorRetorno, "Valor Retorno");
            //
            // nudDesconto
            //
            this.nudDesconto.AutoSelect = true;
            this.nudDesconto.DecimalPlaces = 2;
            this.nudDesconto.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudDesconto.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudDesconto.Location = new System.Drawing.Point(326, 89);
            this.nudDesconto.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            131072});
            this.nudDesconto.Name = "nudDesconto";
            this.nudDesconto.Size = new System.Drawing.Size(131, 22);
            this.nudDesconto.TabIndex = 7;
            this.toolTip2.SetToolTip(this.nudDesconto, "Valor Desconto");
            this.nudDesconto.ValueChanged += new System.EventHandler(this.nudDesconto_ValueChanged);
            //
            // nudValor
            //
            this.nudValor.AutoSelect = true;
            this.nudValor.DecimalPlaces = 2;
            this.nudValor.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudValor.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudValor.Location = new System.Drawing.Point(98, 90);
            this.nudValor.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            131072});
            this.nudValor.Name = "nudValor";
            this.nudValor.Size = new System.Drawing.Size(135, 22);
            this.nudValor.TabIndex = 6;
            this.toolTip2.SetToolTip(this.nudValor, "Valor");
            this.nudValor.ValueChanged += new System.EventHandler(this.nudValor_ValueChanged);
            //
            // cmbObservacao
            //
            this.cmbObservacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbObservacao.DropDownWidth = 300;
            this.cmbObservacao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbObservacao.FormattingEnabled = true;
            this.cmbObservacao.ItemHeight = 13;
            this.cmbObservacao.Location = new System.Drawing.Point(439, 287);
            this.cmbObservacao.Name = "cmbObservacao";
            this.cmbObservacao.Size = new System.Drawing.Size(312, 21);
            this.cmbObservacao.TabIndex = 14;
            this.cmbObservacao.SelectedIndexChanged += new System.EventHandler(this.cmbObservacao_SelectedIndexChanged);
            //
            // chkCortesia
            //
            this.chkCortesia.AutoSize = true;
            this.chkCortesia.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.chkCortesia.Location = new System.Drawing.Point(668, 92);
            this.chkCortesia.Name = "chkCortesia";
            this.chkCortesia.Size = new System.Drawing.Size(68, 17);
            this.chkCortesia.TabIndex = 9;
            this.chkCortesia.Text = "Cortesia";
            this.chkCortesia.UseVisualStyleBackColor = true;
            //
            // cmbCaptador
            //
            this.cmbCaptador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCaptador.DropDownWidth = 300;
            this.cmbCaptador.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbCaptador.FormattingEnabled = true;
            this.cmbCaptador.Location = new System.Drawing.Point(326, 56);
            this.cmbCaptador.Name = "cmbCaptador";
            this.cmbCaptador.Size = new System.Drawing.Size(131, 21);
            this.cmbCaptador.TabIndex = 4;
            this.toolTip2.SetToolTip(this.cmbCaptador, "Captador que está trazendo o serviço");
            //
            // cmbServico
            //
            this.cmbServico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServico.DropDownWidth = 300;
            this.cmbServico.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbServico.FormattingEnabled = true;
            this.cmbServico.ItemHeight = 13;
            this.cmbServico.Location = new System.Drawing.Point(99, 56);
            this.cmbServico.Name = "cmbServico";
            this.cmbServico.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbServico.Size = new System.Drawing.Size(134, 21);
            this.cmbServico.TabIndex = 3;
            this.cmbServico.SelectedIndexChanged += new System.EventHandler(this.cmbServico_SelectedIndexChanged);
            //
            // cmbEscopo
            //
            this.cmbEscopo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEscopo.DropDownWidth = 300;
            this.cmbEscopo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbEscopo.FormattingEnabled = true;
            this.cmbEscopo.IntegralHeight = false;
            this.cmbEscopo.Location = new System.Drawing.Point(326, 121);
            this.cmbEscopo.Name = "cmbEscopo";
            this.cmbEscopo.Size = new System.Drawing.Size(178, 21);
            this.cmbEscopo.TabIndex = 11;
            this.cmbEscopo.SelectedIndexChanged += new System.EventHandler(this.cmbEscopo_SelectedIndexChanged);
            //
            // cmbEscopoAcreditacao
            //
            this.cmbEscopoAcreditacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEscopoAcreditacao.DropDownWidth = 300;
            this.cmbEscopoAcreditacao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbEscopoAcreditacao.FormattingEnabled = true;
            this.cmbEscopoAcreditacao.IntegralHeight = false;
            this.cmbEscopoAcreditacao.Location = new System.Drawing.Point(140, 121);
            this.cmbEscopoAcreditacao.Name = "cmbEscopoAcreditacao";
            this.cmbEscopoAcreditacao.Size = new System.Drawing.Size(173, 21);
            this.cmbEscopoAcreditacao.TabIndex = 10;
            //
            // txtObservacao
            //
            this.txtObservacao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtObservacao.Location = new System.Drawing.Point(366, 311);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(385, 140);
            this.txtObservacao.TabIndex = 15;
            //
            // txtCondicoesContratuais
            //
            this.txtCondicoesContratuais.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtCondicoesContratuais.Location = new System.Drawing.Point(11, 311);
            this.txtCondicoesContratuais.Multiline = true;
            this.txtCondicoesContratuais.Name = "txtCondicoesContratuais";
            this.txtCondicoesContratuais.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCondicoesContratuais.Size = new System.Drawing.Size(337, 140);
            this.txtCondicoesContratuais.TabIndex = 13;
            //
            // txtModificacao
            //
            this.txtModificacao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtModificacao.Location = new System.Drawing.Point(10, 169);
            this.txtModificacao.Multiline = true;
            this.txtModificacao.Name = "txtModificacao";
            this.txtModificacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtModificacao.Size = new System.Drawing.Size(741, 115);
            this.txtModificacao.TabIndex = 12;
            //
            // txtValorTotal
            //
            this.txtValorTotal.Enabled = false;
            this.txtValorTotal.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtValorTotal.Location = new System.Drawing.Point(565, 89);
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.Size = new System.Drawing.Size(97, 22);
            this.txtValorTotal.TabIndex = 8;
            this.toolTip2.SetToolTip(this.txtValorTotal, "Valor - Desconto");
            //
            // txtNotaFiscal
            //
            this.txtNotaFiscal.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtNotaFiscal.Location = new System.Drawing.Point(98, 19);
            this.txtNotaFiscal.Name = "txtNotaFiscal";
            this.txtNotaFiscal.Size = new System.Drawing.Size(135, 22);
            this.txtNotaFiscal.TabIndex = 0;
            //
            // txtVoucher
            //
            this.txtVoucher.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtVoucher.Location = new System.Drawing.Point(565, 18);
            this.txtVoucher.Name = "txtVoucher";
            this.txtVoucher.Size = new System.Drawing.Size(168, 22);
            this.txtVoucher.TabIndex = 2;
            //
            // txtPrisma
            //
            this.txtPrisma.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtPrisma.Location = new System.Drawing.Point(326, 18);
            this.txtPrisma.Name = "txtPrisma";
            this.txtPrisma.Size = new System.Drawing.Size(131, 22);
            this.txtPrisma.TabIndex = 1;
            //
            // lblModificacao
            //
            this.lblModificacao.AutoSize = true;
            this.lblModificacao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblModificacao.Location = new System.Drawing.Point(8, 153);
            this.lblModificacao.Name = "lblModificacao";
            this.lblModificacao.Size = new System.Drawing.Size(73, 13);
            this.lblModificacao.TabIndex = 14;
            this.lblModificacao.Text = "Modificação:";
            //
            // lblEscopoDeAcreditacao
            //
            this.lblEscopoDeAcreditacao.AutoSize = true;
            this.lblEscopoDeAcreditacao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblEscopoDeAcreditacao.Location = new System.Drawing.Point(8, 124);
            this.lblEscopoDeAcreditacao.Name = "lblEscopoDeAcreditacao";
            this.lblEscopoDeAcreditacao.Size = new System.Drawing.Size(126, 13);
            this.lblEscopoDeAcreditacao.TabIndex = 13;
            this.lblEscopoDeAcreditacao.Text = "Escopo de Acreditação:";
            //
            // lblObservacao
            //
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblObservacao.Location = new System.Drawing.Point(363, 295);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(70, 13);
            this.lblObservacao.TabIndex = 12;
            this.lblObservacao.Text = "Observação:";
            //
            // lblCondicoesContratuais
            //
            this.lblCondicoesContratuais.AutoSize = true;
            this.lblCondicoesContratuais.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCondicoesContratuais.Location = new System.Drawing.Point(8, 295);
            this.lblCondicoesContratuais.Name = "lblCondicoesContratuais";
            this.lblCondicoesContratuais.Size = new System.Drawing.Size(127, 13);
            this.lblCondicoesContratuais.TabIndex = 11;
            this.lblCondicoesContratuais.Text = "Condições Contratuais:";
            //
            // lblNotaFiscal
            //
            this.lblNotaFiscal.AutoSize = true;
            this.lblNotaFiscal.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblNotaFiscal.Location = new System.Drawing.Point(26, 22);
            this.lblNotaFiscal.Name = "lblNotaFiscal";
            this.lblNotaFiscal.Size = new System.Drawing.Size(66, 13);
            this.lblNotaFiscal.TabIndex = 10;
            this.lblNotaFiscal.Text = "Nota Fiscal:";
            //
            // lblValorRetorno
            //
            this.lblValorRetorno.AutoSize = true;
            this.lblValorRetorno.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblValorRetorno.Location = new System.Drawing.Point(478, 59);
            this.lblValorRetorno.Name = "lblValorRetorno";
            this.lblValorRetorno.Size = new System.Drawing.Size(81, 13);
            this.lblValorRetorno.TabIndex = 9;
            this.lblValorRetorno.Text = "Valor Retorno:";
            //
            // lblValorTotal
            //
            this.lblValorTotal.AutoSize = true;
            this.lblValorTotal.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblValorTotal.Location = new System.Drawing.Point(492, 92);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Size = new System.Drawing.Size(63, 13);
            this.lblValorTotal.TabIndex = 8;
            this.lblValorTotal.Text = "Valor Total:";
            //
            // lblDesconto
            //
            this.lblDesconto.AutoSize = true;
            this.lblDesconto.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblDesconto.Location = new System.Drawing.Point(261, 92);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(59, 13);
            this.lblDesconto.TabIndex = 6;
            this.lblDesconto.Text = "Desconto:";
            //
            // lblValor
            //
            this.lblValor.AutoSize = true;
            this.lblValor.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblValor.Location = new System.Drawing.Point(56, 92);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(36, 13);
            this.lblValor.TabIndex = 5;
            this.lblValor.Text = "Valor:";
            //
            // lblCaptador
            //
            this.lblCaptador.AutoSize = true;
            this.lblCaptador.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCaptador.Location = new System.Drawing.Point(262, 59);
            this.lblCaptador.Name = "lblCaptador";
            this.lblCaptador.Size = new System.Drawing.Size(58, 13);
            this.lblCaptador.TabIndex = 4;
            this.lblCaptador.Text = "Captador:";
            //
            // lblServico
            //
            this.lblServico.AutoSize = true;
            this.lblServico.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblServico.Location = new System.Drawing.Point(47, 57);
            this.lblServico.Name = "lblServico";
            this.lblServico.Size = new System.Drawing.Size(46, 13);
            this.lblServico.TabIndex = 3;
            this.lblServico.Text = "Serviço:";
            //
            // lblVoucher
            //
            this.lblVoucher.AutoSize = true;
            this.lblVoucher.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblVoucher.Location = new System.Drawing.Point(503, 22);
            this.lblVoucher.Name = "lblVoucher";
            this.lblVoucher.Size = new System.Drawing.Size(52, 13);
            this.lblVoucher.TabIndex = 2;
            this.lblVoucher.Text = "Voucher:";
            //
            // lblPrisma
            //
            this.lblPrisma.AutoSize = true;
            this.lblPrisma.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblPrisma.Location = new System.Drawing.Point(277, 22);
            this.lblPrisma.Name = "lblPrisma";
            this.lblPrisma.Size = new System.Drawing.Size(43, 13);
            this.lblPrisma.TabIndex = 1;
            this.lblPrisma.Text = "Prisma:";
            //
            // tabPage10
            //
            this.tabPage10.Controls.Add(this.cmbDocumentosDeReferencia);
            this.tabPage10.Controls.Add(this.cmbProcedimentos);
            this.tabPage10.Controls.Add(this.txtFraseAssinatura);
            this.tabPage10.Controls.Add(this.txtEquipamentos);
            this.tabPage10.Controls.Add(this.txtReferenciaModelo);
            this.tabPage10.Controls.Add(this.cmbResponsavelTecnico);
            this.tabPage10.Controls.Add(this.cmbInspetor);
            this.tabPage10.Controls.Add(this.cmbChecklistInspecao);
            this.tabPage10.Controls.Add(this.cmbChecklistRecebimento);
            this.tabPage10.Controls.Add(this.txtDocumentosReferencia);
            this.tabPage10.Controls.Add(this.txtProcedimentos);
            this.tabPage10.Controls.Add(this.lblResponsavelTecnico);
            this.tabPage10.Controls.Add(this.lblInspetor);
            this.tabPage10.Controls.Add(this.lblFraseAssinatura);
            this.tabPage10.Controls.Add(this.lblReferenciaModelo);
            this.tabPage10.Controls.Add(this.lblInspecao);
            this.tabPage10.Controls.Add(this.lblRecebimento);
            this.tabPage10.Controls.Add(this.lblDocumentosDeReferencia);
            this.tabPage10.Controls.Add(this.lblEquipamentos);
            this.tabPage10.Controls.Add(this.lblProcedimentos);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(783, 476);
            this.tabPage10.TabIndex = 1;
            this.tabPage10.Text = "Dados Complementares";
            this.tabPage10.UseVisualStyleBackColor = true;
            //
            // cmbDocumentosDeReferencia
            //
            this.cmbDocumentosDeReferencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocumentosDeReferencia.DropDownWidth = 300;
            this.cmbDocumentosDeReferencia.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbDocumentosDeReferencia.FormattingEnabled = true;
            this.cmbDocumentosDeReferencia.IntegralHeight = false;
            this.cmbDocumentosDeReferencia.Location = new System.Drawing.Point(218, 317);
            this.cmbDocumentosDeReferencia.Name = "cmbDocumentosDeReferencia";
            this.cmbDocumentosDeReferencia.Size = new System.Drawing.Size(171, 21);
            this.cmbDocumentosDeReferencia.TabIndex = 9;
            this.cmbDocumentosDeReferencia.SelectedIndexChanged += new System.EventHandler(this.cmbDocumentosDeReferencia_SelectedIndexChanged);
            //
            // cmbProcedimentos
            //
            this.cmbProcedimentos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProcedimentos.DropDownWidth = 300;
            this.cmbProcedimentos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbProcedimentos.FormattingEnabled = true;
            this.cmbProcedimentos.IntegralHeight = false;
            this.cmbProcedimentos.Location = new System.Drawing.Point(145, 165);
            this.cmbProcedimentos.Name = "cmbProcedimentos";
            this.cmbProcedimentos.Size = new System.Drawing.Size(242, 21);
            this.cmbProcedimentos.TabIndex = 6;
            this.cmbProcedimentos.SelectedIndexChanged += new System.EventHandler(this.cmbProcedimentos_SelectedIndexChanged);
            //
            // txtFraseAssinatura
            //
            this.txtFraseAssinatura.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtFraseAssinatura.Location = new System.Drawing.Point(397, 341);
            this.txtFraseAssinatura.Multiline = true;
            this.txtFraseAssinatura.Name = "txtFraseAssinatura";
            this.txtFraseAssinatura.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFraseAssinatura.Size = new System.Drawing.Size(362, 113);
            this.txtFraseAssinatura.TabIndex = 11;
            //
            // txtEquipamentos
            //
            this.txtEquipamentos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtEquipamentos.Location = new System.Drawing.Point(397, 189);
            this.txtEquipamentos.Multiline = true;
            this.txtEquipamentos.Name = "txtEquipamentos";
            this.txtEquipamentos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEquipamentos.Size = new System.Drawing.Size(362, 113);
            this.txtEquipamentos.TabIndex = 8;
            //
            // txtReferenciaModelo
            //
            this.txtReferenciaModelo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtReferenciaModelo.Location = new System.Drawing.Point(198, 100);
            this.txtReferenciaModelo.Name = "txtReferenciaModelo";
            this.txtReferenciaModelo.Size = new System.Drawing.Size(191, 22);
            this.txtReferenciaModelo.TabIndex = 5;
            //
            // cmbResponsavelTecnico
            //
            this.cmbResponsavelTecnico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResponsavelTecnico.DropDownWidth = 300;
            this.cmbResponsavelTecnico.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbResponsavelTecnico.FormattingEnabled = true;
            this.cmbResponsavelTecnico.IntegralHeight = false;
            this.cmbResponsavelTecnico.Location = new System.Drawing.Point(553, 62);
            this.cmbResponsavelTecnico.Name = "cmbResponsavelTecnico";
            this.cmbResponsavelTecnico.Size = new System.Drawing.Size(207, 21);
            this.cmbResponsavelTecnico.TabIndex = 3;
            //
            // cmbInspetor
            //
            this.cmbInspetor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspetor.DropDownWidth = 300;
            this.cmbInspetor.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbInspetor.FormattingEnabled = true;
            this.cmbInspetor.IntegralHeight = false;
            this.cmbInspetor.Location = new System.Drawing.Point(552, 22);
            this.cmbInspetor.Name = "cmbInspetor";
            this.cmbInspetor.Size = new System.Drawing.Size(207, 21);
            this.cmbInspetor.TabIndex = 1;
            //
            // cmbChecklistInspecao
            //
            this.cmbChecklistInspecao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChecklistInspecao.DropDownWidth = 300;
            this.cmbChecklistInspecao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbChecklistInspecao.FormattingEnabled = true;
            this.cmbChecklistInspecao.IntegralHeight = false;
            this.cmbChecklistInspecao.Location = new System.Drawing.Point(198, 62);
            this.cmbChecklistInspecao.Name = "cmbChecklistInspecao";
            this.cmbChecklistInspecao.Size = new System.Drawing.Size(189, 21);
            this.cmbChecklistInspecao.TabIndex = 2;
            //
            // cmbChecklistRecebimento
            //
            this.cmbChecklistRecebimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChecklistRecebimento.DropDownWidth = 300;
            this.cmbChecklistRecebimento.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbChecklistRecebimento.FormattingEnabled = true;
            this.cmbChecklistRecebimento.IntegralHeight = false;
            this.cmbChecklistRecebimento.Location = new System.Drawing.Point(198, 22);
            this.cmbChecklistRecebimento.Name = "cmbChecklistRecebimento";
            this.cmbChecklistRecebimento.Size = new System.Drawing.Size(189, 21);
            this.cmbChecklistRecebimento.TabIndex = 0;
            //
            // txtDocumentosReferencia
            //
            this.txtDocumentosReferencia.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtDocumentosReferencia.Location = new System.Drawing.Point(34, 341);
            this.txtDocumentosReferencia.Multiline = true;
            this.txtDocumentosReferencia.Name = "txtDocumentosReferencia";
            this.txtDocumentosReferencia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDocumentosReferencia.Size = new System.Drawing.Size(355, 113);
            this.txtDocumentosReferencia.TabIndex = 10;
            //
            // txtProcedimentos
            //
            this.txtProcedimentos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtProcedimentos.Location = new System.Drawing.Point(34, 189);
            this.txtProcedimentos.Multiline = true;
            this.txtProcedimentos.Name = "txtProcedimentos";
            this.txtProcedimentos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProcedimentos.Size = new System.Drawing.Size(354, 113);
            this.txtProcedimentos.TabIndex = 7;
            //
            // lblResponsavelTecnico
            //
            this.lblResponsavelTecnico.AutoSize = true;
            this.lblResponsavelTecnico.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblResponsavelTecnico.Location = new System.Drawing.Point(432, 65);
            this.lblResponsavelTecnico.Name = "lblResponsavelTecnico";
            this.lblResponsavelTecnico.Size = new System.Drawing.Size(114, 13);
            this.lblResponsavelTecnico.TabIndex = 90;
            this.lblResponsavelTecnico.Text = "Responsável Técnico:";
            //
            // lblInspetor
            //
            this.lblInspetor.AutoSize = true;
            this.lblInspetor.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblInspetor.Location = new System.Drawing.Point(493, 25);
            this.lblInspetor.Name = "lblInspetor";
            this.lblInspetor.Size = new System.Drawing.Size(53, 13);
            this.lblInspetor.TabIndex = 89;
            this.lblInspetor.Text = "Inspetor:";
            //
            // lblFraseAssinatura
            //
            this.lblFraseAssinatura.AutoSize = true;
            this.lblFraseAssinatura.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblFraseAssinatura.Location = new System.Drawing.Point(395, 325);
            this.lblFraseAssinatura.Name = "lblFraseAssinatura";
            this.lblFraseAssinatura.Size = new System.Drawing.Size(94, 13);
            this.lblFraseAssinatura.TabIndex = 88;
            this.lblFraseAssinatura.Text = "Frase Assinatura:";
            //
            // lblReferenciaModelo
            //
            this.lblReferenciaModelo.AutoSize = true;
            this.lblReferenciaModelo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblReferenciaModelo.Location = new System.Drawing.Point(85, 103);
            this.lblReferenciaModelo.Name = "lblReferenciaModelo";
            this.lblReferenciaModelo.Size = new System.Drawing.Size(107, 13);
            this.lblReferenciaModelo.TabIndex = 87;
            this.lblReferenciaModelo.Text = "Referência Modelo:";
            //
            // lblInspecao
            //
            this.lblInspecao.AutoSize = true;
            this.lblInspecao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblInspecao.Location = new System.Drawing.Point(87, 65);
            this.lblInspecao.Name = "lblInspecao";
            this.lblInspecao.Size = new System.Drawing.Size(105, 13);
            this.lblInspecao.TabIndex = 85;
            this.lblInspecao.Text = "Checklist Inspeção:";
            //
            // lblRecebimento
            //
            this.lblRecebimento.AutoSize = true;
            this.lblRecebimento.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblRecebimento.Location = new System.Drawing.Point(66, 25);
            this.lblRecebimento.Name = "lblRecebimento";
            this.lblRecebimento.Size = new System.Drawing.Size(126, 13);
            this.lblRecebimento.TabIndex = 84;
            this.lblRecebimento.Text = "Checklist Recebimento:";
            //
            // lblDocumentosDeReferencia
            //
            this.lblDocumentosDeReferencia.AutoSize = true;
            this.lblDocumentosDeReferencia.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblDocumentosDeReferencia.Location = new System.Drawing.Point(31, 325);
            this.lblDocumentosDeReferencia.Name = "lblDocumentosDeReferencia";
            this.lblDocumentosDeReferencia.Size = new System.Drawing.Size(148, 13);
            this.lblDocumentosDeReferencia.TabIndex = 83;
            this.lblDocumentosDeReferencia.Text = "Documentos de Referência:";
            //
            // lblEquipamentos
            //
            this.lblEquipamentos.AutoSize = true;
            this.lblEquipamentos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblEquipamentos.Location = new System.Drawing.Point(394, 173);
            this.lblEquipamentos.Name = "lblEquipamentos";
            this.lblEquipamentos.Size = new System.Drawing.Size(84, 13);
            this.lblEquipamentos.TabIndex = 82;
            this.lblEquipamentos.Text = "Equipamentos:";
            //
            // lblProcedimentos
            //
            this.lblProcedimentos.AutoSize = true;
            this.lblProcedimentos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblProcedimentos.Location = new System.Drawing.Point(31, 173);
            this.lblProcedimentos.Name = "lblProcedimentos";
            this.lblProcedimentos.Size = new System.Drawing.Size(86, 13);
            this.lblProcedimentos.TabIndex = 81;
            this.lblProcedimentos.Text = "Procedimentos:";
            //
            // tabPage11
            //
            this.tabPage11.Controls.Add(this.groupBox1);
            this.tabPage11.Controls.Add(this.groupBox2);
            this.tabPage11.Controls.Add(this.groupBox3);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(783, 476);
            this.tabPage11.TabIndex = 2;
            this.tabPage11.Text = "Dados Cliente";
            this.tabPage11.UseVisualStyleBackColor = true;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.dtpDataNascimentoCliente);
            this.groupBox1.Controls.Add(lblDataNascimentoCliente);
            this.groupBox1.Controls.Add(this.txtEmailCliente);
            this.groupBox1.Controls.Add(this.lblEmailCliente);
            this.groupBox1.Controls.Add(this.cmbCidadeCliente);
            this.groupBox1.Controls.Add(this.cmbUFCliente);
            this.groupBox1.Controls.Add(this.txtComplementoCliente);
            this.groupBox1.Controls.Add(this.txtNumeroCliente);
            this.groupBox1.Controls.Add(this.lblCPFCliente);
            this.groupBox1.Controls.Add(this.lblCNPJCliente);
            this.groupBox1.Controls.Add(this.lblNumeroCliente);
            this.groupBox1.Controls.Add(this.btnPesquisarPessoaCliente);
            this.groupBox1.Controls.Add(this.btnPesquisarCEPCliente);
            this.groupBox1.Controls.Add(this.lblMunicipioCliente);
            this.groupBox1.Controls.Add(this.mskCEPCliente);
            this.groupBox1.Controls.Add(this.mskFaxCliente);
            this.groupBox1.Controls.Add(this.mskTelefoneCliente);
            this.groupBox1.Controls.Add(this.mskCelularCliente);
            this.groupBox1.Controls.Add(this.lblCelularCliente);
            this.groupBox1.Controls.Add(this.mskCPFCliente);
            this.groupBox1.Controls.Add(this.mskCNPJCliente);
            this.groupBox1.Controls.Add(this.txtBairroCliente);
            this.groupBox1.Controls.Add(this.txtEnderecoCliente);
            this.groupBox1.Controls.Add(this.lblTelefoneCliente);
            this.groupBox1.Controls.Add(this.txtCliente);
            this.groupBox1.Controls.Add(this.lblCliente);
            this.groupBox1.Controls.Add(this.lblComplementoCliente);
            this.groupBox1.Controls.Add(this.lblCEPCliente);
            this.groupBox1.Controls.Add(this.lblFaxCliente);
            this.groupBox1.Controls.Add(this.lblBairroCliente);
            this.groupBox1.Controls.Add(this.lblEnderecoCliente);
            this.groupBox1.Location = new System.Drawing.Point(10, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(768, 179);
            this.groupBox1.TabIndex = 118;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cliente";
            //
            // dtpDataNascimentoCliente
            //
            this.dtpDataNascimentoCliente.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataNascimentoCliente.Location = new System.Drawing.Point(621, 53);
            this.dtpDataNascimentoCliente.MaxDate = new System.DateTime(2018, 5, 30, 0, 0, 0, 0);
            this.dtpDataNascimentoCliente.Name = "dtpDataNascimentoCliente";
            this.dtpDataNascimentoCliente.Size = new System.Drawing.Size(140, 22);
            this.dtpDataNascimentoCliente.TabIndex = 5;
            this.dtpDataNascimentoCliente.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            //
            // txtEmailCliente
            //
            this.txtEmailCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtEmailCliente.Location = new System.Drawing.Point(123, 53);
            this.txtEmailCliente.Name = "txtEmailCliente";
            this.txtEmailCliente.Size = new System.Drawing.Size(373, 22);
            this.txtEmailCliente.TabIndex = 4;
            //
            // lblEmailCliente
            //
            this.lblEmailCliente.AutoSize = true;
            this.lblEmailCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblEmailCliente.Location = new System.Drawing.Point(81, 62);
            this.lblEmailCliente.Name = "lblEmailCliente";
            this.lblEmailCliente.Size = new System.Drawing.Size(37, 13);
            this.lblEmailCliente.TabIndex = 141;
            this.lblEmailCliente.Text = "Email:";
            //
            // cmbCidadeCliente
            //
            this.cmbCidadeCliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCidadeCliente.DropDownWidth = 300;
            this.cmbCidadeCliente.Enabled = false;
            this.cmbCidadeCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbCidadeCliente.FormattingEnabled = true;
            this.cmbCidadeCliente.Location = new System.Drawing.Point(673, 119);
            this.cmbCidadeCliente.Name = "cmbCidadeCliente";
            this.cmbCidadeCliente.Size = new System.Drawing.Size(88, 21);
            this.cmbCidadeCliente.TabIndex = 13;
            //
            // cmbUFCliente
            //
            this.cmbUFCliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUFCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbUFCliente.FormattingEnabled = true;
            this.cmbUFCliente.Location = new System.Drawing.Point(621, 119);
            this.cmbUFCliente.Name = "cmbUFCliente";
            this.cmbUFCliente.Size = new System.Drawing.Size(46, 21);
            this.cmbUFCliente.TabIndex = 12;
            this.cmbUFCliente.SelectedIndexChanged += new System.EventHandler(this.cmbUFCliente_SelectedIndexChanged);
            //
            // txtComplementoCliente
            //
            this.txtComplementoCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtComplementoCliente.Location = new System.Drawing.Point(123, 117);
            this.txtComplementoCliente.Name = "txtComplementoCliente";
            this.txtComplementoCliente.Size = new System.Drawing.Size(134, 22);
            this.txtComplementoCliente.TabIndex = 10;
            //
            // txtNumeroCliente
            //
            this.txtNumeroCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtNumeroCliente.Location = new System.Drawing.Point(621, 86);
            this.txtNumeroCliente.Name = "txtNumeroCliente";
            this.txtNumeroCliente.Size = new System.Drawing.Size(140, 22);
            this.txtNumeroCliente.TabIndex = 9;
            //
            // lblCPFCliente
            //
            this.lblCPFCliente.AutoSize = true;
            this.lblCPFCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCPFCliente.Location = new System.Drawing.Point(307, 30);
            this.lblCPFCliente.Name = "lblCPFCliente";
            this.lblCPFCliente.Size = new System.Drawing.Size(29, 13);
            this.lblCPFCliente.TabIndex = 88;
            this.lblCPFCliente.Text = "CPF:";
            //
            // lblCNPJCliente
            //
            this.lblCNPJCliente.AutoSize = true;
            this.lblCNPJCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCNPJCliente.Location = new System.Drawing.Point(580, 32);
            this.lblCNPJCliente.Name = "lblCNPJCliente";
            this.lblCNPJCliente.Size = new System.Drawing.Size(34, 13);
            this.lblCNPJCliente.TabIndex = 89;
            this.lblCNPJCliente.Text = "CNPJ:";
            //
            // lblNumeroCliente
            //
            this.lblNumeroCliente.AutoSize = true;
            this.lblNumeroCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblNumeroCliente.Location = new System.Drawing.Point(562, 95);
            this.lblNumeroCliente.Name = "lblNumeroCliente";
            this.lblNumeroCliente.Size = new System.Drawing.Size(51, 13);
            this.lblNumeroCliente.TabIndex = 92;
            this.lblNumeroCliente.Text = "Número:";
            //
            // btnPesquisarPessoaCliente
            //
            this.btnPesquisarPessoaCliente.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
            this.btnPesquisarPessoaCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPesquisarPessoaCliente.FlatAppearance.BorderSize = 0;
            this.btnPesquisarPessoaCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisarPessoaCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnPesquisarPessoaCliente.Location = new System.Drawing.Point(263, 21);
            this.btnPesquisarPessoaCliente.Name = "btnPesquisarPessoaCliente";
            this.btnPesquisarPessoaCliente.Size = new System.Drawing.Size(22, 22);
            this.btnPesquisarPessoaCliente.TabIndex = 1;
            this.toolTip2.SetToolTip(this.btnPesquisarPessoaCliente, "Pesquisar as marcas/modelos cadastradas no RENAVAM.");
            this.btnPesquisarPessoaCliente.UseVisualStyleBackColor = true;
            this.btnPesquisarPessoaCliente.Click += new System.EventHandler(this.btnPesquisarPessoaCliente_Click);
            //
            // btnPesquisarCEPCliente
            //
            this.btnPesquisarCEPCliente.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
            this.btnPesquisarCEPCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPesquisarCEPCliente.FlatAppearance.BorderSize = 0;
            this.btnPesquisarCEPCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisarCEPCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnPesquisarCEPCliente.Location = new System.Drawing.Point(235, 86);
            this.btnPesquisarCEPCliente.Name = "btnPesquisarCEPCliente";
            this.btnPesquisarCEPCliente.Size = new System.Drawing.Size(22, 22);
            this.btnPesquisarCEPCliente.TabIndex = 7;
            this.toolTip2.SetToolTip(this.btnPesquisarCEPCliente, "Pesquisar as marcas/modelos cadastradas no RENAVAM.");
            this.btnPesquisarCEPCliente.UseVisualStyleBackColor = true;
            this.btnPesquisarCEPCliente.Click += new System.EventHandler(this.btnPesquisarCEPCliente_Click);
            //
            // lblMunicipioCliente
            //
            this.lblMunicipioCliente.AutoSize = true;
            this.lblMunicipioCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblMunicipioCliente.Location = new System.Drawing.Point(551, 127);
            this.lblMunicipioCliente.Name = "lblMunicipioCliente";
            this.lblMunicipioCliente.Size = new System.Drawing.Size(62, 13);
            this.lblMunicipioCliente.TabIndex = 139;
            this.lblMunicipioCliente.Text = "Município:";
            //
            // mskCEPCliente
            //
            this.mskCEPCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.mskCEPCliente.Location = new System.Drawing.Point(123, 86);
            this.mskCEPCliente.Mask = "00000-000";
            this.mskCEPCliente.Name = "mskCEPCliente";
            this.mskCEPCliente.Size = new System.Drawing.Size(109, 22);
            this.mskCEPCliente.TabIndex = 6;
            //
            // mskFaxCliente
            //
            this.mskFaxCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.mskFaxCliente.Location = new System.Drawing.Point(341, 147);
            this.mskFaxCliente.Mask = "(99) 99999-9999";
            this.mskFaxCliente.Name = "mskFaxCliente";
            this.mskFaxCliente.Size = new System.Drawing.Size(155, 22);
            this.mskFaxCliente.TabIndex = 15;
            //
            // mskTelefoneCliente
            //
            this.mskTelefoneCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.mskTelefoneCliente.Location = new System.Drawing.Point(621, 147);
            this.mskTelefoneCliente.Mask = "(99) 99999-9999";
            this.mskTelefoneCliente.Name = "mskTelefoneCliente";
            this.mskTelefoneCliente.Size = new System.Drawing.Size(140, 22);
            this.mskTelefoneCliente.TabIndex = 16;
            //
            // mskCelularCliente
            //
            this.mskCelularCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.mskCelularCliente.Location = new System.Drawing.Point(123, 147);
            this.mskCelularCliente.Mask = "(99) 99999-9999";
            this.mskCelularCliente.Name = "mskCelularCliente";
            this.mskCelularCliente.Size = new System.Drawing.Size(134, 22);
            this.mskCelularCliente.TabIndex = 14;
            //
            // lblCelularCliente
            //
            this.lblCelularCliente.AutoSize = true;
            this.lblCelularCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCelularCliente.Location = new System.Drawing.Point(72, 156);
            this.lblCelularCliente.Name = "lblCelularCliente";
            this.lblCelularCliente.Size = new System.Drawing.Size(46, 13);
            this.lblCelularCliente.TabIndex = 98;
            this.lblCelularCliente.Text = "Celular:";
            //
            // mskCPFCliente
            //
            this.mskCPFCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.mskCPFCliente.Location = new System.Drawing.Point(341, 21);
            this.mskCPFCliente.Mask = "999\\.999\\.999-99";
            this.mskCPFCliente.Name = "mskCPFCliente";
            this.mskCPFCliente.Size = new System.Drawing.Size(154, 22);
            this.mskCPFCliente.TabIndex = 2;
            this.mskCPFCliente.Enter += new System.EventHandler(this.mskCPFCliente_Enter);
            //
            // mskCNPJCliente
            //
            this.mskCNPJCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.mskCNPJCliente.Location = new System.Drawing.Point(621, 21);
            this.mskCNPJCliente.Mask = "99\\.999\\.999/9999-99";
            this.mskCNPJCliente.Name = "mskCNPJCliente";
            this.mskCNPJCliente.Size = new System.Drawing.Size(140, 22);
            this.mskCNPJCliente.TabIndex = 3;
            this.mskCNPJCliente.Enter += new System.EventHandler(this.mskCNPJCliente_Enter);
            //
            // txtBairroCliente
            //
            this.txtBairroCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtBairroCliente.Location = new System.Drawing.Point(341, 116);
            this.txtBairroCliente.Name = "txtBairroCliente";
            this.txtBairroCliente.Size = new System.Drawing.Size(154, 22);
            this.txtBairroCliente.TabIndex = 11;
            //
            // txtEnderecoCliente
            //
            this.txtEnderecoCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtEnderecoCliente.Location = new System.Drawing.Point(341, 83);
            this.txtEnderecoCliente.Name = "txtEnderecoCliente";
            this.txtEnderecoCliente.Size = new System.Drawing.Size(154, 22);
            this.txtEnderecoCliente.TabIndex = 8;
            //
            // lblTelefoneCliente
            //
            this.lblTelefoneCliente.AutoSize = true;
            this.lblTelefoneCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblTelefoneCliente.Location = new System.Drawing.Point(560, 156);
            this.lblTelefoneCliente.Name = "lblTelefoneCliente";
            this.lblTelefoneCliente.Size = new System.Drawing.Size(53, 13);
            this.lblTelefoneCliente.TabIndex = 96;
            this.lblTelefoneCliente.Text = "Telefone:";
            //
            // txtCliente
            //
            this.txtCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtCliente.Location = new System.Drawing.Point(123, 23);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(134, 22);
            this.txtCliente.TabIndex = 0;
            //
            // lblCliente
            //
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCliente.Location = new System.Drawing.Point(72, 30);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(46, 13);
            this.lblCliente.TabIndex = 87;
            this.lblCliente.Text = "Cliente:";
            //
            // lblComplementoCliente
            //
            this.lblComplementoCliente.AutoSize = true;
            this.lblComplementoCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblComplementoCliente.Location = new System.Drawing.Point(36, 126);
            this.lblComplementoCliente.Name = "lblComplementoCliente";
            this.lblComplementoCliente.Size = new System.Drawing.Size(82, 13);
            this.lblComplementoCliente.TabIndex = 93;
            this.lblComplementoCliente.Text = "Complemento:";
            //
            // lblCEPCliente
            //
            this.lblCEPCliente.AutoSize = true;
            this.lblCEPCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCEPCliente.Location = new System.Drawing.Point(89, 95);
            this.lblCEPCliente.Name = "lblCEPCliente";
            this.lblCEPCliente.Size = new System.Drawing.Size(29, 13);
            this.lblCEPCliente.TabIndex = 90;
            this.lblCEPCliente.Text = "CEP:";
            //
            // lblFaxCliente
            //
            this.lblFaxCliente.AutoSize = true;
            this.lblFaxCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblFaxCliente.Location = new System.Drawing.Point(309, 156);
            this.lblFaxCliente.Name = "lblFaxCliente";
            this.lblFaxCliente.Size = new System.Drawing.Size(27, 13);
            this.lblFaxCliente.TabIndex = 97;
            this.lblFaxCliente.Text = "Fax:";
            //
            // lblBairroCliente
            //
            this.lblBairroCliente.AutoSize = true;
            this.lblBairroCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblBairroCliente.Location = new System.Drawing.Point(295, 126);
            this.lblBairroCliente.Name = "lblBairroCliente";
            this.lblBairroCliente.Size = new System.Drawing.Size(41, 13);
            this.lblBairroCliente.TabIndex = 94;
            this.lblBairroCliente.Text = "Bairro:";
            //
            // lblEnderecoCliente
            //
            this.lblEnderecoCliente.AutoSize = true;
            this.lblEnderecoCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblEnderecoCliente.Location = new System.Drawing.Point(278, 95);
            this.lblEnderecoCliente.Name = "lblEnderecoCliente";
            this.lblEnderecoCliente.Size = new System.Drawing.Size(58, 13);
            this.lblEnderecoCliente.TabIndex = 91;
            this.lblEnderecoCliente.Text = "Endereço:";
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.btnCopiarDadosCondutor);
            this.groupBox2.Controls.Add(this.txtCondutor);
            this.groupBox2.Controls.Add(this.mskCPFCondutor);
            this.groupBox2.Controls.Add(this.lblCondutor);
            this.groupBox2.Controls.Add(this.lblCPFCondutor);
            this.groupBox2.Location = new System.Drawing.Point(10, 191);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(767, 48);
            this.groupBox2.TabIndex = 119;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Condutor";
            //
            // btnCopiarDadosCondutor
            //
            this.btnCopiarDadosCondutor.BackColor = System.Drawing.Color.DimGray;
            this.btnCopiarDadosCondutor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopiarDadosCondutor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopiarDadosCondutor.ForeColor = System.Drawing.Color.White;
            this.btnCopiarDadosCondutor.Location = new System.Drawing.Point(609, 16);
            this.btnCopiarDadosCondutor.Name = "btnCopiarDadosCondutor";
            this.btnCopiarDadosCondutor.Size = new System.Drawing.Size(152, 24);
            this.btnCopiarDadosCondutor.TabIndex = 19;
            this.btnCopiarDadosCondutor.Text = "Copiar Dados do Cliente";
            this.btnCopiarDadosCondutor.UseVisualStyleBackColor = true;
            this.btnCopiarDadosCondutor.Click += new System.EventHandler(this.btnCopiarDadosCondutor_Click);
            //
            // txtCondutor
            //
            this.txtCondutor.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtCondutor.Location = new System.Drawing.Point(124, 16);
            this.txtCondutor.Name = "txtCondutor";
            this.txtCondutor.Size = new System.Drawing.Size(259, 22);
            this.txtCondutor.TabIndex = 17;
            //
            // mskCPFCondutor
            //
            this.mskCPFCondutor.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.mskCPFCondutor.Location = new System.Drawing.Point(435, 17);
            this.mskCPFCondutor.Mask = "999\\.999\\.999-99";
            this.mskCPFCondutor.Name = "mskCPFCondutor";
            this.mskCPFCondutor.Size = new System.Drawing.Size(169, 22);
            this.mskCPFCondutor.TabIndex = 18;
            //
            // lblCondutor
            //
            this.lblCondutor.AutoSize = true;
            this.lblCondutor.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCondutor.Location = new System.Drawing.Point(58, 22);
            this.lblCondutor.Name = "lblCondutor";
            this.lblCondutor.Size = new System.Drawing.Size(60, 13);
            this.lblCondutor.TabIndex = 102;
            this.lblCondutor.Text = "Condutor:";
            //
            // lblCPFCondutor
            //
            this.lblCPFCondutor.AutoSize = true;
            this.lblCPFCondutor.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCPFCondutor.Location = new System.Drawing.Point(400, 25);
            this.lblCPFCondutor.Name = "lblCPFCondutor";
            this.lblCPFCondutor.Size = new System.Drawing.Size(29, 13);
            this.lblCPFCondutor.TabIndex = 103;
            this.lblCPFCondutor.Text = "CPF:";
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.dtpDataNascimentoProprietario);
            this.groupBox3.Controls.Add(lblDataNascimentoProprietario);
            this.groupBox3.Controls.Add(this.txtEmailProprietario);
            this.groupBox3.Controls.Add(this.lblEmailProprietario);
            this.groupBox3.Controls.Add(this.lblBairroProprietario);
            this.groupBox3.Controls.Add(this.cmbCidadeProprietario);
            this.groupBox3.Controls.Add(this.lblEnderecoProprietario);
            this.groupBox3.Controls.Add(this.lblNumeroProprietario);
            this.groupBox3.Controls.Add(this.lblCNPJProprietario);
            this.groupBox3.Controls.Add(this.cmbUFProprietario);
            this.groupBox3.Controls.Add(this.txtComplementoProprietario);
            this.groupBox3.Controls.Add(this.txtNumeroProprietario);
            this.groupBox3.Controls.Add(this.btnPesquisarPessoaProprietario);
            this.groupBox3.Controls.Add(this.btnPesquisarCEPProprietario);
            this.groupBox3.Controls.Add(this.btnSemEnderecoProprietario);
            this.groupBox3.Controls.Add(this.btnCopiarDadosProprietario);
            this.groupBox3.Controls.Add(this.mskCelularProprietario);
            this.groupBox3.Controls.Add(this.lblCelularProprietario);
            this.groupBox3.Controls.Add(this.mskCEPProprietario);
            this.groupBox3.Controls.Add(this.mskFaxProprietario);
            this.groupBox3.Controls.Add(this.mskTelefoneProprietario);
            this.groupBox3.Controls.Add(this.mskCPFProprietario);
            this.groupBox3.Controls.Add(this.lblTelefoneProprietario);
            this.groupBox3.Controls.Add(this.mskCNPJProprietario);
            this.groupBox3.Controls.Add(this.txtProprietario);
            this.groupBox3.Controls.Add(this.txtBairroProprietario);
            this.groupBox3.Controls.Add(this.txtEnderecoProprietario);
            this.groupBox3.Controls.Add(this.lblCPFProprietario);
            this.groupBox3.Controls.Add(this.lblComplementoProprietario);
            this.groupBox3.Controls.Add(this.lblMunicipioProprietario);
            this.groupBox3.Controls.Add(this.lblFaxProprietario);
            this.groupBox3.Controls.Add(this.lblCEPProprietario);
            this.groupBox3.Controls.Add(this.lblProprietario);
            this.groupBox3.Location = new System.Drawing.Point(10, 245);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(767, 225);
            this.groupBox3.TabIndex = 120;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Proprietário";
            //
            // dtpDataNascimentoProprietario
            //
            this.dtpDataNascimentoProprietario.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataNascimentoProprietario.Location = new System.Drawing.Point(621, 59);
            this.dtpDataNascimentoProprietario.MaxDate = new System.DateTime(2018, 5, 30, 0, 0, 0, 0);
            this.dtpDataNascimentoProprietario.Name = "dtpDataNascimentoProprietario";
            this.dtpDataNascimentoProprietario.Size = new System.Drawing.Size(140, 22);
            this.dtpDataNascimentoProprietario.TabIndex = 25;
            this.dtpDataNascimentoProprietario.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            //
            // txtEmailProprietario
            //
            this.txtEmailProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtEmailProprietario.Location = new System.Drawing.Point(123, 58);
            this.txtEmailProprietario.Name = "txtEmailProprietario";
            this.txtEmailProprietario.Size = new System.Drawing.Size(372, 22);
            this.txtEmailProprietario.TabIndex = 24;
            //
            // lblEmailProprietario
            //
            this.lblEmailProprietario.AutoSize = true;
            this.lblEmailProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblEmailProprietario.Location = new System.Drawing.Point(81, 68);
            this.lblEmailProprietario.Name = "lblEmailProprietario";
            this.lblEmailProprietario.Size = new System.Drawing.Size(37, 13);
            this.lblEmailProprietario.TabIndex = 144;
            this.lblEmailProprietario.Text = "Email:";
            //
            // lblBairroProprietario
            //
            this.lblBairroProprietario.AutoSize = true;
            this.lblBairroProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblBairroProprietario.Location = new System.Drawing.Point(295, 137);
            this.lblBairroProprietario.Name = "lblBairroProprietario";
            this.lblBairroProprietario.Size = new System.Drawing.Size(41, 13);
            this.lblBairroProprietario.TabIndex = 112;
            this.lblBairroProprietario.Text = "Bairro:";
            //
            // cmbCidadeProprietario
            //
            this.cmbCidadeProprietario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCidadeProprietario.DropDownWidth = 300;
            this.cmbCidadeProprietario.Enabled = false;
            this.cmbCidadeProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbCidadeProprietario.FormattingEnabled = true;
            this.cmbCidadeProprietario.Location = new System.Drawing.Point(673, 129);
            this.cmbCidadeProprietario.Name = "cmbCidadeProprietario";
            this.cmbCidadeProprietario.Size = new System.Drawing.Size(88, 21);
            this.cmbCidadeProprietario.TabIndex = 33;
            //
            // lblEnderecoProprietario
            //
            this.lblEnderecoProprietario.AutoSize = true;
            this.lblEnderecoProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblEnderecoProprietario.Location = new System.Drawing.Point(278, 103);
            this.lblEnderecoProprietario.Name = "lblEnderecoProprietario";
            this.lblEnderecoProprietario.Size = new System.Drawing.Size(58, 13);
            this.lblEnderecoProprietario.TabIndex = 109;
            this.lblEnderecoProprietario.Text = "Endereço:";
            //
            // lblNumeroProprietario
            //
            this.lblNumeroProprietario.AutoSize = true;
            this.lblNumeroProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblNumeroProprietario.Location = new System.Drawing.Point(562, 103);
            this.lblNumeroProprietario.Name = "lblNumeroProprietario";
            this.lblNumeroProprietario.Size = new System.Drawing.Size(51, 13);
            this.lblNumeroProprietario.TabIndex = 110;
            this.lblNumeroProprietario.Text = "Número:";
            //
            // lblCNPJProprietario
            //
            this.lblCNPJProprietario.AutoSize = true;
            this.lblCNPJProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCNPJProprietario.Location = new System.Drawing.Point(579, 35);
            this.lblCNPJProprietario.Name = "lblCNPJProprietario";
            this.lblCNPJProprietario.Size = new System.Drawing.Size(34, 13);
            this.lblCNPJProprietario.TabIndex = 107;
            this.lblCNPJProprietario.Text = "CNPJ:";
            //
            // cmbUFProprietario
            //
            this.cmbUFProprietario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUFProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbUFProprietario.FormattingEnabled = true;
            this.cmbUFProprietario.Location = new System.Drawing.Point(621, 128);
            this.cmbUFProprietario.Name = "cmbUFProprietario";
            this.cmbUFProprietario.Size = new System.Drawing.Size(46, 21);
            this.cmbUFProprietario.TabIndex = 32;
            this.cmbUFProprietario.SelectedIndexChanged += new System.EventHandler(this.cmbUFProprietario_SelectedIndexChanged);
            //
            // txtComplementoProprietario
            //
            this.txtComplementoProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtComplementoProprietario.Location = new System.Drawing.Point(123, 128);
            this.txtComplementoProprietario.Name = "txtComplementoProprietario";
            this.txtComplementoProprietario.Size = new System.Drawing.Size(134, 22);
            this.txtComplementoProprietario.TabIndex = 30;
            //
            // txtNumeroProprietario
            //
            this.txtNumeroProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtNumeroProprietario.Location = new System.Drawing.Point(621, 94);
            this.txtNumeroProprietario.Name = "txtNumeroProprietario";
            this.txtNumeroProprietario.Size = new System.Drawing.Size(140, 22);
            this.txtNumeroProprietario.TabIndex = 29;
            //
            // btnPesquisarPessoaProprietario
            //
            this.btnPesquisarPessoaProprietario.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
            this.btnPesquisarPessoaProprietario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPesquisarPessoaProprietario.FlatAppearance.BorderSize = 0;
            this.btnPesquisarPessoaProprietario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisarPessoaProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnPesquisarPessoaProprietario.Location = new System.Drawing.Point(263, 25);
            this.btnPesquisarPessoaProprietario.Name = "btnPesquisarPessoaProprietario";
            this.btnPesquisarPessoaProprietario.Size = new System.Drawing.Size(22, 22);
            this.btnPesquisarPessoaProprietario.TabIndex = 21;
            this.toolTip2.SetToolTip(this.btnPesquisarPessoaProprietario, "Pesquisar as marcas/modelos cadastradas no RENAVAM.");
            this.btnPesquisarPessoaProprietario.UseVisualStyleBackColor = true;
            this.btnPesquisarPessoaProprietario.Click += new System.EventHandler(this.btnPesquisarPessoaProprietario_Click);
            //
            // btnPesquisarCEPProprietario
            //
            this.btnPesquisarCEPProprietario.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
            this.btnPesquisarCEPProprietario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPesquisarCEPProprietario.FlatAppearance.BorderSize = 0;
            this.btnPesquisarCEPProprietario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisarCEPProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnPesquisarCEPProprietario.Location = new System.Drawing.Point(235, 93);
            this.btnPesquisarCEPProprietario.Name = "btnPesquisarCEPProprietario";
            this.btnPesquisarCEPProprietario.Size = new System.Drawing.Size(22, 22);
            this.btnPesquisarCEPProprietario.TabIndex = 27;
            this.toolTip2.SetToolTip(this.btnPesquisarCEPProprietario, "Pesquisar as marcas/modelos cadastradas no RENAVAM.");
            this.btnPesquisarCEPProprietario.UseVisualStyleBackColor = true;
            this.btnPesquisarCEPProprietario.Click += new System.EventHandler(this.btnPesquisarCEPProprietario_Click);
            //
            // btnSemEnderecoProprietario
            //
            this.btnSemEnderecoProprietario.BackColor = System.Drawing.Color.DimGray;
            this.btnSemEnderecoProprietario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSemEnderecoProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSemEnderecoProprietario.ForeColor = System.Drawing.Color.White;
            this.btnSemEnderecoProprietario.Location = new System.Drawing.Point(659, 197);
            this.btnSemEnderecoProprietario.Name = "btnSemEnderecoProprietario";
            this.btnSemEnderecoProprietario.Size = new System.Drawing.Size(102, 24);
            this.btnSemEnderecoProprietario.TabIndex = 38;
            this.btnSemEnderecoProprietario.Text = "Sem Endereço";
            this.btnSemEnderecoProprietario.UseVisualStyleBackColor = true;
            this.btnSemEnderecoProprietario.Click += new System.EventHandler(this.btnSemEnderecoProprietario_Click);
            //
            // btnCopiarDadosProprietario
            //
            this.btnCopiarDadosProprietario.BackColor = System.Drawing.Color.DimGray;
            this.btnCopiarDadosProprietario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopiarDadosProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopiarDadosProprietario.ForeColor = System.Drawing.Color.White;
            this.btnCopiarDadosProprietario.Location = new System.Drawing.Point(501, 197);
            this.btnCopiarDadosProprietario.Name = "btnCopiarDadosProprietario";
            this.btnCopiarDadosProprietario.Size = new System.Drawing.Size(152, 24);
            this.btnCopiarDadosProprietario.TabIndex = 37;
            this.btnCopiarDadosProprietario.Text = "Copiar Dados do Cliente";
            this.btnCopiarDadosProprietario.UseVisualStyleBackColor = true;
            this.btnCopiarDadosProprietario.Click += new System.EventHandler(this.btnCopiarDadosProprietario_Click);
            //
            // mskCelularProprietario
            //
            this.mskCelularProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.mskCelularProprietario.Location = new System.Drawing.Point(123, 164);
            this.mskCelularProprietario.Mask = "(99) 99999-9999";
            this.mskCelularProprietario.Name = "mskCelularProprietario";
            this.mskCelularProprietario.Size = new System.Drawing.Size(134, 22);
            this.mskCelularProprietario.TabIndex = 34;
            //
            // lblCelularProprietario
            //
            this.lblCelularProprietario.AutoSize = true;
            this.lblCelularProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCelularProprietario.Location = new System.Drawing.Point(72, 173);
            this.lblCelularProprietario.Name = "lblCelularProprietario";
            this.lblCelularProprietario.Size = new System.Drawing.Size(46, 13);
            this.lblCelularProprietario.TabIndex = 140;
            this.lblCelularProprietario.Text = "Celular:";
            //
            // mskCEPProprietario
            //
            this.mskCEPProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.mskCEPProprietario.Location = new System.Drawing.Point(123, 93);
            this.mskCEPProprietario.Mask = "00000-000";
            this.mskCEPProprietario.Name = "mskCEPProprietario";
            this.mskCEPProprietario.Size = new System.Drawing.Size(109, 22);
            this.mskCEPProprietario.TabIndex = 26;
            //
            // mskFaxProprietario
            //
            this.mskFaxProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.mskFaxProprietario.Location = new System.Drawing.Point(341, 161);
            this.mskFaxProprietario.Mask = "(99) 99999-9999";
            this.mskFaxProprietario.Name = "mskFaxProprietario";
            this.mskFaxProprietario.Size = new System.Drawing.Size(155, 22);
            this.mskFaxProprietario.TabIndex = 35;
            //
            // mskTelefoneProprietario
            //
            this.mskTelefoneProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.mskTelefoneProprietario.Location = new System.Drawing.Point(621, 161);
            this.mskTelefoneProprietario.Mask = "(99) 99999-9999";
            this.mskTelefoneProprietario.Name = "mskTelefoneProprietario";
            this.mskTelefoneProprietario.Size = new System.Drawing.Size(140, 22);
            this.mskTelefoneProprietario.TabIndex = 36;
            //
            // mskCPFProprietario
            //
            this.mskCPFProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.mskCPFProprietario.Location = new System.Drawing.Point(341, 26);
            this.mskCPFProprietario.Mask = "999\\.999\\.999-99";
            this.mskCPFProprietario.Name = "mskCPFProprietario";
            this.mskCPFProprietario.Size = new System.Drawing.Size(155, 22);
            this.mskCPFProprietario.TabIndex = 22;
            this.mskCPFProprietario.Enter += new System.EventHandler(this.mskCPFProprietario_Enter);
            //
            // lblTelefoneProprietario
            //
            this.lblTelefoneProprietario.AutoSize = true;
            this.lblTelefoneProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblTelefoneProprietario.Location = new System.Drawing.Point(560, 170);
            this.lblTelefoneProprietario.Name = "lblTelefoneProprietario";
            this.lblTelefoneProprietario.Size = new System.Drawing.Size(53, 13);
            this.lblTelefoneProprietario.TabIndex = 114;
            this.lblTelefoneProprietario.Text = "Telefone:";
            //
            // mskCNPJProprietario
            //
            this.mskCNPJProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.mskCNPJProprietario.Location = new System.Drawing.Point(621, 26);
            this.mskCNPJProprietario.Mask = "99\\.999\\.999/9999-99";
            this.mskCNPJProprietario.Name = "mskCNPJProprietario";
            this.mskCNPJProprietario.Size = new System.Drawing.Size(140, 22);
            this.mskCNPJProprietario.TabIndex = 23;
            this.mskCNPJProprietario.Enter += new System.EventHandler(this.mskCNPJProprietario_Enter);
            //
            // txtProprietario
            //
            this.txtProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtProprietario.Location = new System.Drawing.Point(123, 24);
            this.txtProprietario.Name = "txtProprietario";
            this.txtProprietario.Size = new System.Drawing.Size(134, 22);
            this.txtProprietario.TabIndex = 20;
            //
            // txtBairroProprietario
            //
            this.txtBairroProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtBairroProprietario.Location = new System.Drawing.Point(341, 128);
            this.txtBairroProprietario.Name = "txtBairroProprietario";
            this.txtBairroProprietario.Size = new System.Drawing.Size(155, 22);
            this.txtBairroProprietario.TabIndex = 31;
            //
            // txtEnderecoProprietario
            //
            this.txtEnderecoProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtEnderecoProprietario.Location = new System.Drawing.Point(341, 93);
            this.txtEnderecoProprietario.Name = "txtEnderecoProprietario";
            this.txtEnderecoProprietario.Size = new System.Drawing.Size(155, 22);
            this.txtEnderecoProprietario.TabIndex = 28;
            //
            // lblCPFProprietario
            //
            this.lblCPFProprietario.AutoSize = true;
            this.lblCPFProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCPFProprietario.Location = new System.Drawing.Point(307, 33);
            this.lblCPFProprietario.Name = "lblCPFProprietario";
            this.lblCPFProprietario.Size = new System.Drawing.Size(29, 13);
            this.lblCPFProprietario.TabIndex = 106;
            this.lblCPFProprietario.Text = "CPF:";
            //
            // lblComplementoProprietario
            //
            this.lblComplementoProprietario.AutoSize = true;
            this.lblComplementoProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblComplementoProprietario.Location = new System.Drawing.Point(36, 137);
            this.lblComplementoProprietario.Name = "lblComplementoProprietario";
            this.lblComplementoProprietario.Size = new System.Drawing.Size(82, 13);
            this.lblComplementoProprietario.TabIndex = 111;
            this.lblComplementoProprietario.Text = "Complemento:";
            //
            // lblMunicipioProprietario
            //
            this.lblMunicipioProprietario.AutoSize = true;
            this.lblMunicipioProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblMunicipioProprietario.Location = new System.Drawing.Point(551, 136);
            this.lblMunicipioProprietario.Name = "lblMunicipioProprietario";
            this.lblMunicipioProprietario.Size = new System.Drawing.Size(62, 13);
            this.lblMunicipioProprietario.TabIndex = 113;
            this.lblMunicipioProprietario.Text = "Município:";
            //
            // lblFaxProprietario
            //
            this.lblFaxProprietario.AutoSize = true;
            this.lblFaxProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblFaxProprietario.Location = new System.Drawing.Point(309, 170);
            this.lblFaxProprietario.Name = "lblFaxProprietario";
            this.lblFaxProprietario.Size = new System.Drawing.Size(27, 13);
            this.lblFaxProprietario.TabIndex = 115;
            this.lblFaxProprietario.Text = "Fax:";
            //
            // lblCEPProprietario
            //
            this.lblCEPProprietario.AutoSize = true;
            this.lblCEPProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCEPProprietario.Location = new System.Drawing.Point(89, 103);
            this.lblCEPProprietario.Name = "lblCEPProprietario";
            this.lblCEPProprietario.Size = new System.Drawing.Size(29, 13);
            this.lblCEPProprietario.TabIndex = 108;
            this.lblCEPProprietario.Text = "CEP:";
            //
            // lblProprietario
            //
            this.lblProprietario.AutoSize = true;
            this.lblProprietario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblProprietario.Location = new System.Drawing.Point(47, 33);
            this.lblProprietario.Name = "lblProprietario";
            this.lblProprietario.Size = new System.Drawing.Size(71, 13);
            this.lblProprietario.TabIndex = 105;
            this.lblProprietario.Text = "Proprietário:";
            //
            // tabPage14
            //
            this.tabPage14.Controls.Add(this.btnSalvarOS);
            this.tabPage14.Controls.Add(this.nudCapacidadePassageiros);
            this.tabPage14.Controls.Add(this.nudCMT);
            this.tabPage14.Controls.Add(this.nudCilindradas);
            this.tabPage14.Controls.Add(this.nudPotencia);
            this.tabPage14.Controls.Add(this.nudCapacidadeCarga);
            this.tabPage14.Controls.Add(this.nudPBT);
            this.tabPage14.Controls.Add(this.cmbEspecie);
            this.tabPage14.Controls.Add(this.cmbCarrocaria);
            this.tabPage14.Controls.Add(this.cmbCategoria);
            this.tabPage14.Controls.Add(this.cmbCor);
            this.tabPage14.Controls.Add(this.cmbCombustivel);
            this.tabPage14.Controls.Add(this.txtDeclaracaoPropriedadesCondicoesVeiculo);
            this.tabPage14.Controls.Add(this.txtNFCompra);
            this.tabPage14.Controls.Add(this.lblDeclaracaoPropriedadesCondicaoVeiculo);
            this.tabPage14.Controls.Add(this.lblCapacidadePassageiros);
            this.tabPage14.Controls.Add(this.lblCapacidadeCarga);
            this.tabPage14.Controls.Add(this.lblPBT);
            this.tabPage14.Controls.Add(this.lblCMT);
            this.tabPage14.Controls.Add(this.lblCilindradas);
            this.tabPage14.Controls.Add(this.lblPotencia);
            this.tabPage14.Controls.Add(this.lblCategoria);
            this.tabPage14.Controls.Add(this.lblCarrocaria);
            this.tabPage14.Controls.Add(this.lblEspecie);
            this.tabPage14.Controls.Add(this.lblCor);
            this.tabPage14.Controls.Add(this.lblCombustivel);
            this.tabPage14.Controls.Add(this.lblNFCompra);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(783, 476);
            this.tabPage14.TabIndex = 5;
            this.tabPage14.Text = "Dados Veículo";
            this.tabPage14.UseVisualStyleBackColor = true;
            //
            // btnSalvarOS
            //
            this.btnSalvarOS.BackColor = System.Drawing.Color.DimGray;
            this.btnSalvarOS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvarOS.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvarOS.ForeColor = System.Drawing.Color.White;
            this.btnSalvarOS.Location = new System.Drawing.Point(613, 439);
            this.btnSalvarOS.Name = "btnSalvarOS";
            this.btnSalvarOS.Size = new System.Drawing.Size(147, 31);
            this.btnSalvarOS.TabIndex = 13;
            this.btnSalvarOS.Text = "Salvar Ordem de Serviço";
            this.btnSalvarOS.UseVisualStyleBackColor = true;
            this.btnSalvarOS.Click += new System.EventHandler(this.btnSalvarOS_Click);
            //
            // nudCapacidadePassageiros
            //
            this.nudCapacidadePassageiros.AutoSelect = true;
            this.nudCapacidadePassageiros.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudCapacidadePassageiros.Location = new System.Drawing.Point(559, 171);
            this.nudCapacidadePassageiros.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.nudCapacidadePassageiros.Name = "nudCapacidadePassageiros";
            this.nudCapacidadePassageiros.Size = new System.Drawing.Size(188, 22);
            this.nudCapacidadePassageiros.TabIndex = 9;
            this.toolTip2.SetToolTip(this.nudCapacidadePassageiros, "A capacidade máxima de passageiros que o veículo pode transportar.");
            //
            // nudCMT
            //
            this.nudCMT.AutoSelect = true;
            this.nudCMT.DecimalPlaces = 2;
            this.nudCMT.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudCMT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudCMT.Location = new System.Drawing.Point(559, 209);
            this.nudCMT.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.nudCMT.Name = "nudCMT";
            this.nudCMT.Size = new System.Drawing.Size(188, 22);
            this.nudCMT.TabIndex = 11;
            this.toolTip2.SetToolTip(this.nudCMT, "Máximo peso que a unidade de tração é capaz de tracionar, ");
            //
            // nudCilindradas
            //
            this.nudCilindradas.AutoSelect = true;
            this.nudCilindradas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudCilindradas.Location = new System.Drawing.Point(179, 129);
            this.nudCilindradas.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudCilindradas.Name = "nudCilindradas";
            this.nudCilindradas.Size = new System.Drawing.Size(160, 22);
            this.nudCilindradas.TabIndex = 6;
            this.toolTip2.SetToolTip(this.nudCilindradas, "Quantidade de cilindradas do veículo.");
            //
            // nudPotencia
            //
            this.nudPotencia.AutoSelect = true;
            this.nudPotencia.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudPotencia.Location = new System.Drawing.Point(559, 130);
            this.nudPotencia.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudPotencia.Name = "nudPotencia";
            this.nudPotencia.Size = new System.Drawing.Size(188, 22);
            this.nudPotencia.TabIndex = 7;
            this.toolTip2.SetToolTip(this.nudPotencia, "Potência do veículo medida em cavalos.");
            //
            // nudCapacidadeCarga
            //
            this.nudCapacidadeCarga.AutoSelect = true;
            this.nudCapacidadeCarga.DecimalPlaces = 2;
            this.nudCapacidadeCarga.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudCapacidadeCarga.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudCapacidadeCarga.Location = new System.Drawing.Point(179, 171);
            this.nudCapacidadeCarga.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.nudCapacidadeCarga.Name = "nudCapacidadeCarga";
            this.nudCapacidadeCarga.Size = new System.Drawing.Size(160, 22);
            this.nudCapacidadeCarga.TabIndex = 8;
            this.toolTip2.SetToolTip(this.nudCapacidadeCarga, "A carga útil máxima incluindo o condutor e os passageiros que o veículo pode tran" +
                    "sportar, ");
            //
            // nudPBT
            //
            this.nudPBT.AutoSelect = true;
            this.nudPBT.DecimalPlaces = 2;
            this.nudPBT.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudPBT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudPBT.Location = new System.Drawing.Point(179, 209);
            this.nudPBT.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.nudPBT.Name = "nudPBT";
            this.nudPBT.Size = new System.Drawing.Size(160, 22);
            this.nudPBT.TabIndex = 10;
            this.toolTip2.SetToolTip(this.nudPBT, "É o peso máximo que o veículo pode transmitir ao pavimento, ");
            //
            // cmbEspecie
            //
            this.cmbEspecie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEspecie.DropDownWidth = 300;
            this.cmbEspecie.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbEspecie.FormattingEnabled = true;
            this.cmbEspecie.IntegralHeight = false;
            this.cmbEspecie.Location = new System.Drawing.Point(559, 19);
            this.cmbEspecie.Name = "cmbEspecie";
            this.cmbEspecie.Size = new System.Drawing.Size(188, 21);
            this.cmbEspecie.TabIndex = 1;
            this.toolTip2.SetToolTip(this.cmbEspecie, "Espécie do veículo.");
            //
            // cmbCarrocaria
            //
            this.cmbCarrocaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCarrocaria.DropDownWidth = 300;
            this.cmbCarrocaria.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbCarrocaria.FormattingEnabled = true;
            this.cmbCarrocaria.IntegralHeight = false;
            this.cmbCarrocaria.Location = new System.Drawing.Point(559, 91);
            this.cmbCarrocaria.Name = "cmbCarrocaria";
            this.cmbCarrocaria.Size = new System.Drawing.Size(188, 21);
            this.cmbCarrocaria.TabIndex = 5;
            this.toolTip2.SetToolTip(this.cmbCarrocaria, "Tipo de estrutura que envolve o veículo e que, geralmente, define a sua forma.");
            //
            // cmbCategoria
            //
            this.cmbCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategoria.DropDownWidth = 300;
            this.cmbCategoria.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbCategoria.FormattingEnabled = true;
            this.cmbCategoria.IntegralHeight = false;
            this.cmbCategoria.Location = new System.Drawing.Point(179, 22);
            this.cmbCategoria.Name = "cmbCategoria";
            this.cmbCategoria.Size = new System.Drawing.Size(160, 21);
            this.cmbCategoria.TabIndex = 0;
            //
            // cmbCor
            //
            this.cmbCor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCor.DropDownWidth = 300;
            this.cmbCor.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbCor.FormattingEnabled = true;
            this.cmbCor.IntegralHeight = false;
            this.cmbCor.Location = new System.Drawing.Point(179, 55);
            this.cmbCor.Name = "cmbCor";
            this.cmbCor.Size = new System.Drawing.Size(160, 21);
            this.cmbCor.TabIndex = 2;
            this.toolTip2.SetToolTip(this.cmbCor, "Cor predominante do veículo.");
            //
            // cmbCombustivel
            //
            this.cmbCombustivel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCombustivel.DropDownWidth = 300;
            this.cmbCombustivel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbCombustivel.FormattingEnabled = true;
            this.cmbCombustivel.IntegralHeight = false;
            this.cmbCombustivel.Location = new System.Drawing.Point(179, 91);
            this.cmbCombustivel.Name = "cmbCombustivel";
            this.cmbCombustivel.Size = new System.Drawing.Size(160, 21);
            this.cmbCombustivel.TabIndex = 4;
            this.toolTip2.SetToolTip(this.cmbCombustivel, "Combustível do veículo.");
            //
            // txtDeclaracaoPropriedadesCondicoesVeiculo
            //
            this.txtDeclaracaoPropriedadesCondicoesVeiculo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtDeclaracaoPropriedadesCondicoesVeiculo.Location = new System.Drawing.Point(31, 298);
            this.txtDeclaracaoPropriedadesCondicoesVeiculo.Multiline = true;
            this.txtDeclaracaoPropriedadesCondicoesVeiculo.Name = "txtDeclaracaoPropriedadesCondicoesVeiculo";
            this.txtDeclaracaoPropriedadesCondicoesVeiculo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDeclaracaoPropriedadesCondicoesVeiculo.Size = new System.Drawing.Size(729, 135);
            this.txtDeclaracaoPropriedadesCondicoesVeiculo.TabIndex = 12;
            //
            // txtNFCompra
            //
            this.txtNFCompra.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtNFCompra.Location = new System.Drawing.Point(559, 55);
            this.txtNFCompra.Name = "txtNFCompra";
            this.txtNFCompra.Size = new System.Drawing.Size(188, 22);
            this.txtNFCompra.TabIndex = 3;
            //
            // lblDeclaracaoPropriedadesCondicaoVeiculo
            //
            this.lblDeclaracaoPropriedadesCondicaoVeiculo.AutoSize = true;
            this.lblDeclaracaoPropriedadesCondicaoVeiculo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblDeclaracaoPropriedadesCondicaoVeiculo.Location = new System.Drawing.Point(32, 282);
            this.lblDeclaracaoPropriedadesCondicaoVeiculo.Name = "lblDeclaracaoPropriedadesCondicaoVeiculo";
            this.lblDeclaracaoPropriedadesCondicaoVeiculo.Size = new System.Drawing.Size(307, 13);
            this.lblDeclaracaoPropriedadesCondicaoVeiculo.TabIndex = 124;
            this.lblDeclaracaoPropriedadesCondicaoVeiculo.Text = "Declaração do Proprietário sobre as Condições do Veículo:";
            //
            // lblCapacidadePassageiros
            //
            this.lblCapacidadePassageiros.AutoSize = true;
            this.lblCapacidadePassageiros.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCapacidadePassageiros.Location = new System.Drawing.Point(404, 180);
            this.lblCapacidadePassageiros.Name = "lblCapacidadePassageiros";
            this.lblCapacidadePassageiros.Size = new System.Drawing.Size(149, 13);
            this.lblCapacidadePassageiros.TabIndex = 123;
            this.lblCapacidadePassageiros.Text = "Capacidade de Passageiros:";
            //
            // lblCapacidadeCarga
            //
            this.lblCapacidadeCarga.AutoSize = true;
            this.lblCapacidadeCarga.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCapacidadeCarga.Location = new System.Drawing.Point(54, 180);
            this.lblCapacidadeCarga.Name = "lblCapacidadeCarga";
            this.lblCapacidadeCarga.Size = new System.Drawing.Size(119, 13);
            this.lblCapacidadeCarga.TabIndex = 121;
            this.lblCapacidadeCarga.Text = "Capacidade de Carga:";
            //
            // lblPBT
            //
            this.lblPBT.AutoSize = true;
            this.lblPBT.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblPBT.Location = new System.Drawing.Point(145, 218);
            this.lblPBT.Name = "lblPBT";
            this.lblPBT.Size = new System.Drawing.Size(28, 13);
            this.lblPBT.TabIndex = 120;
            this.lblPBT.Text = "PBT:";
            //
            // lblCMT
            //
            this.lblCMT.AutoSize = true;
            this.lblCMT.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCMT.Location = new System.Drawing.Point(521, 218);
            this.lblCMT.Name = "lblCMT";
            this.lblCMT.Size = new System.Drawing.Size(32, 13);
            this.lblCMT.TabIndex = 119;
            this.lblCMT.Text = "CMT:";
            //
            // lblCilindradas
            //
            this.lblCilindradas.AutoSize = true;
            this.lblCilindradas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCilindradas.Location = new System.Drawing.Point(105, 139);
            this.lblCilindradas.Name = "lblCilindradas";
            this.lblCilindradas.Size = new System.Drawing.Size(68, 13);
            this.lblCilindradas.TabIndex = 118;
            this.lblCilindradas.Text = "Cilindradas:";
            //
            // lblPotencia
            //
            this.lblPotencia.AutoSize = true;
            this.lblPotencia.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblPotencia.Location = new System.Drawing.Point(499, 139);
            this.lblPotencia.Name = "lblPotencia";
            this.lblPotencia.Size = new System.Drawing.Size(54, 13);
            this.lblPotencia.TabIndex = 117;
            this.lblPotencia.Text = "Potência:";
            //
            // lblCategoria
            //
            this.lblCategoria.AutoSize = true;
            this.lblCategoria.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCategoria.Location = new System.Drawing.Point(113, 30);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(60, 13);
            this.lblCategoria.TabIndex = 114;
            this.lblCategoria.Text = "Categoria:";
            //
            // lblCarrocaria
            //
            this.lblCarrocaria.AutoSize = true;
            this.lblCarrocaria.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCarrocaria.Location = new System.Drawing.Point(491, 99);
            this.lblCarrocaria.Name = "lblCarrocaria";
            this.lblCarrocaria.Size = new System.Drawing.Size(62, 13);
            this.lblCarrocaria.TabIndex = 113;
            this.lblCarrocaria.Text = "Carroçaria:";
            //
            // lblEspecie
            //
            this.lblEspecie.AutoSize = true;
            this.lblEspecie.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblEspecie.Location = new System.Drawing.Point(505, 25);
            this.lblEspecie.Name = "lblEspecie";
            this.lblEspecie.Size = new System.Drawing.Size(48, 13);
            this.lblEspecie.TabIndex = 112;
            this.lblEspecie.Text = "Espécie:";
            //
            // lblCor
            //
            this.lblCor.AutoSize = true;
            this.lblCor.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCor.Location = new System.Drawing.Point(145, 64);
            this.lblCor.Name = "lblCor";
            this.lblCor.Size = new System.Drawing.Size(28, 13);
            this.lblCor.TabIndex = 111;
            this.lblCor.Text = "Cor:";
            //
            // lblCombustivel
            //
            this.lblCombustivel.AutoSize = true;
            this.lblCombustivel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCombustivel.Location = new System.Drawing.Point(100, 99);
            this.lblCombustivel.Name = "lblCombustivel";
            this.lblCombustivel.Size = new System.Drawing.Size(73, 13);
            this.lblCombustivel.TabIndex = 109;
            this.lblCombustivel.Text = "Combustível:";
            //
            // lblNFCompra
            //
            this.lblNFCompra.AutoSize = true;
            this.lblNFCompra.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblNFCompra.Location = new System.Drawing.Point(486, 64);
            this.lblNFCompra.Name = "lblNFCompra";
            this.lblNFCompra.Size = new System.Drawing.Size(67, 13);
            this.lblNFCompra.TabIndex = 104;
            this.lblNFCompra.Text = "NF Compra:";
            //
            // wsIntegracao1
            //
            this.wsIntegracao1.Credentials = null;
            this.wsIntegracao1.Url = "http://integracao.example/wsintegracao/wsintegracao.asmx";
            this.wsIntegracao1.UseDefaultCredentials = false;
            //
            // FormRecepcionarMELMELIN
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 726);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRecepcionarMELMELIN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "1 - Recepcionar Veículo";
            this.pnlFiltro.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.grpValidacaoNaoConformidade.ResumeLayout(false);
            this.grpValidacaoNaoConformidade.PerformLayout();
            this.grpRestricoes.ResumeLayout(false);
            this.grpRestricoes.PerformLayout();
            this.grpDados.ResumeLayout(false);
            this.grpDados.PerformLayout();
            this.grpParametros.ResumeLayout(false);
            this.grpParametros.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.grpHistorico.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAutorizacoesNovo)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAutorizaocoes)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOS)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHistorico)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.gpbCriarOS.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudValorRetorno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudValor)).EndInit();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCapacidadePassageiros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCMT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCilindradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCapacidadeCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPBT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
