namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    partial class FormCadastrarLaudoDAERRS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.bsInspecao = new System.Windows.Forms.BindingSource(this.components);
            this.cmbObservacaoPadronizada = new System.Windows.Forms.ComboBox();
            this.txtInformacoesAdicionais = new System.Windows.Forms.TextBox();
            this.bsVeiculo = new System.Windows.Forms.BindingSource(this.components);
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.tbpTestes = new System.Windows.Forms.TabPage();
            this.arvoreTeste1 = new ZenvaTro.OIC.Controles.Controles.ArvoreTeste();
            this.tbpLIT = new System.Windows.Forms.TabPage();
            this.grpLIT = new System.Windows.Forms.GroupBox();
            this.lblRespTecnico = new System.Windows.Forms.Label();
            this.lblInspetor = new System.Windows.Forms.Label();
            this.cmbInspetor = new System.Windows.Forms.ComboBox();
            this.cmbResponsavelTecnico = new System.Windows.Forms.ComboBox();
            this.dtpDataInspecao = new System.Windows.Forms.DateTimePicker();
            this.dtpDataEmissao = new System.Windows.Forms.DateTimePicker();
            this.lblDataVencimento = new System.Windows.Forms.Label();
            this.dtpDataVencimento = new System.Windows.Forms.DateTimePicker();
            this.txtCREAARTMultipla = new System.Windows.Forms.TextBox();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.grpVeiculo = new System.Windows.Forms.GroupBox();
            this.btnMarcaModelo = new System.Windows.Forms.Button();
            this.txtMarcaModelo = new System.Windows.Forms.Label();
            this.cmbEspecie = new System.Windows.Forms.ComboBox();
            this.cmbTipoVeiculo = new System.Windows.Forms.ComboBox();
            this.cmbCarrocaria = new System.Windows.Forms.ComboBox();
            this.cmbCombustivel = new System.Windows.Forms.ComboBox();
            this.cmbCor = new System.Windows.Forms.ComboBox();
            this.cmbUFVeiculo = new System.Windows.Forms.ComboBox();
            this.lblAnoFabricacao = new System.Windows.Forms.Label();
            this.nudAnoFabricacao = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.lblAnoModelo = new System.Windows.Forms.Label();
            this.nudAnoModelo = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.lblCilindradas = new System.Windows.Forms.Label();
            this.nudCilindradas = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudPotencia = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudPassageiros = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudCMT = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudPBT = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudTara = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.cmbCategoriaVeiculo = new System.Windows.Forms.ComboBox();
            this.nudQtdEixos = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.txtDigitoVerificador = new System.Windows.Forms.TextBox();
            this.tbpVeiculo = new System.Windows.Forms.TabPage();
            this.grpCSV = new System.Windows.Forms.GroupBox();
            this.txtNumeroCSV = new System.Windows.Forms.TextBox();
            this.txtDigitoVerificadorCSV = new System.Windows.Forms.TextBox();
            this.btnCSV = new System.Windows.Forms.Button();
            this.grpIdentificacao = new System.Windows.Forms.GroupBox();
            this.lblPlaca = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.lblChassi = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.lblNumeroFrota = new System.Windows.Forms.Label();
            this.txtNumeroFrota = new System.Windows.Forms.TextBox();
            this.txtRegistroDAERRS = new System.Windows.Forms.TextBox();
            this.lblCreditos = new System.Windows.Forms.Label();
            this.tbpProprietario = new System.Windows.Forms.TabPage();
            this.grpOS = new System.Windows.Forms.GroupBox();
            this.lblOS = new System.Windows.Forms.Label();
            this.txtOS = new System.Windows.Forms.TextBox();
            this.btnOS = new System.Windows.Forms.Button();
            this.txtNF = new System.Windows.Forms.TextBox();
            this.grpProprietario = new System.Windows.Forms.GroupBox();
            this.tbpFoto = new System.Windows.Forms.TabPage();
            this.ucFotos = new ZenvaTro.OIC.Controles.Controles.CertificadoFotos();
            this.tbpCaracteristicas = new System.Windows.Forms.TabPage();
            this.grpCaracteristicas = new System.Windows.Forms.GroupBox();
            this.caracteristicasVeiculo1 = new ZenvaTro.OIC.Controles.Controles.CaracteristicasVeiculo();
            this.tbpVisualizacao = new System.Windows.Forms.TabPage();
            this.rptLIT = new Microsoft.Reporting.WinForms.ReportViewer();
            this.proprietario1 = new ZenvaTro.OIC.Controles.Controles.Proprietario();
            System.Windows.Forms.Label lblInformacoesAdicionais = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblDataInspecao = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblAdicionarObservacaoPadronizada = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCombustivel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCor = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblEspecie = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblTipoVeiculo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMarcaModelo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblPassageiros = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCarrocaria = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCMT = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblPBT = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCategoriaVeiculo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblPotencia = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblQtdEixos = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblUFVeiculo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblObservacao = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblNF = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblRegistroDAERRS = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCREAARTMultipla = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblDigitoVerificador = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblNumeroCSV = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblTara = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblDataEmissao = new System.Windows.Forms.Label();
            this.pnlControles.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInspecao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeiculo)).BeginInit();
            this.tbpTestes.SuspendLayout();
            this.tbpLIT.SuspendLayout();
            this.grpLIT.SuspendLayout();
            this.grpVeiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoFabricacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCilindradas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPassageiros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCMT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPBT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtdEixos)).BeginInit();
            this.tbpVeiculo.SuspendLayout();
            this.grpCSV.SuspendLayout();
            this.grpIdentificacao.SuspendLayout();
            this.tbpProprietario.SuspendLayout();
            this.grpOS.SuspendLayout();
            this.grpProprietario.SuspendLayout();
            this.tbpFoto.SuspendLayout();
            this.tbpCaracteristicas.SuspendLayout();
            this.grpCaracteristicas.SuspendLayout();
            this.tbpVisualizacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitulo.Size = new System.Drawing.Size(531, 50);
            this.lblTitulo.Text = "4 - Cadastro de Laudo DAER-RS";
            // 
            // pnlControles
            // 
            this.pnlControles.Size = new System.Drawing.Size(804, 523);
            this.pnlControles.TabIndex = 1;
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.lblObrigatorio);
            this.pnlRodape.Controls.Add(this.btnSalvar);
            this.pnlRodape.Location = new System.Drawing.Point(0, 573);
            this.pnlRodape.Size = new System.Drawing.Size(804, 33);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbpVeiculo);
            this.tabControl1.Controls.Add(this.tbpCaracteristicas);
            this.tabControl1.Controls.Add(this.tbpProprietario);
            this.tabControl1.Controls.Add(this.tbpLIT);
            this.tabControl1.Controls.Add(this.tbpFoto);
            this.tabControl1.Controls.Add(this.tbpTestes);
            this.tabControl1.Controls.Add(this.tbpVisualizacao);
            this.tabControl1.Size = new System.Drawing.Size(804, 523);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Controls.Add(this.lblCreditos);
            this.pnlCabecalho.Size = new System.Drawing.Size(804, 50);
            this.pnlCabecalho.TabIndex = 0;
            this.pnlCabecalho.Controls.SetChildIndex(this.lblTitulo, 0);
            this.pnlCabecalho.Controls.SetChildIndex(this.lblCreditos, 0);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(804, 606);
            // 
            // lblInformacoesAdicionais
            // 
            lblInformacoesAdicionais.Location = new System.Drawing.Point(68, 142);
            lblInformacoesAdicionais.Name = "lblInformacoesAdicionais";
            lblInformacoesAdicionais.Size = new System.Drawing.Size(87, 40);
            lblInformacoesAdicionais.TabIndex = 12;
            lblInformacoesAdicionais.Text = "Informações Adicionais:";
            lblInformacoesAdicionais.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDataInspecao
            // 
            lblDataInspecao.AutoSize = true;
            lblDataInspecao.Location = new System.Drawing.Point(48, 52);
            lblDataInspecao.Name = "lblDataInspecao";
            lblDataInspecao.Size = new System.Drawing.Size(107, 13);
            lblDataInspecao.TabIndex = 0;
            lblDataInspecao.Text = "* Data da Inspeção:";
            // 
            // lblAdicionarObservacaoPadronizada
            // 
            lblAdicionarObservacaoPadronizada.Location = new System.Drawing.Point(161, 227);
            lblAdicionarObservacaoPadronizada.Name = "lblAdicionarObservacaoPadronizada";
            lblAdicionarObservacaoPadronizada.Size = new System.Drawing.Size(189, 13);
            lblAdicionarObservacaoPadronizada.TabIndex = 14;
            lblAdicionarObservacaoPadronizada.Text = "Adicionar Observação Padronizada:";
            // 
            // lblCombustivel
            // 
            lblCombustivel.AutoSize = true;
            lblCombustivel.ForeColor = System.Drawing.SystemColors.ControlText;
            lblCombustivel.Location = new System.Drawing.Point(444, 96);
            lblCombustivel.Name = "lblCombustivel";
            lblCombustivel.Size = new System.Drawing.Size(81, 13);
            lblCombustivel.TabIndex = 9;
            lblCombustivel.Text = "* Combustível:";
            this.toolTip2.SetToolTip(lblCombustivel, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // lblCor
            // 
            lblCor.AutoSize = true;
            lblCor.ForeColor = System.Drawing.SystemColors.ControlText;
            lblCor.Location = new System.Drawing.Point(137, 122);
            lblCor.Name = "lblCor";
            lblCor.Size = new System.Drawing.Size(36, 13);
            lblCor.TabIndex = 11;
            lblCor.Text = "* Cor:";
            this.toolTip2.SetToolTip(lblCor, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // lblEspecie
            // 
            lblEspecie.AutoSize = true;
            lblEspecie.Location = new System.Drawing.Point(117, 70);
            lblEspecie.Name = "lblEspecie";
            lblEspecie.Size = new System.Drawing.Size(56, 13);
            lblEspecie.TabIndex = 3;
            lblEspecie.Text = "* Espécie:";
            // 
            // lblTipoVeiculo
            // 
            lblTipoVeiculo.AutoSize = true;
            lblTipoVeiculo.Location = new System.Drawing.Point(485, 70);
            lblTipoVeiculo.Name = "lblTipoVeiculo";
            lblTipoVeiculo.Size = new System.Drawing.Size(40, 13);
            lblTipoVeiculo.TabIndex = 5;
            lblTipoVeiculo.Text = "* Tipo:";
            // 
            // lblMarcaModelo
            // 
            lblMarcaModelo.AutoSize = true;
            lblMarcaModelo.ForeColor = System.Drawing.SystemColors.ControlText;
            lblMarcaModelo.Location = new System.Drawing.Point(80, 44);
            lblMarcaModelo.Name = "lblMarcaModelo";
            lblMarcaModelo.Size = new System.Drawing.Size(93, 13);
            lblMarcaModelo.TabIndex = 0;
            lblMarcaModelo.Text = "* Marca/Modelo:";
            this.toolTip2.SetToolTip(lblMarcaModelo, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // lblPassageiros
            // 
            lblPassageiros.AutoSize = true;
            lblPassageiros.ForeColor = System.Drawing.SystemColors.ControlText;
            lblPassageiros.Location = new System.Drawing.Point(95, 204);
            lblPassageiros.Name = "lblPassageiros";
            lblPassageiros.Size = new System.Drawing.Size(78, 13);
            lblPassageiros.TabIndex = 23;
            lblPassageiros.Text = "* Passageiros:";
            this.toolTip2.SetToolTip(lblPassageiros, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // lblCarrocaria
            // 
            lblCarrocaria.AutoSize = true;
            lblCarrocaria.Location = new System.Drawing.Point(103, 96);
            lblCarrocaria.Name = "lblCarrocaria";
            lblCarrocaria.Size = new System.Drawing.Size(70, 13);
            lblCarrocaria.TabIndex = 7;
            lblCarrocaria.Text = "* Carroçaria:";
            // 
            // lblCMT
            // 
            lblCMT.AutoSize = true;
            lblCMT.ForeColor = System.Drawing.SystemColors.ControlText;
            lblCMT.Location = new System.Drawing.Point(458, 204);
            lblCMT.Name = "lblCMT";
            lblCMT.Size = new System.Drawing.Size(67, 13);
            lblCMT.TabIndex = 25;
            lblCMT.Text = "* CMT (ton):";
            this.toolTip2.SetToolTip(lblCMT, "Capacidade Máxima de Tração.");
            // 
            // lblPBT
            // 
            lblPBT.AutoSize = true;
            lblPBT.ForeColor = System.Drawing.SystemColors.ControlText;
            lblPBT.Location = new System.Drawing.Point(110, 231);
            lblPBT.Name = "lblPBT";
            lblPBT.Size = new System.Drawing.Size(63, 13);
            lblPBT.TabIndex = 27;
            lblPBT.Text = "* PBT (ton):";
            this.toolTip2.SetToolTip(lblPBT, "Peso Bruto Total.");
            // 
            // lblCategoriaVeiculo
            // 
            lblCategoriaVeiculo.AutoSize = true;
            lblCategoriaVeiculo.Location = new System.Drawing.Point(105, 258);
            lblCategoriaVeiculo.Name = "lblCategoriaVeiculo";
            lblCategoriaVeiculo.Size = new System.Drawing.Size(68, 13);
            lblCategoriaVeiculo.TabIndex = 31;
            lblCategoriaVeiculo.Text = "* Categoria:";
            // 
            // lblPotencia
            // 
            lblPotencia.AutoSize = true;
            lblPotencia.ForeColor = System.Drawing.SystemColors.ControlText;
            lblPotencia.Location = new System.Drawing.Point(444, 176);
            lblPotencia.Name = "lblPotencia";
            lblPotencia.Size = new System.Drawing.Size(81, 13);
            lblPotencia.TabIndex = 21;
            lblPotencia.Text = "* Potência (cv):";
            this.toolTip2.SetToolTip(lblPotencia, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // lblQtdEixos
            // 
            lblQtdEixos.AutoSize = true;
            lblQtdEixos.ForeColor = System.Drawing.SystemColors.ControlText;
            lblQtdEixos.Location = new System.Drawing.Point(481, 258);
            lblQtdEixos.Name = "lblQtdEixos";
            lblQtdEixos.Size = new System.Drawing.Size(44, 13);
            lblQtdEixos.TabIndex = 33;
            lblQtdEixos.Text = "* Eixos:";
            this.toolTip2.SetToolTip(lblQtdEixos, "Quantidade de eixos que o veículo possui.");
            // 
            // lblUFVeiculo
            // 
            lblUFVeiculo.AutoSize = true;
            lblUFVeiculo.ForeColor = System.Drawing.SystemColors.ControlText;
            lblUFVeiculo.Location = new System.Drawing.Point(493, 122);
            lblUFVeiculo.Name = "lblUFVeiculo";
            lblUFVeiculo.Size = new System.Drawing.Size(32, 13);
            lblUFVeiculo.TabIndex = 13;
            lblUFVeiculo.Text = "* UF:";
            // 
            // lblObservacao
            // 
            lblObservacao.AutoSize = true;
            lblObservacao.Location = new System.Drawing.Point(85, 275);
            lblObservacao.Name = "lblObservacao";
            lblObservacao.Size = new System.Drawing.Size(70, 13);
            lblObservacao.TabIndex = 16;
            lblObservacao.Text = "Observação:";
            // 
            // lblNF
            // 
            lblNF.AutoSize = true;
            lblNF.Location = new System.Drawing.Point(399, 33);
            lblNF.Name = "lblNF";
            lblNF.Size = new System.Drawing.Size(24, 13);
            lblNF.TabIndex = 3;
            lblNF.Text = "NF:";
            // 
            // lblRegistroDAERRS
            // 
            lblRegistroDAERRS.AutoSize = true;
            lblRegistroDAERRS.Location = new System.Drawing.Point(416, 57);
            lblRegistroDAERRS.Name = "lblRegistroDAERRS";
            lblRegistroDAERRS.Size = new System.Drawing.Size(109, 13);
            lblRegistroDAERRS.TabIndex = 6;
            lblRegistroDAERRS.Text = "* Registro DAER-RS:";
            // 
            // lblCREAARTMultipla
            // 
            lblCREAARTMultipla.AutoSize = true;
            lblCREAARTMultipla.Location = new System.Drawing.Point(393, 84);
            lblCREAARTMultipla.Name = "lblCREAARTMultipla";
            lblCREAARTMultipla.Size = new System.Drawing.Size(120, 13);
            lblCREAARTMultipla.TabIndex = 6;
            lblCREAARTMultipla.Text = "* CREA-ART (Múltipla):";
            // 
            // lblDigitoVerificador
            // 
            lblDigitoVerificador.AutoSize = true;
            lblDigitoVerificador.Location = new System.Drawing.Point(256, 28);
            lblDigitoVerificador.Name = "lblDigitoVerificador";
            lblDigitoVerificador.Size = new System.Drawing.Size(11, 13);
            lblDigitoVerificador.TabIndex = 2;
            lblDigitoVerificador.Text = "-";
            // 
            // lblNumeroCSV
            // 
            lblNumeroCSV.AutoSize = true;
            lblNumeroCSV.Location = new System.Drawing.Point(122, 28);
            lblNumeroCSV.Name = "lblNumeroCSV";
            lblNumeroCSV.Size = new System.Drawing.Size(51, 13);
            lblNumeroCSV.TabIndex = 0;
            lblNumeroCSV.Text = "Número:";
            // 
            // lblTara
            // 
            lblTara.AutoSize = true;
            lblTara.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTara.Location = new System.Drawing.Point(458, 231);
            lblTara.Name = "lblTara";
            lblTara.Size = new System.Drawing.Size(65, 13);
            lblTara.TabIndex = 35;
            lblTara.Text = "* Tara (ton):";
            this.toolTip2.SetToolTip(lblTara, "Capacidade Máxima de Tração.");
            // 
            // lblDataEmissao
            // 
            lblDataEmissao.AutoSize = true;
            lblDataEmissao.Location = new System.Drawing.Point(454, 52);
            lblDataEmissao.Name = "lblDataEmissao";
            lblDataEmissao.Size = new System.Drawing.Size(59, 13);
            lblDataEmissao.TabIndex = 2;
            lblDataEmissao.Text = "* Emissão:";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvar.BackColor = System.Drawing.Color.DimGray;
            this.btnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = System.Drawing.Color.White;
            this.btnSalvar.Location = new System.Drawing.Point(648, 2);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(156, 28);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Text = "&Salvar";
            this.toolTip2.SetToolTip(this.btnSalvar, "Salva os dados informados na UGC e DENATRAN.");
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // bsInspecao
            // 
            this.bsInspecao.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoLaudoDAERRS);
            // 
            // cmbObservacaoPadronizada
            // 
            this.cmbObservacaoPadronizada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbObservacaoPadronizada.FormattingEnabled = true;
            this.cmbObservacaoPadronizada.Location = new System.Drawing.Point(161, 248);
            this.cmbObservacaoPadronizada.Name = "cmbObservacaoPadronizada";
            this.cmbObservacaoPadronizada.Size = new System.Drawing.Size(562, 21);
            this.cmbObservacaoPadronizada.TabIndex = 15;
            this.toolTip2.SetToolTip(this.cmbObservacaoPadronizada, "Adiciona a observação selecionada no final do campo Observação.");
            this.cmbObservacaoPadronizada.SelectedIndexChanged += new System.EventHandler(this.cmbObservacaoPadronizada_SelectedIndexChanged);
            // 
            // txtInformacoesAdicionais
            // 
            this.txtInformacoesAdicionais.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtInformacoesAdicionais.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtInformacoesAdicionais.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "InformacoesAdicionais", true));
            this.txtInformacoesAdicionais.Location = new System.Drawing.Point(161, 142);
            this.txtInformacoesAdicionais.MaxLength = 2000;
            this.txtInformacoesAdicionais.Multiline = true;
            this.txtInformacoesAdicionais.Name = "txtInformacoesAdicionais";
            this.txtInformacoesAdicionais.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInformacoesAdicionais.Size = new System.Drawing.Size(561, 75);
            this.txtInformacoesAdicionais.TabIndex = 13;
            this.toolTip2.SetToolTip(this.txtInformacoesAdicionais, "Registros de outros dados relevantes.");
            // 
            // bsVeiculo
            // 
            this.bsVeiculo.AllowNew = false;
            this.bsVeiculo.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoVeiculo);
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(11, 8);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Padding = new System.Windows.Forms.Padding(2);
            this.lblObrigatorio.Size = new System.Drawing.Size(158, 17);
            this.lblObrigatorio.TabIndex = 1;
            this.lblObrigatorio.Text = "* Preenchimento obrigatório";
            this.lblObrigatorio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpTestes
            // 
            this.tbpTestes.Controls.Add(this.arvoreTeste1);
            this.tbpTestes.Location = new System.Drawing.Point(4, 22);
            this.tbpTestes.Name = "tbpTestes";
            this.tbpTestes.Padding = new System.Windows.Forms.Padding(3);
            this.tbpTestes.Size = new System.Drawing.Size(461, 66);
            this.tbpTestes.TabIndex = 10;
            this.tbpTestes.Text = "Testes";
            this.tbpTestes.UseVisualStyleBackColor = true;
            // 
            // arvoreTeste1
            // 
            this.arvoreTeste1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arvoreTeste1.Location = new System.Drawing.Point(3, 3);
            this.arvoreTeste1.MinimumSize = new System.Drawing.Size(388, 177);
            this.arvoreTeste1.Name = "arvoreTeste1";
            this.arvoreTeste1.Size = new System.Drawing.Size(455, 177);
            this.arvoreTeste1.TabIndex = 0;
            // 
            // tbpLIT
            // 
            this.tbpLIT.Controls.Add(this.grpLIT);
            this.tbpLIT.Location = new System.Drawing.Point(4, 22);
            this.tbpLIT.Name = "tbpLIT";
            this.tbpLIT.Padding = new System.Windows.Forms.Padding(3);
            this.tbpLIT.Size = new System.Drawing.Size(461, 66);
            this.tbpLIT.TabIndex = 12;
            this.tbpLIT.Text = "LIT";
            this.tbpLIT.UseVisualStyleBackColor = true;
            // 
            // grpLIT
            // 
            this.grpLIT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLIT.Controls.Add(this.lblRespTecnico);
            this.grpLIT.Controls.Add(this.lblInspetor);
            this.grpLIT.Controls.Add(this.cmbInspetor);
            this.grpLIT.Controls.Add(this.cmbResponsavelTecnico);
            this.grpLIT.Controls.Add(lblDataInspecao);
            this.grpLIT.Controls.Add(this.dtpDataInspecao);
            this.grpLIT.Controls.Add(lblDataEmissao);
            this.grpLIT.Controls.Add(this.dtpDataEmissao);
            this.grpLIT.Controls.Add(this.lblDataVencimento);
            this.grpLIT.Controls.Add(this.dtpDataVencimento);
            this.grpLIT.Controls.Add(lblCREAARTMultipla);
            this.grpLIT.Controls.Add(this.txtCREAARTMultipla);
            this.grpLIT.Controls.Add(lblInformacoesAdicionais);
            this.grpLIT.Controls.Add(this.txtInformacoesAdicionais);
            this.grpLIT.Controls.Add(lblAdicionarObservacaoPadronizada);
            this.grpLIT.Controls.Add(this.cmbObservacaoPadronizada);
            this.grpLIT.Controls.Add(lblObservacao);
            this.grpLIT.Controls.Add(this.txtObservacao);
            this.grpLIT.Location = new System.Drawing.Point(6, 6);
            this.grpLIT.Name = "grpLIT";
            this.grpLIT.Size = new System.Drawing.Size(450, 489);
            this.grpLIT.TabIndex = 0;
            this.grpLIT.TabStop = false;
            this.grpLIT.Text = "Dados do LIT";
            // 
            // lblRespTecnico
            // 
            this.lblRespTecnico.AutoSize = true;
            this.lblRespTecnico.Location = new System.Drawing.Point(426, 115);
            this.lblRespTecnico.Name = "lblRespTecnico";
            this.lblRespTecnico.Size = new System.Drawing.Size(86, 13);
            this.lblRespTecnico.TabIndex = 10;
            this.lblRespTecnico.Text = "* Resp. Técnico:";
            // 
            // lblInspetor
            // 
            this.lblInspetor.AutoSize = true;
            this.lblInspetor.Location = new System.Drawing.Point(94, 115);
            this.lblInspetor.Name = "lblInspetor";
            this.lblInspetor.Size = new System.Drawing.Size(61, 13);
            this.lblInspetor.TabIndex = 8;
            this.lblInspetor.Text = "* Inspetor:";
            // 
            // cmbInspetor
            // 
            this.cmbInspetor.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsInspecao, "Inspetor", true));
            this.cmbInspetor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspetor.DropDownWidth = 300;
            this.cmbInspetor.FormattingEnabled = true;
            this.cmbInspetor.Location = new System.Drawing.Point(161, 111);
            this.cmbInspetor.Name = "cmbInspetor";
            this.cmbInspetor.Size = new System.Drawing.Size(203, 21);
            this.cmbInspetor.TabIndex = 9;
            this.toolTip2.SetToolTip(this.cmbInspetor, "Pessoa que realizou a inspeção.");
            // 
            // cmbResponsavelTecnico
            // 
            this.cmbResponsavelTecnico.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsInspecao, "Responsavel", true));
            this.cmbResponsavelTecnico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResponsavelTecnico.DropDownWidth = 300;
            this.cmbResponsavelTecnico.FormattingEnabled = true;
            this.cmbResponsavelTecnico.Location = new System.Drawing.Point(519, 111);
            this.cmbResponsavelTecnico.Name = "cmbResponsavelTecnico";
            this.cmbResponsavelTecnico.Size = new System.Drawing.Size(203, 21);
            this.cmbResponsavelTecnico.TabIndex = 11;
            this.toolTip2.SetToolTip(this.cmbResponsavelTecnico, "Engenheiro responsável pela MELMELIN.");
            // 
            // dtpDataInspecao
            // 
            this.dtpDataInspecao.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataInspecao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsInspecao, "DataInspecao", true));
            this.dtpDataInspecao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataInspecao.Location = new System.Drawing.Point(161, 47);
            this.dtpDataInspecao.Name = "dtpDataInspecao";
            this.dtpDataInspecao.Size = new System.Drawing.Size(129, 22);
            this.dtpDataInspecao.TabIndex = 1;
            this.toolTip2.SetToolTip(this.dtpDataInspecao, "Data/hora de realização da inspeção.");
            // 
            // dtpDataEmissao
            // 
            this.dtpDataEmissao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsInspecao, "DataEmissao", true));
            this.dtpDataEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataEmissao.Location = new System.Drawing.Point(519, 47);
            this.dtpDataEmissao.Name = "dtpDataEmissao";
            this.dtpDataEmissao.Size = new System.Drawing.Size(107, 22);
            this.dtpDataEmissao.TabIndex = 3;
            this.toolTip2.SetToolTip(this.dtpDataEmissao, "Data de emissão do certificado.");
            // 
            // lblDataVencimento
            // 
            this.lblDataVencimento.AutoSize = true;
            this.lblDataVencimento.Location = new System.Drawing.Point(76, 84);
            this.lblDataVencimento.Name = "lblDataVencimento";
            this.lblDataVencimento.Size = new System.Drawing.Size(78, 13);
            this.lblDataVencimento.TabIndex = 4;
            this.lblDataVencimento.Text = "* Vencimento:";
            // 
            // dtpDataVencimento
            // 
            this.dtpDataVencimento.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsInspecao, "DataVencimento", true));
            this.dtpDataVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataVencimento.Location = new System.Drawing.Point(161, 79);
            this.dtpDataVencimento.Name = "dtpDataVencimento";
            this.dtpDataVencimento.Size = new System.Drawing.Size(129, 22);
            this.dtpDataVencimento.TabIndex = 5;
            this.toolTip2.SetToolTip(this.dtpDataVencimento, "Data de validade da inspeção.");
            // 
            // txtCREAARTMultipla
            // 
            this.txtCREAARTMultipla.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "NumeroCREAARTMultipla", true));
            this.txtCREAARTMultipla.Location = new System.Drawing.Point(519, 79);
            this.txtCREAARTMultipla.MaxLength = 20;
            this.txtCREAARTMultipla.Name = "txtCREAARTMultipla";
            this.txtCREAARTMultipla.Size = new System.Drawing.Size(107, 22);
            this.txtCREAARTMultipla.TabIndex = 7;
            // 
            // txtObservacao
            // 
            this.txtObservacao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtObservacao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtObservacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "Observacao", true));
            this.txtObservacao.Location = new System.Drawing.Point(161, 275);
            this.txtObservacao.MaxLength = 2000;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(561, 167);
            this.txtObservacao.TabIndex = 17;
            this.toolTip2.SetToolTip(this.txtObservacao, "Registros de outros dados relevantes.");
            // 
            // grpVeiculo
            // 
            this.grpVeiculo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVeiculo.Controls.Add(lblMarcaModelo);
            this.grpVeiculo.Controls.Add(this.btnMarcaModelo);
            this.grpVeiculo.Controls.Add(this.txtMarcaModelo);
            this.grpVeiculo.Controls.Add(lblEspecie);
            this.grpVeiculo.Controls.Add(this.cmbEspecie);
            this.grpVeiculo.Controls.Add(lblTipoVeiculo);
            this.grpVeiculo.Controls.Add(this.cmbTipoVeiculo);
            this.grpVeiculo.Controls.Add(lblCarrocaria);
            this.grpVeiculo.Controls.Add(this.cmbCarrocaria);
            this.grpVeiculo.Controls.Add(lblCombustivel);
            this.grpVeiculo.Controls.Add(this.cmbCombustivel);
            this.grpVeiculo.Controls.Add(lblCor);
            this.grpVeiculo.Controls.Add(this.cmbCor);
            this.grpVeiculo.Controls.Add(lblUFVeiculo);
            this.grpVeiculo.Controls.Add(this.cmbUFVeiculo);
            this.grpVeiculo.Controls.Add(this.lblAnoFabricacao);
            this.grpVeiculo.Controls.Add(this.nudAnoFabricacao);
            this.grpVeiculo.Controls.Add(this.lblAnoModelo);
            this.grpVeiculo.Controls.Add(this.nudAnoModelo);
            this.grpVeiculo.Controls.Add(this.lblCilindradas);
            this.grpVeiculo.Controls.Add(this.nudCilindradas);
            this.grpVeiculo.Controls.Add(lblPotencia);
            this.grpVeiculo.Controls.Add(this.nudPotencia);
            this.grpVeiculo.Controls.Add(lblPassageiros);
            this.grpVeiculo.Controls.Add(this.nudPassageiros);
            this.grpVeiculo.Controls.Add(lblCMT);
            this.grpVeiculo.Controls.Add(this.nudCMT);
            this.grpVeiculo.Controls.Add(lblPBT);
            this.grpVeiculo.Controls.Add(this.nudPBT);
            this.grpVeiculo.Controls.Add(lblTara);
            this.grpVeiculo.Controls.Add(this.nudTara);
            this.grpVeiculo.Controls.Add(lblCategoriaVeiculo);
            this.grpVeiculo.Controls.Add(this.cmbCategoriaVeiculo);
            this.grpVeiculo.Controls.Add(lblQtdEixos);
            this.grpVeiculo.Controls.Add(this.nudQtdEixos);
            this.grpVeiculo.Location = new System.Drawing.Point(5, 181);
            this.grpVeiculo.Name = "grpVeiculo";
            this.grpVeiculo.Size = new System.Drawing.Size(787, 314);
            this.grpVeiculo.TabIndex = 2;
            this.grpVeiculo.TabStop = false;
            this.grpVeiculo.Text = "Dados atuais do veículo";
            // 
            // btnMarcaModelo
            // 
            this.btnMarcaModelo.BackColor = System.Drawing.Color.Transparent;
            this.btnMarcaModelo.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
            this.btnMarcaModelo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMarcaModelo.FlatAppearance.BorderSize = 0;
            this.btnMarcaModelo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMarcaModelo.ForeColor = System.Drawing.Color.White;
            this.btnMarcaModelo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcaModelo.Location = new System.Drawing.Point(179, 39);
            this.btnMarcaModelo.Name = "btnMarcaModelo";
            this.btnMarcaModelo.Size = new System.Drawing.Size(23, 23);
            this.btnMarcaModelo.TabIndex = 1;
            this.btnMarcaModelo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip2.SetToolTip(this.btnMarcaModelo, "Buscar dados do endereço através do CEP.");
            this.btnMarcaModelo.UseVisualStyleBackColor = false;
            this.btnMarcaModelo.Click += new System.EventHandler(this.btnMarcaModelo_Click);
            // 
            // txtMarcaModelo
            // 
            this.txtMarcaModelo.AutoSize = true;
            this.txtMarcaModelo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVeiculo, "Marca", true));
            this.txtMarcaModelo.Location = new System.Drawing.Point(208, 44);
            this.txtMarcaModelo.Name = "txtMarcaModelo";
            this.txtMarcaModelo.Size = new System.Drawing.Size(80, 13);
            this.txtMarcaModelo.TabIndex = 2;
            this.txtMarcaModelo.Text = "marca/modelo";
            this.toolTip2.SetToolTip(this.txtMarcaModelo, "Marca e modelo do veículo.");
            // 
            // cmbEspecie
            // 
            this.cmbEspecie.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Especie", true));
            this.cmbEspecie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEspecie.DropDownWidth = 270;
            this.cmbEspecie.FormattingEnabled = true;
            this.cmbEspecie.Location = new System.Drawing.Point(179, 66);
            this.cmbEspecie.Name = "cmbEspecie";
            this.cmbEspecie.Size = new System.Drawing.Size(161, 21);
            this.cmbEspecie.TabIndex = 4;
            // 
            // cmbTipoVeiculo
            // 
            this.cmbTipoVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Tipo", true));
            this.cmbTipoVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoVeiculo.FormattingEnabled = true;
            this.cmbTipoVeiculo.Location = new System.Drawing.Point(531, 66);
            this.cmbTipoVeiculo.Name = "cmbTipoVeiculo";
            this.cmbTipoVeiculo.Size = new System.Drawing.Size(161, 21);
            this.cmbTipoVeiculo.TabIndex = 6;
            // 
            // cmbCarrocaria
            // 
            this.cmbCarrocaria.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Carrocaria", true));
            this.cmbCarrocaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCarrocaria.DropDownWidth = 270;
            this.cmbCarrocaria.FormattingEnabled = true;
            this.cmbCarrocaria.Location = new System.Drawing.Point(179, 92);
            this.cmbCarrocaria.Name = "cmbCarrocaria";
            this.cmbCarrocaria.Size = new System.Drawing.Size(161, 21);
            this.cmbCarrocaria.TabIndex = 8;
            // 
            // cmbCombustivel
            // 
            this.cmbCombustivel.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Combustivel", true));
            this.cmbCombustivel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCombustivel.DropDownWidth = 270;
            this.cmbCombustivel.FormattingEnabled = true;
            this.cmbCombustivel.Location = new System.Drawing.Point(531, 92);
            this.cmbCombustivel.Name = "cmbCombustivel";
            this.cmbCombustivel.Size = new System.Drawing.Size(161, 21);
            this.cmbCombustivel.TabIndex = 10;
            // 
            // cmbCor
            // 
            this.cmbCor.AllowDrop = true;
            this.cmbCor.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Cor", true));
            this.cmbCor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCor.DropDownWidth = 270;
            this.cmbCor.FormattingEnabled = true;
            this.cmbCor.Location = new System.Drawing.Point(179, 118);
            this.cmbCor.Name = "cmbCor";
            this.cmbCor.Size = new System.Drawing.Size(161, 21);
            this.cmbCor.TabIndex = 12;
            // 
            // cmbUFVeiculo
            // 
            this.cmbUFVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "UF", true));
            this.cmbUFVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUFVeiculo.DropDownWidth = 152;
            this.cmbUFVeiculo.FormattingEnabled = true;
            this.cmbUFVeiculo.Location = new System.Drawing.Point(531, 118);
            this.cmbUFVeiculo.Name = "cmbUFVeiculo";
            this.cmbUFVeiculo.Size = new System.Drawing.Size(74, 21);
            this.cmbUFVeiculo.TabIndex = 14;
            this.toolTip2.SetToolTip(this.cmbUFVeiculo, "Unidade da federação do veículo.");
            // 
            // lblAnoFabricacao
            // 
            this.lblAnoFabricacao.AutoSize = true;
            this.lblAnoFabricacao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnoFabricacao.Location = new System.Drawing.Point(76, 149);
            this.lblAnoFabricacao.Name = "lblAnoFabricacao";
            this.lblAnoFabricacao.Size = new System.Drawing.Size(97, 13);
            this.lblAnoFabricacao.TabIndex = 15;
            this.lblAnoFabricacao.Text = "* Ano Fabricação:";
            // 
            // nudAnoFabricacao
            // 
            this.nudAnoFabricacao.AutoSelect = true;
            this.nudAnoFabricacao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "AnoFabricacao", true));
            this.nudAnoFabricacao.Location = new System.Drawing.Point(179, 144);
            this.nudAnoFabricacao.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudAnoFabricacao.Name = "nudAnoFabricacao";
            this.nudAnoFabricacao.Size = new System.Drawing.Size(74, 22);
            this.nudAnoFabricacao.TabIndex = 16;
            // 
            // lblAnoModelo
            // 
            this.lblAnoModelo.AutoSize = true;
            this.lblAnoModelo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnoModelo.Location = new System.Drawing.Point(443, 149);
            this.lblAnoModelo.Name = "lblAnoModelo";
            this.lblAnoModelo.Size = new System.Drawing.Size(82, 13);
            this.lblAnoModelo.TabIndex = 17;
            this.lblAnoModelo.Text = "* Ano Modelo:";
            // 
            // nudAnoModelo
            // 
            this.nudAnoModelo.AutoSelect = true;
            this.nudAnoModelo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "AnoModelo", true));
            this.nudAnoModelo.Location = new System.Drawing.Point(531, 144);
            this.nudAnoModelo.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudAnoModelo.Name = "nudAnoModelo";
            this.nudAnoModelo.Size = new System.Drawing.Size(74, 22);
            this.nudAnoModelo.TabIndex = 18;
            // 
            // lblCilindradas
            // 
            this.lblCilindradas.AutoSize = true;
            this.lblCilindradas.Location = new System.Drawing.Point(70, 176);
            this.lblCilindradas.Name = "lblCilindradas";
            this.lblCilindradas.Size = new System.Drawing.Size(103, 13);
            this.lblCilindradas.TabIndex = 19;
            this.lblCilindradas.Text = "* Cilindradas (cm³):";
            // 
            // nudCilindradas
            // 
            this.nudCilindradas.AutoSelect = true;
            this.nudCilindradas.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "Cilindradas", true));
            this.nudCilindradas.Location = new System.Drawing.Point(179, 171);
            this.nudCilindradas.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            this.nudCilindradas.Name = "nudCilindradas";
            this.nudCilindradas.Size = new System.Drawing.Size(74, 22);
            this.nudCilindradas.TabIndex = 20;
            // 
            // nudPotencia
            // 
            this.nudPotencia.AutoSelect = true;
            this.nudPotencia.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "Potencia", true));
            this.nudPotencia.Location = new System.Drawing.Point(531, 171);
            this.nudPotencia.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            this.nudPotencia.Name = "nudPotencia";
            this.nudPotencia.Size = new System.Drawing.Size(74, 22);
            this.nudPotencia.TabIndex = 22;
            // 
            // nudPassageiros
            // 
            this.nudPassageiros.AutoSelect = true;
            this.nudPassageiros.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "CapacidadePassageiros", true));
            this.nudPassageiros.Location = new System.Drawing.Point(179, 199);
            this.nudPassageiros.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            this.nudPassageiros.Name = "nudPassageiros";
            this.nudPassageiros.Size = new System.Drawing.Size(74, 22);
            this.nudPassageiros.TabIndex = 24;
            // 
            // nudCMT
            // 
            this.nudCMT.AutoSelect = true;
            this.nudCMT.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "CMT", true));
            this.nudCMT.DecimalPlaces = 2;
            this.nudCMT.Location = new System.Drawing.Point(531, 199);
            this.nudCMT.Maximum = new decimal(new int[] { 999999, 0, 0, 131072 });
            this.nudCMT.Name = "nudCMT";
            this.nudCMT.Size = new System.Drawing.Size(74, 22);
            this.nudCMT.TabIndex = 26;
            // 
            // nudPBT
            // 
            this.nudPBT.AutoSelect = true;
            this.nudPBT.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "PBT", true));
            this.nudPBT.DecimalPlaces = 2;
            this.nudPBT.Location = new System.Drawing.Point(179, 226);
            this.nudPBT.Maximum = new decimal(new int[] { 999999, 0, 0, 131072 });
            this.nudPBT.Name = "nudPBT";
            this.nudPBT.Size = new System.Drawing.Size(74, 22);
            this.nudPBT.TabIndex = 28;
            // 
            // nudTara
            // 
            this.nudTara.AutoSelect = true;
            this.nudTara.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "Tara", true));
            this.nudTara.DecimalPlaces = 2;
            this.nudTara.Location = new System.Drawing.Point(531, 226);
            this.nudTara.Maximum = new decimal(new int[] { 999999, 0, 0, 131072 });
            this.nudTara.Name = "nudTara";
            this.nudTara.Size = new System.Drawing.Size(74, 22);
            this.nudTara.TabIndex = 30;
            // 
            // cmbCategoriaVeiculo
            // 
            this.cmbCategoriaVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Categoria", true));
            this.cmbCategoriaVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategoriaVeiculo.DropDownWidth = 270;
            this.cmbCategoriaVeiculo.FormattingEnabled = true;
            this.cmbCategoriaVeiculo.Location = new System.Drawing.Point(179, 254);
            this.cmbCategoriaVeiculo.Name = "cmbCategoriaVeiculo";
            this.cmbCategoriaVeiculo.Size = new System.Drawing.Size(161, 21);
            this.cmbCategoriaVeiculo.TabIndex = 32;
            // 
            // nudQtdEixos
            // 
            this.nudQtdEixos.AutoSelect = true;
            this.nudQtdEixos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudQtdEixos.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "NumeroEixos", true));
            this.nudQtdEixos.Location = new System.Drawing.Point(531, 253);
            this.nudQtdEixos.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            this.nudQtdEixos.Name = "nudQtdEixos";
            this.nudQtdEixos.Size = new System.Drawing.Size(74, 22);
            this.nudQtdEixos.TabIndex = 34;
            // 
            // txtDigitoVerificador
            // 
            this.txtDigitoVerificador.Location = new System.Drawing.Point(292, 24);
            this.txtDigitoVerificador.MaxLength = 2;
            this.txtDigitoVerificador.Name = "txtDigitoVerificador";
            this.txtDigitoVerificador.Size = new System.Drawing.Size(38, 20);
            this.txtDigitoVerificador.TabIndex = 3;
            this.toolTip2.SetToolTip(this.txtDigitoVerificador, "Digito Verificador do CSV.");
            // 
            // tbpVeiculo
            // 
            this.tbpVeiculo.Controls.Add(this.grpCSV);
            this.tbpVeiculo.Controls.Add(this.grpIdentificacao);
            this.tbpVeiculo.Controls.Add(this.grpVeiculo);
            this.tbpVeiculo.Location = new System.Drawing.Point(4, 22);
            this.tbpVeiculo.Name = "tbpVeiculo";
            this.tbpVeiculo.Size = new System.Drawing.Size(796, 497);
            this.tbpVeiculo.TabIndex = 1;
            this.tbpVeiculo.Text = "Veículo";
            this.tbpVeiculo.UseVisualStyleBackColor = true;
            // 
            // grpCSV
            // 
            this.grpCSV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCSV.Controls.Add(lblNumeroCSV);
            this.grpCSV.Controls.Add(this.txtNumeroCSV);
            this.grpCSV.Controls.Add(lblDigitoVerificador);
            this.grpCSV.Controls.Add(this.txtDigitoVerificadorCSV);
            this.grpCSV.Controls.Add(this.btnCSV);
            this.grpCSV.Location = new System.Drawing.Point(5, 4);
            this.grpCSV.Name = "grpCSV";
            this.grpCSV.Size = new System.Drawing.Size(787, 65);
            this.grpCSV.TabIndex = 0;
            this.grpCSV.TabStop = false;
            this.grpCSV.Text = "Dados do CSV";
            // 
            // txtNumeroCSV
            // 
            this.txtNumeroCSV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "NumeroCSV", true));
            this.txtNumeroCSV.Location = new System.Drawing.Point(179, 23);
            this.txtNumeroCSV.MaxLength = 9;
            this.txtNumeroCSV.Name = "txtNumeroCSV";
            this.txtNumeroCSV.Size = new System.Drawing.Size(74, 22);
            this.txtNumeroCSV.TabIndex = 1;
            this.toolTip2.SetToolTip(this.txtNumeroCSV, "Número do CSV.");
            // 
            // txtDigitoVerificadorCSV
            // 
            this.txtDigitoVerificadorCSV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "DigitoVerificadorCSV", true));
            this.txtDigitoVerificadorCSV.Location = new System.Drawing.Point(269, 23);
            this.txtDigitoVerificadorCSV.MaxLength = 2;
            this.txtDigitoVerificadorCSV.Name = "txtDigitoVerificadorCSV";
            this.txtDigitoVerificadorCSV.Size = new System.Drawing.Size(38, 22);
            this.txtDigitoVerificadorCSV.TabIndex = 3;
            this.toolTip2.SetToolTip(this.txtDigitoVerificadorCSV, "Digito Verificador do CSV.");
            // 
            // btnCSV
            // 
            this.btnCSV.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
            this.btnCSV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCSV.FlatAppearance.BorderSize = 0;
            this.btnCSV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCSV.Location = new System.Drawing.Point(317, 23);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(22, 22);
            this.btnCSV.TabIndex = 4;
            this.toolTip2.SetToolTip(this.btnCSV, "Copia os dados do CSV para o CI.");
            this.btnCSV.UseVisualStyleBackColor = true;
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // grpIdentificacao
            // 
            this.grpIdentificacao.Controls.Add(this.lblPlaca);
            this.grpIdentificacao.Controls.Add(this.mskPlaca);
            this.grpIdentificacao.Controls.Add(this.lblChassi);
            this.grpIdentificacao.Controls.Add(this.mskChassi);
            this.grpIdentificacao.Controls.Add(this.lblNumeroFrota);
            this.grpIdentificacao.Controls.Add(this.txtNumeroFrota);
            this.grpIdentificacao.Controls.Add(lblRegistroDAERRS);
            this.grpIdentificacao.Controls.Add(this.txtRegistroDAERRS);
            this.grpIdentificacao.Location = new System.Drawing.Point(5, 75);
            this.grpIdentificacao.Name = "grpIdentificacao";
            this.grpIdentificacao.Size = new System.Drawing.Size(787, 99);
            this.grpIdentificacao.TabIndex = 1;
            this.grpIdentificacao.TabStop = false;
            this.grpIdentificacao.Text = "Identificação";
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(129, 29);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(44, 13);
            this.lblPlaca.TabIndex = 0;
            this.lblPlaca.Text = "* Placa:";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(179, 24);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(76, 22);
            this.mskPlaca.TabIndex = 1;
            this.toolTip2.SetToolTip(this.mskPlaca, "Número que identifica externamente o veículo.");
            this.mskPlaca.Validating += new System.ComponentModel.CancelEventHandler(this.mskPlaca_Validating);
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(474, 29);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(51, 13);
            this.lblChassi.TabIndex = 2;
            this.lblChassi.Text = "* Chassi:";
            // 
            // mskChassi
            // 
            this.mskChassi.Location = new System.Drawing.Point(531, 24);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(161, 22);
            this.mskChassi.TabIndex = 3;
            this.mskChassi.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.toolTip2.SetToolTip(this.mskChassi, "Número do chassi.");
            this.mskChassi.Validating += new System.ComponentModel.CancelEventHandler(this.mskChassi_Validating);
            // 
            // lblNumeroFrota
            // 
            this.lblNumeroFrota.AutoSize = true;
            this.lblNumeroFrota.Location = new System.Drawing.Point(84, 57);
            this.lblNumeroFrota.Name = "lblNumeroFrota";
            this.lblNumeroFrota.Size = new System.Drawing.Size(89, 13);
            this.lblNumeroFrota.TabIndex = 4;
            this.lblNumeroFrota.Text = "* Número Frota:";
            // 
            // txtNumeroFrota
            // 
            this.txtNumeroFrota.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "NumeroFrota", true));
            this.txtNumeroFrota.Location = new System.Drawing.Point(179, 52);
            this.txtNumeroFrota.MaxLength = 20;
            this.txtNumeroFrota.Name = "txtNumeroFrota";
            this.txtNumeroFrota.Size = new System.Drawing.Size(76, 22);
            this.txtNumeroFrota.TabIndex = 5;
            // 
            // txtRegistroDAERRS
            // 
            this.txtRegistroDAERRS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "RegistroDAERRS", true));
            this.txtRegistroDAERRS.Location = new System.Drawing.Point(531, 52);
            this.txtRegistroDAERRS.MaxLength = 20;
            this.txtRegistroDAERRS.Name = "txtRegistroDAERRS";
            this.txtRegistroDAERRS.Size = new System.Drawing.Size(161, 22);
            this.txtRegistroDAERRS.TabIndex = 7;
            // 
            // lblCreditos
            // 
            this.lblCreditos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditos.Location = new System.Drawing.Point(526, 17);
            this.lblCreditos.Name = "lblCreditos";
            this.lblCreditos.Size = new System.Drawing.Size(274, 17);
            this.lblCreditos.TabIndex = 2;
            this.lblCreditos.Text = "Créditos UGC: 000 Saldo Matriz R$: 0000,00";
            this.lblCreditos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip2.SetToolTip(this.lblCreditos, "Quantidade de CSVs disponíveis para emissão");
            this.lblCreditos.Visible = false;
            // 
            // tbpProprietario
            // 
            this.tbpProprietario.Controls.Add(this.grpOS);
            this.tbpProprietario.Controls.Add(this.grpProprietario);
            this.tbpProprietario.Location = new System.Drawing.Point(4, 22);
            this.tbpProprietario.Name = "tbpProprietario";
            this.tbpProprietario.Padding = new System.Windows.Forms.Padding(3);
            this.tbpProprietario.Size = new System.Drawing.Size(796, 497);
            this.tbpProprietario.TabIndex = 16;
            this.tbpProprietario.Text = "Proprietário";
            this.tbpProprietario.UseVisualStyleBackColor = true;
            // 
            // grpOS
            // 
            this.grpOS.Controls.Add(this.lblOS);
            this.grpOS.Controls.Add(this.txtOS);
            this.grpOS.Controls.Add(this.btnOS);
            this.grpOS.Controls.Add(lblNF);
            this.grpOS.Controls.Add(this.txtNF);
            this.grpOS.Location = new System.Drawing.Point(5, 5);
            this.grpOS.Name = "grpOS";
            this.grpOS.Size = new System.Drawing.Size(786, 70);
            this.grpOS.TabIndex = 2;
            this.grpOS.TabStop = false;
            this.grpOS.Text = "Ordem de Serviço";
            // 
            // lblOS
            // 
            this.lblOS.AutoSize = true;
            this.lblOS.Location = new System.Drawing.Point(68, 33);
            this.lblOS.Name = "lblOS";
            this.lblOS.Size = new System.Drawing.Size(92, 13);
            this.lblOS.TabIndex = 0;
            this.lblOS.Text = "* Ordem Serviço:";
            // 
            // txtOS
            // 
            this.txtOS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "NumeroOS", true));
            this.txtOS.Location = new System.Drawing.Point(162, 27);
            this.txtOS.MaxLength = 30;
            this.txtOS.Name = "txtOS";
            this.txtOS.Size = new System.Drawing.Size(149, 22);
            this.txtOS.TabIndex = 1;
            this.toolTip2.SetToolTip(this.txtOS, "Número da ordem de serviço.");
            // 
            // btnOS
            // 
            this.btnOS.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
            this.btnOS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnOS.FlatAppearance.BorderSize = 0;
            this.btnOS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOS.Location = new System.Drawing.Point(317, 26);
            this.btnOS.Name = "btnOS";
            this.btnOS.Size = new System.Drawing.Size(22, 22);
            this.btnOS.TabIndex = 2;
            this.toolTip2.SetToolTip(this.btnOS, "Buscar dados da Ordem de Serviço do Módulo Administrativo.");
            this.btnOS.UseVisualStyleBackColor = true;
            this.btnOS.Click += new System.EventHandler(this.btnOS_Click);
            // 
            // txtNF
            // 
            this.txtNF.BackColor = System.Drawing.SystemColors.Window;
            this.txtNF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "NumeroNF", true));
            this.txtNF.ForeColor = System.Drawing.Color.Black;
            this.txtNF.Location = new System.Drawing.Point(429, 26);
            this.txtNF.MaxLength = 30;
            this.txtNF.Name = "txtNF";
            this.txtNF.Size = new System.Drawing.Size(252, 22);
            this.txtNF.TabIndex = 4;
            this.toolTip2.SetToolTip(this.txtNF, "Número da nota fiscal do serviço de inspeção.");
            // 
            // grpProprietario
            // 
            this.grpProprietario.Controls.Add(this.proprietario1);
            this.grpProprietario.Location = new System.Drawing.Point(5, 81);
            this.grpProprietario.Name = "grpProprietario";
            this.grpProprietario.Size = new System.Drawing.Size(786, 218);
            this.grpProprietario.TabIndex = 3;
            this.grpProprietario.TabStop = false;
            this.grpProprietario.Text = "Dados do proprietário";
            // 
            // tbpFoto
            // 
            this.tbpFoto.Controls.Add(this.ucFotos);
            this.tbpFoto.Location = new System.Drawing.Point(4, 22);
            this.tbpFoto.Name = "tbpFoto";
            this.tbpFoto.Padding = new System.Windows.Forms.Padding(3);
            this.tbpFoto.Size = new System.Drawing.Size(461, 66);
            this.tbpFoto.TabIndex = 17;
            this.tbpFoto.Text = "Fotos";
            this.tbpFoto.UseVisualStyleBackColor = true;
            // 
            // ucFotos
            // 
            this.ucFotos.Location = new System.Drawing.Point(3, 6);
            this.ucFotos.Name = "ucFotos";
            this.ucFotos.Size = new System.Drawing.Size(770, 485);
            this.ucFotos.TabIndex = 3;
            // 
            // tbpCaracteristicas
            // 
            this.tbpCaracteristicas.Controls.Add(this.grpCaracteristicas);
            this.tbpCaracteristicas.Location = new System.Drawing.Point(4, 22);
            this.tbpCaracteristicas.Name = "tbpCaracteristicas";
            this.tbpCaracteristicas.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCaracteristicas.Size = new System.Drawing.Size(461, 66);
            this.tbpCaracteristicas.TabIndex = 18;
            this.tbpCaracteristicas.Text = "Características";
            this.tbpCaracteristicas.UseVisualStyleBackColor = true;
            // 
            // grpCaracteristicas
            // 
            this.grpCaracteristicas.Controls.Add(this.caracteristicasVeiculo1);
            this.grpCaracteristicas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCaracteristicas.Location = new System.Drawing.Point(3, 3);
            this.grpCaracteristicas.Name = "grpCaracteristicas";
            this.grpCaracteristicas.Size = new System.Drawing.Size(455, 60);
            this.grpCaracteristicas.TabIndex = 0;
            this.grpCaracteristicas.TabStop = false;
            this.grpCaracteristicas.Text = "Características";
            // 
            // caracteristicasVeiculo1
            // 
            this.caracteristicasVeiculo1.Caracteristicas = null;
            this.caracteristicasVeiculo1.CaracteristicasAdicionar = null;
            this.caracteristicasVeiculo1.Dock = System.Windows.Forms.DockStyle.Left;
            this.caracteristicasVeiculo1.Location = new System.Drawing.Point(3, 18);
            this.caracteristicasVeiculo1.Name = "caracteristicasVeiculo1";
            this.caracteristicasVeiculo1.Size = new System.Drawing.Size(766, 39);
            this.caracteristicasVeiculo1.TabIndex = 0;
            // 
            // tbpVisualizacao
            // 
            this.tbpVisualizacao.Controls.Add(this.rptLIT);
            this.tbpVisualizacao.Location = new System.Drawing.Point(4, 22);
            this.tbpVisualizacao.Name = "tbpVisualizacao";
            this.tbpVisualizacao.Padding = new System.Windows.Forms.Padding(3);
            this.tbpVisualizacao.Size = new System.Drawing.Size(461, 66);
            this.tbpVisualizacao.TabIndex = 19;
            this.tbpVisualizacao.Text = "Visualização";
            this.tbpVisualizacao.UseVisualStyleBackColor = true;
            // 
            // rptLIT
            // 
            this.rptLIT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptLIT.Location = new System.Drawing.Point(3, 3);
            this.rptLIT.Name = "rptLIT";
            this.rptLIT.ShowBackButton = false;
            this.rptLIT.ShowContextMenu = false;
            this.rptLIT.ShowCredentialPrompts = false;
            this.rptLIT.ShowDocumentMapButton = false;
            this.rptLIT.ShowExportButton = false;
            this.rptLIT.ShowFindControls = false;
            this.rptLIT.ShowParameterPrompts = false;
            this.rptLIT.ShowPrintButton = false;
            this.rptLIT.ShowProgress = false;
            this.rptLIT.ShowPromptAreaButton = false;
            this.rptLIT.ShowRefreshButton = false;
            this.rptLIT.ShowStopButton = false;
            this.rptLIT.Size = new System.Drawing.Size(455, 60);
            this.rptLIT.TabIndex = 1;
            // 
            // proprietario1
            // 
            this.proprietario1.Location = new System.Drawing.Point(91, 32);
            this.proprietario1.Name = "proprietario1";
            this.proprietario1.Size = new System.Drawing.Size(611, 194);
            this.proprietario1.TabIndex = 0;
            // 
            // FormCadastrarLaudoDAERRS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 721);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(860, 760);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(860, 726);
            this.Name = "FormCadastrarLaudoDAERRS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Laudo DAER-RS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCadastrarLaudoDAERRS_FormClosing);
            this.Load += new System.EventHandler(this.FormCadastrarLITDAERRS_Load);
            this.pnlControles.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInspecao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeiculo)).EndInit();
            this.tbpTestes.ResumeLayout(false);
            this.tbpLIT.ResumeLayout(false);
            this.grpLIT.ResumeLayout(false);
            this.grpLIT.PerformLayout();
            this.grpVeiculo.ResumeLayout(false);
            this.grpVeiculo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoFabricacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCilindradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPassageiros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCMT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPBT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtdEixos)).EndInit();
            this.tbpVeiculo.ResumeLayout(false);
            this.grpCSV.ResumeLayout(false);
            this.grpCSV.PerformLayout();
            this.grpIdentificacao.ResumeLayout(false);
            this.grpIdentificacao.PerformLayout();
            this.tbpProprietario.ResumeLayout(false);
            this.grpOS.ResumeLayout(false);
            this.grpOS.PerformLayout();
            this.grpProprietario.ResumeLayout(false);
            this.tbpFoto.ResumeLayout(false);
            this.tbpCaracteristicas.ResumeLayout(false);
            this.grpCaracteristicas.ResumeLayout(false);
            this.tbpVisualizacao.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenvaTro.OIC.Controles.Controles.ArvoreTeste arvoreTeste1;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudAnoFabricacao;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudAnoModelo;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCilindradas;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCMT;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudPassageiros;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudPBT;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudPotencia;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudQtdEixos;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudTara;
        private System.Windows.Forms.BindingSource bsInspecao;
        private System.Windows.Forms.BindingSource bsVeiculo;
        private System.Windows.Forms.Button btnCSV;
        private System.Windows.Forms.Button btnMarcaModelo;
        private System.Windows.Forms.Button btnOS;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.ComboBox cmbCarrocaria;
        private System.Windows.Forms.ComboBox cmbCategoriaVeiculo;
        private System.Windows.Forms.ComboBox cmbCombustivel;
        private System.Windows.Forms.ComboBox cmbCor;
        private System.Windows.Forms.ComboBox cmbEspecie;
        private System.Windows.Forms.ComboBox cmbObservacaoPadronizada;
        private System.Windows.Forms.ComboBox cmbTipoVeiculo;
        private System.Windows.Forms.ComboBox cmbUFVeiculo;
        private System.Windows.Forms.DateTimePicker dtpDataEmissao;
        private System.Windows.Forms.DateTimePicker dtpDataInspecao;
        private System.Windows.Forms.DateTimePicker dtpDataVencimento;
        private System.Windows.Forms.GroupBox grpCSV;
        private System.Windows.Forms.GroupBox grpIdentificacao;
        private System.Windows.Forms.GroupBox grpLIT;
        private System.Windows.Forms.GroupBox grpOS;
        private System.Windows.Forms.GroupBox grpProprietario;
        private System.Windows.Forms.GroupBox grpVeiculo;
        private System.Windows.Forms.Label lblAnoFabricacao;
        private System.Windows.Forms.Label lblAnoModelo;
        private System.Windows.Forms.Label lblChassi;
        private System.Windows.Forms.Label lblCilindradas;
        private System.Windows.Forms.Label lblCreditos;
        private System.Windows.Forms.Label lblDataVencimento;
        private System.Windows.Forms.Label lblNumeroFrota;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.Label lblOS;
        private System.Windows.Forms.Label lblPlaca;
        private System.Windows.Forms.Label txtMarcaModelo;
        private System.Windows.Forms.MaskedTextBox mskChassi;
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.TabPage tbpFoto;
        private System.Windows.Forms.TabPage tbpLIT;
        private System.Windows.Forms.TabPage tbpProprietario;
        private System.Windows.Forms.TabPage tbpTestes;
        private System.Windows.Forms.TabPage tbpVeiculo;
        private System.Windows.Forms.TextBox txtCREAARTMultipla;
        private System.Windows.Forms.TextBox txtDigitoVerificador;
        private System.Windows.Forms.TextBox txtDigitoVerificadorCSV;
        private System.Windows.Forms.TextBox txtInformacoesAdicionais;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.TextBox txtNumeroCSV;
        private System.Windows.Forms.TextBox txtNumeroFrota;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.TextBox txtOS;
        private System.Windows.Forms.TextBox txtRegistroDAERRS;
        private System.Windows.Forms.Label lblRespTecnico;
        private System.Windows.Forms.Label lblInspetor;
        private System.Windows.Forms.ComboBox cmbInspetor;
        private System.Windows.Forms.ComboBox cmbResponsavelTecnico;
        private System.Windows.Forms.TabPage tbpCaracteristicas;
        private System.Windows.Forms.GroupBox grpCaracteristicas;
        private ZenvaTro.OIC.Controles.Controles.CaracteristicasVeiculo caracteristicasVeiculo1;
        private System.Windows.Forms.TabPage tbpVisualizacao;
        private ZenvaTro.OIC.Controles.Controles.CertificadoFotos ucFotos;
        private Microsoft.Reporting.WinForms.ReportViewer rptLIT;
        private ZenvaTro.OIC.Controles.Controles.Proprietario proprietario1;
    }
}
