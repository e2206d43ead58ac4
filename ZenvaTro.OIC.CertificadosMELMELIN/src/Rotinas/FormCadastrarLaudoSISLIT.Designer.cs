namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    partial class FormCadastrarLaudoSISLIT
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCadastrarLaudoSISLIT));
            btnSalvar = new System.Windows.Forms.Button();
            bsInspecao = new System.Windows.Forms.BindingSource(components);
            cmbObservacaoPadronizada = new System.Windows.Forms.ComboBox();
            txtObservacao = new System.Windows.Forms.TextBox();
            txtNF = new System.Windows.Forms.TextBox();
            bsVeiculo = new System.Windows.Forms.BindingSource(components);
            lblObrigatorio = new System.Windows.Forms.Label();
            tbpProprietario = new System.Windows.Forms.TabPage();
            grpOS = new System.Windows.Forms.GroupBox();
            txtOS = new System.Windows.Forms.TextBox();
            lblOS = new System.Windows.Forms.Label();
            btnOS = new System.Windows.Forms.Button();
            nudValorNF = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            label14 = new System.Windows.Forms.Label();
            grpProprietario = new System.Windows.Forms.GroupBox();
            label5 = new System.Windows.Forms.Label();
            txtInscricaoMunicipal = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            txtInscricaoEstadual = new System.Windows.Forms.TextBox();
            txtNumeroEndereco = new System.Windows.Forms.TextBox();
            txtComplementoEndereco = new System.Windows.Forms.TextBox();
            txtBairroProprietario = new System.Windows.Forms.TextBox();
            btnBuscarBairroProprietarioAtual = new System.Windows.Forms.Button();
            lblRGProprietarioAtual = new System.Windows.Forms.Label();
            txtRG = new System.Windows.Forms.TextBox();
            tbpInconformidade = new System.Windows.Forms.TabPage();
            arvoreTeste1 = new ZenvaTro.OIC.Controles.Controles.ArvoreTeste();
            tbpCI = new System.Windows.Forms.TabPage();
            grpCI = new System.Windows.Forms.GroupBox();
            dtpInspecao = new System.Windows.Forms.DateTimePicker();
            tbpDadosEspecificos = new System.Windows.Forms.TabPage();
            grpVeiculo = new System.Windows.Forms.GroupBox();
            txtMarcaModelo = new System.Windows.Forms.Label();
            button2 = new System.Windows.Forms.Button();
            cmbUFVeiculo = new System.Windows.Forms.ComboBox();
            nudQtdEixos = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            numericUpDownEx1 = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            numericUpDownEx2 = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            numericUpDownEx3 = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            numericUpDownEx4 = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            numericUpDownEx5 = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            numericUpDownEx6 = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            label7 = new System.Windows.Forms.Label();
            nudAnoModelo = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            nudAnoFabricacao = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            cmbCor = new System.Windows.Forms.ComboBox();
            cmbCombustivel = new System.Windows.Forms.ComboBox();
            cmbEspecie = new System.Windows.Forms.ComboBox();
            cmbCategoriaVeiculo = new System.Windows.Forms.ComboBox();
            cmbCarrocaria = new System.Windows.Forms.ComboBox();
            cmbTipoVeiculo = new System.Windows.Forms.ComboBox();
            nudPotencia = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            nudCilindradas = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            nudPassageiros = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            nudCMT = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            nudPBT = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            nudTara = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            nudCapacidadeCarga = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            chkCalcularCapacidadeCarga = new System.Windows.Forms.CheckBox();
            btnMarcaModelo = new System.Windows.Forms.Button();
            btnDadosOriginais = new System.Windows.Forms.Button();
            lblChassi = new System.Windows.Forms.Label();
            grpCSV = new System.Windows.Forms.GroupBox();
            mskRenavam = new System.Windows.Forms.MaskedTextBox();
            lblRenavam = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            mskPlaca = new System.Windows.Forms.MaskedTextBox();
            mskChassi = new System.Windows.Forms.MaskedTextBox();
            btnCSV = new System.Windows.Forms.Button();
            txtNumeroCSV = new System.Windows.Forms.TextBox();
            txtDigitoVerificador = new System.Windows.Forms.TextBox();
            tbpVeiculo = new System.Windows.Forms.TabPage();
            lblCreditos = new System.Windows.Forms.Label();
            tbpFotos = new System.Windows.Forms.TabPage();
            ucFotos = new ZenvaTro.OIC.Controles.Controles.CertificadoFotos();
            btnProprietario = new System.Windows.Forms.Button();
            txtEndereco = new System.Windows.Forms.TextBox();
            btnCEP = new System.Windows.Forms.Button();
            mskCEP = new System.Windows.Forms.MaskedTextBox();
            mskCNPJ = new System.Windows.Forms.MaskedTextBox();
            mskCPF = new System.Windows.Forms.MaskedTextBox();
            txtProprietario = new System.Windows.Forms.TextBox();
            lnkSemEndereco = new System.Windows.Forms.LinkLabel();
            txtEmail = new System.Windows.Forms.TextBox();
            mskFax = new System.Windows.Forms.MaskedTextBox();
            mskTelefone = new System.Windows.Forms.MaskedTextBox();
            cmbUF = new System.Windows.Forms.ComboBox();
            cmbMunicipioProprietario = new System.Windows.Forms.ComboBox();
            label12 = new System.Windows.Forms.Label();
            dtpDataNascimento = new System.Windows.Forms.DateTimePicker();
            System.Windows.Forms.Label lblObservacao = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblNF = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblDataInspecao = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblAdicionarObservacaoPadronizada = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCor = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblEspecie = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblTipoVeiculo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCombustivel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCMT = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblPBT = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblTara = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCilindradas = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblPotencia = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblUFVeiculo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblAnoModelo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblAnoFabricacao = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCarrocaria = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCapacidadeCarga = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCapacidadePassageiros = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMarcaModelo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblPlaca = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblNumeroCSV = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblDigitoVerificador = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblNumeroEnderecoProprietarioAtual = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblComplementoEnderecoProprietarioAtual = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblBairroProprietarioAtual = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblRotuloCombustivel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblRotuloCor = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblRotuloEspecie = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblRotuloTipo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblRotuloMarcaModelo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblRotuloPassageiros = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblRotuloCapacidadeCarga = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblRotuloCMT = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblRotuloPBT = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCategoriaVeiculo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblEndereco = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCPF = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblProprietario = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCEP = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblCNPJ = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblEmail = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblFax = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblFone = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblMunicipio = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblUF = new System.Windows.Forms.Label();
            pnlControles.SuspendLayout();
            pnlRodape.SuspendLayout();
            tabControl1.SuspendLayout();
            pnlCabecalho.SuspendLayout();
            pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsInspecao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsVeiculo)).BeginInit();
            tbpProprietario.SuspendLayout();
            grpOS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudValorNF)).BeginInit();
            grpProprietario.SuspendLayout();
            tbpInconformidade.SuspendLayout();
            tbpCI.SuspendLayout();
            grpCI.SuspendLayout();
            grpVeiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudQtdEixos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEx2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEx3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEx4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEx5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEx6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudAnoModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudAnoFabricacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudPotencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudCilindradas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudPassageiros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudCMT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudPBT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudTara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudCapacidadeCarga)).BeginInit();
            grpCSV.SuspendLayout();
            tbpVeiculo.SuspendLayout();
            tbpFotos.SuspendLayout();
            SuspendLayout();
            // 
            // lblTitulo
            // 
            lblTitulo.Dock = System.Windows.Forms.DockStyle.Left;
            lblTitulo.Size = new System.Drawing.Size(531, 50);
            lblTitulo.Text = "4 - Cadastro de Laudo SISLIT";
            // 
            // pnlControles
            // 
            pnlControles.Size = new System.Drawing.Size(804, 523);
            pnlControles.TabIndex = 1;
            // 
            // pnlRodape
            // 
            pnlRodape.Controls.Add(lblObrigatorio);
            pnlRodape.Controls.Add(btnSalvar);
            pnlRodape.Location = new System.Drawing.Point(0, 573);
            pnlRodape.Size = new System.Drawing.Size(804, 33);
            pnlRodape.TabIndex = 2;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tbpVeiculo);
            tabControl1.Controls.Add(tbpProprietario);
            tabControl1.Controls.Add(tbpCI);
            tabControl1.Controls.Add(tbpFotos);
            tabControl1.Controls.Add(tbpInconformidade);
            tabControl1.Size = new System.Drawing.Size(804, 523);
            // 
            // pnlCabecalho
            // 
            pnlCabecalho.Controls.Add(lblCreditos);
            pnlCabecalho.Size = new System.Drawing.Size(804, 50);
            pnlCabecalho.TabIndex = 0;
            pnlCabecalho.Controls.SetChildIndex(lblTitulo, 0);
            pnlCabecalho.Controls.SetChildIndex(lblCreditos, 0);
            // 
            // pnlConteudo
            // 
            pnlConteudo.Size = new System.Drawing.Size(804, 606);
            // 
            // lblObservacao
            // 
            lblObservacao.AutoSize = true;
            lblObservacao.Location = new System.Drawing.Point(63, 93);
            lblObservacao.Name = "lblObservacao";
            lblObservacao.Size = new System.Drawing.Size(70, 13);
            lblObservacao.TabIndex = 4;
            lblObservacao.Text = "Observação:";
            // 
            // lblNF
            // 
            lblNF.AutoSize = true;
            lblNF.Location = new System.Drawing.Point(491, 28);
            lblNF.Name = "lblNF";
            lblNF.Size = new System.Drawing.Size(32, 13);
            lblNF.TabIndex = 3;
            lblNF.Text = "* NF:";
            // 
            // lblDataInspecao
            // 
            lblDataInspecao.AutoSize = true;
            lblDataInspecao.Location = new System.Drawing.Point(26, 24);
            lblDataInspecao.Name = "lblDataInspecao";
            lblDataInspecao.Size = new System.Drawing.Size(107, 13);
            lblDataInspecao.TabIndex = 0;
            lblDataInspecao.Text = "* Data da Inspeção:";
            // 
            // lblAdicionarObservacaoPadronizada
            // 
            lblAdicionarObservacaoPadronizada.Location = new System.Drawing.Point(139, 49);
            lblAdicionarObservacaoPadronizada.Name = "lblAdicionarObservacaoPadronizada";
            lblAdicionarObservacaoPadronizada.Size = new System.Drawing.Size(189, 13);
            lblAdicionarObservacaoPadronizada.TabIndex = 2;
            lblAdicionarObservacaoPadronizada.Text = "Adicionar Observação Padronizada:";
            // 
            // lblCor
            // 
            lblCor.AutoSize = true;
            lblCor.Location = new System.Drawing.Point(145, 157);
            lblCor.Name = "lblCor";
            lblCor.Size = new System.Drawing.Size(36, 13);
            lblCor.TabIndex = 11;
            // 
            // lblEspecie
            // 
            lblEspecie.AutoSize = true;
            lblEspecie.Location = new System.Drawing.Point(125, 99);
            lblEspecie.Name = "lblEspecie";
            lblEspecie.Size = new System.Drawing.Size(56, 13);
            lblEspecie.TabIndex = 3;
            // 
            // lblTipoVeiculo
            // 
            lblTipoVeiculo.AutoSize = true;
            lblTipoVeiculo.Location = new System.Drawing.Point(494, 99);
            lblTipoVeiculo.Name = "lblTipoVeiculo";
            lblTipoVeiculo.Size = new System.Drawing.Size(40, 13);
            lblTipoVeiculo.TabIndex = 5;
            // 
            // lblCombustivel
            // 
            lblCombustivel.AutoSize = true;
            lblCombustivel.Location = new System.Drawing.Point(453, 128);
            lblCombustivel.Name = "lblCombustivel";
            lblCombustivel.Size = new System.Drawing.Size(81, 13);
            lblCombustivel.TabIndex = 9;
            // 
            // lblCMT
            // 
            lblCMT.AutoSize = true;
            lblCMT.Location = new System.Drawing.Point(467, 247);
            lblCMT.Name = "lblCMT";
            lblCMT.Size = new System.Drawing.Size(67, 13);
            lblCMT.TabIndex = 25;
            // 
            // lblPBT
            // 
            lblPBT.AutoSize = true;
            lblPBT.Location = new System.Drawing.Point(118, 277);
            lblPBT.Name = "lblPBT";
            lblPBT.Size = new System.Drawing.Size(63, 13);
            lblPBT.TabIndex = 27;
            lblPBT.Tag = "";
            // 
            // lblTara
            // 
            lblTara.AutoSize = true;
            lblTara.Location = new System.Drawing.Point(468, 277);
            lblTara.Name = "lblTara";
            lblTara.Size = new System.Drawing.Size(66, 13);
            lblTara.TabIndex = 29;
            // 
            // lblCilindradas
            // 
            lblCilindradas.AutoSize = true;
            lblCilindradas.Location = new System.Drawing.Point(78, 217);
            lblCilindradas.Name = "lblCilindradas";
            lblCilindradas.Size = new System.Drawing.Size(103, 13);
            lblCilindradas.TabIndex = 19;
            // 
            // lblPotencia
            // 
            lblPotencia.AutoSize = true;
            lblPotencia.Location = new System.Drawing.Point(453, 217);
            lblPotencia.Name = "lblPotencia";
            lblPotencia.Size = new System.Drawing.Size(81, 13);
            lblPotencia.TabIndex = 21;
            // 
            // lblUFVeiculo
            // 
            lblUFVeiculo.AutoSize = true;
            lblUFVeiculo.Location = new System.Drawing.Point(502, 157);
            lblUFVeiculo.Name = "lblUFVeiculo";
            lblUFVeiculo.Size = new System.Drawing.Size(32, 13);
            lblUFVeiculo.TabIndex = 13;
            // 
            // lblAnoModelo
            // 
            lblAnoModelo.AutoSize = true;
            lblAnoModelo.Location = new System.Drawing.Point(452, 187);
            lblAnoModelo.Name = "lblAnoModelo";
            lblAnoModelo.Size = new System.Drawing.Size(82, 13);
            lblAnoModelo.TabIndex = 17;
            // 
            // lblAnoFabricacao
            // 
            lblAnoFabricacao.AutoSize = true;
            lblAnoFabricacao.Location = new System.Drawing.Point(81, 187);
            lblAnoFabricacao.Name = "lblAnoFabricacao";
            lblAnoFabricacao.Size = new System.Drawing.Size(100, 13);
            lblAnoFabricacao.TabIndex = 15;
            // 
            // lblCarrocaria
            // 
            lblCarrocaria.AutoSize = true;
            lblCarrocaria.Location = new System.Drawing.Point(111, 128);
            lblCarrocaria.Name = "lblCarrocaria";
            lblCarrocaria.Size = new System.Drawing.Size(70, 13);
            lblCarrocaria.TabIndex = 7;
            // 
            // lblCapacidadeCarga
            // 
            lblCapacidadeCarga.AutoSize = true;
            lblCapacidadeCarga.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCapacidadeCarga.Location = new System.Drawing.Point(69, 307);
            lblCapacidadeCarga.Name = "lblCapacidadeCarga";
            lblCapacidadeCarga.Size = new System.Drawing.Size(112, 13);
            lblCapacidadeCarga.TabIndex = 31;
            // 
            // lblCapacidadePassageiros
            // 
            lblCapacidadePassageiros.AutoSize = true;
            lblCapacidadePassageiros.Location = new System.Drawing.Point(103, 247);
            lblCapacidadePassageiros.Name = "lblCapacidadePassageiros";
            lblCapacidadePassageiros.Size = new System.Drawing.Size(78, 13);
            lblCapacidadePassageiros.TabIndex = 23;
            // 
            // lblMarcaModelo
            // 
            lblMarcaModelo.AutoSize = true;
            lblMarcaModelo.Location = new System.Drawing.Point(89, 70);
            lblMarcaModelo.Name = "lblMarcaModelo";
            lblMarcaModelo.Size = new System.Drawing.Size(92, 13);
            lblMarcaModelo.TabIndex = 0;
            // 
            // lblPlaca
            // 
            lblPlaca.AutoSize = true;
            lblPlaca.Location = new System.Drawing.Point(145, 29);
            lblPlaca.Name = "lblPlaca";
            lblPlaca.Size = new System.Drawing.Size(36, 13);
            lblPlaca.TabIndex = 0;
            // 
            // lblNumeroCSV
            // 
            lblNumeroCSV.AutoSize = true;
            lblNumeroCSV.Location = new System.Drawing.Point(130, 29);
            lblNumeroCSV.Name = "lblNumeroCSV";
            lblNumeroCSV.Size = new System.Drawing.Size(51, 13);
            lblNumeroCSV.TabIndex = 0;
            // 
            // lblDigitoVerificador
            // 
            lblDigitoVerificador.AutoSize = true;
            lblDigitoVerificador.Location = new System.Drawing.Point(275, 29);
            lblDigitoVerificador.Name = "lblDigitoVerificador";
            lblDigitoVerificador.Size = new System.Drawing.Size(11, 13);
            lblDigitoVerificador.TabIndex = 2;
            // 
            // lblNumeroEnderecoProprietarioAtual
            // 
            lblNumeroEnderecoProprietarioAtual.AutoSize = true;
            lblNumeroEnderecoProprietarioAtual.Location = new System.Drawing.Point(157, 212);
            lblNumeroEnderecoProprietarioAtual.Name = "lblNumeroEnderecoProprietarioAtual";
            lblNumeroEnderecoProprietarioAtual.Size = new System.Drawing.Size(59, 13);
            lblNumeroEnderecoProprietarioAtual.TabIndex = 15;
            lblNumeroEnderecoProprietarioAtual.Text = "* Número:";
            lblNumeroEnderecoProprietarioAtual.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblComplementoEnderecoProprietarioAtual
            // 
            lblComplementoEnderecoProprietarioAtual.AutoSize = true;
            lblComplementoEnderecoProprietarioAtual.Location = new System.Drawing.Point(442, 206);
            lblComplementoEnderecoProprietarioAtual.Name = "lblComplementoEnderecoProprietarioAtual";
            lblComplementoEnderecoProprietarioAtual.Size = new System.Drawing.Size(82, 13);
            lblComplementoEnderecoProprietarioAtual.TabIndex = 20;
            lblComplementoEnderecoProprietarioAtual.Text = "Complemento:";
            lblComplementoEnderecoProprietarioAtual.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBairroProprietarioAtual
            // 
            lblBairroProprietarioAtual.AutoSize = true;
            lblBairroProprietarioAtual.Location = new System.Drawing.Point(475, 175);
            lblBairroProprietarioAtual.Name = "lblBairroProprietarioAtual";
            lblBairroProprietarioAtual.Size = new System.Drawing.Size(49, 13);
            lblBairroProprietarioAtual.TabIndex = 17;
            lblBairroProprietarioAtual.Text = "* Bairro:";
            lblBairroProprietarioAtual.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(132, 37);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(44, 13);
            label2.TabIndex = 0;
            label2.Text = "* Placa:";
            // 
            // lblRotuloCombustivel
            // 
            lblRotuloCombustivel.AutoSize = true;
            lblRotuloCombustivel.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRotuloCombustivel.Location = new System.Drawing.Point(443, 117);
            lblRotuloCombustivel.Name = "lblRotuloCombustivel";
            lblRotuloCombustivel.Size = new System.Drawing.Size(81, 13);
            lblRotuloCombustivel.TabIndex = 9;
            lblRotuloCombustivel.Text = "* Combustível:";
            toolTip2.SetToolTip(lblRotuloCombustivel, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // lblRotuloCor
            // 
            lblRotuloCor.AutoSize = true;
            lblRotuloCor.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRotuloCor.Location = new System.Drawing.Point(140, 146);
            lblRotuloCor.Name = "lblRotuloCor";
            lblRotuloCor.Size = new System.Drawing.Size(36, 13);
            lblRotuloCor.TabIndex = 11;
            lblRotuloCor.Text = "* Cor:";
            toolTip2.SetToolTip(lblRotuloCor, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // lblRotuloEspecie
            // 
            lblRotuloEspecie.AutoSize = true;
            lblRotuloEspecie.Location = new System.Drawing.Point(120, 86);
            lblRotuloEspecie.Name = "lblRotuloEspecie";
            lblRotuloEspecie.Size = new System.Drawing.Size(56, 13);
            lblRotuloEspecie.TabIndex = 3;
            lblRotuloEspecie.Text = "* Espécie:";
            // 
            // lblRotuloTipo
            // 
            lblRotuloTipo.AutoSize = true;
            lblRotuloTipo.Location = new System.Drawing.Point(484, 86);
            lblRotuloTipo.Name = "lblRotuloTipo";
            lblRotuloTipo.Size = new System.Drawing.Size(40, 13);
            lblRotuloTipo.TabIndex = 6;
            lblRotuloTipo.Text = "* Tipo:";
            // 
            // lblRotuloMarcaModelo
            // 
            lblRotuloMarcaModelo.AutoSize = true;
            lblRotuloMarcaModelo.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRotuloMarcaModelo.Location = new System.Drawing.Point(83, 58);
            lblRotuloMarcaModelo.Name = "lblRotuloMarcaModelo";
            lblRotuloMarcaModelo.Size = new System.Drawing.Size(93, 13);
            lblRotuloMarcaModelo.TabIndex = 0;
            lblRotuloMarcaModelo.Text = "* Marca/Modelo:";
            toolTip2.SetToolTip(lblRotuloMarcaModelo, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // lblRotuloPassageiros
            // 
            lblRotuloPassageiros.AutoSize = true;
            lblRotuloPassageiros.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRotuloPassageiros.Location = new System.Drawing.Point(98, 239);
            lblRotuloPassageiros.Name = "lblRotuloPassageiros";
            lblRotuloPassageiros.Size = new System.Drawing.Size(78, 13);
            lblRotuloPassageiros.TabIndex = 23;
            lblRotuloPassageiros.Text = "* Passageiros:";
            toolTip2.SetToolTip(lblRotuloPassageiros, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // lblRotuloCapacidadeCarga
            // 
            lblRotuloCapacidadeCarga.AutoSize = true;
            lblRotuloCapacidadeCarga.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRotuloCapacidadeCarga.Location = new System.Drawing.Point(458, 270);
            lblRotuloCapacidadeCarga.Name = "lblRotuloCapacidadeCarga";
            lblRotuloCapacidadeCarga.Size = new System.Drawing.Size(65, 13);
            lblRotuloCapacidadeCarga.TabIndex = 29;
            lblRotuloCapacidadeCarga.Text = "* Tara (ton):";
            toolTip2.SetToolTip(lblRotuloCapacidadeCarga, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(106, 117);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(70, 13);
            label10.TabIndex = 7;
            label10.Text = "* Carroçaria:";
            // 
            // lblRotuloCMT
            // 
            lblRotuloCMT.AutoSize = true;
            lblRotuloCMT.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRotuloCMT.Location = new System.Drawing.Point(457, 239);
            lblRotuloCMT.Name = "lblRotuloCMT";
            lblRotuloCMT.Size = new System.Drawing.Size(67, 13);
            lblRotuloCMT.TabIndex = 25;
            lblRotuloCMT.Text = "* CMT (ton):";
            toolTip2.SetToolTip(lblRotuloCMT, "Capacidade Máxima de Tração.");
            // 
            // lblRotuloPBT
            // 
            lblRotuloPBT.AutoSize = true;
            lblRotuloPBT.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRotuloPBT.Location = new System.Drawing.Point(113, 270);
            lblRotuloPBT.Name = "lblRotuloPBT";
            lblRotuloPBT.Size = new System.Drawing.Size(63, 13);
            lblRotuloPBT.TabIndex = 27;
            lblRotuloPBT.Text = "* PBT (ton):";
            toolTip2.SetToolTip(lblRotuloPBT, "Peso Bruto Total.");
            // 
            // lblCategoriaVeiculo
            // 
            lblCategoriaVeiculo.AutoSize = true;
            lblCategoriaVeiculo.Location = new System.Drawing.Point(108, 302);
            lblCategoriaVeiculo.Name = "lblCategoriaVeiculo";
            lblCategoriaVeiculo.Size = new System.Drawing.Size(68, 13);
            lblCategoriaVeiculo.TabIndex = 31;
            lblCategoriaVeiculo.Text = "* Categoria:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(443, 208);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(81, 13);
            label6.TabIndex = 21;
            label6.Text = "* Potência (cv):";
            toolTip2.SetToolTip(label6, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ForeColor = System.Drawing.SystemColors.ControlText;
            label11.Location = new System.Drawing.Point(480, 302);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(44, 13);
            label11.TabIndex = 33;
            label11.Text = "* Eixos:";
            toolTip2.SetToolTip(label11, "Quantidade de eixos que o veículo possui.");
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(492, 146);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(32, 13);
            label3.TabIndex = 13;
            label3.Text = "* UF:";
            // 
            // btnSalvar
            // 
            btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnSalvar.BackColor = System.Drawing.Color.DimGray;
            btnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSalvar.ForeColor = System.Drawing.Color.White;
            btnSalvar.Location = new System.Drawing.Point(648, 2);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(156, 28);
            btnSalvar.TabIndex = 0;
            btnSalvar.Text = "&Salvar SISLIT";
            toolTip2.SetToolTip(btnSalvar, "Salva os dados informados na UGC e DENATRAN.");
            btnSalvar.UseVisualStyleBackColor = false;
            btnSalvar.Click += new System.EventHandler(btnSalvar_Click);
            // 
            // bsInspecao
            // 
            bsInspecao.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoLaudoSISLIT);
            // 
            // cmbObservacaoPadronizada
            // 
            cmbObservacaoPadronizada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbObservacaoPadronizada.FormattingEnabled = true;
            cmbObservacaoPadronizada.Location = new System.Drawing.Point(139, 66);
            cmbObservacaoPadronizada.Name = "cmbObservacaoPadronizada";
            cmbObservacaoPadronizada.Size = new System.Drawing.Size(562, 21);
            cmbObservacaoPadronizada.TabIndex = 3;
            toolTip2.SetToolTip(cmbObservacaoPadronizada, "Adiciona a observação selecionada no final do campo Observação.");
            cmbObservacaoPadronizada.SelectedIndexChanged += new System.EventHandler(cmbObservacaoPadronizada_SelectedIndexChanged);
            // 
            // txtObservacao
            // 
            txtObservacao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtObservacao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtObservacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "Observacao", true));
            txtObservacao.Location = new System.Drawing.Point(139, 93);
            txtObservacao.MaxLength = 2000;
            txtObservacao.Multiline = true;
            txtObservacao.Name = "txtObservacao";
            txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtObservacao.Size = new System.Drawing.Size(561, 353);
            txtObservacao.TabIndex = 5;
            toolTip2.SetToolTip(txtObservacao, "Registros de outros dados relevantes.");
            // 
            // txtNF
            // 
            txtNF.BackColor = System.Drawing.SystemColors.Window;
            txtNF.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "NumeroNF", true));
            txtNF.ForeColor = System.Drawing.Color.Black;
            txtNF.Location = new System.Drawing.Point(529, 23);
            txtNF.MaxLength = 30;
            txtNF.Name = "txtNF";
            txtNF.Size = new System.Drawing.Size(133, 22);
            txtNF.TabIndex = 4;
            toolTip2.SetToolTip(txtNF, "Número da nota fiscal do serviço de inspeção.");
            // 
            // bsVeiculo
            // 
            bsVeiculo.AllowNew = false;
            bsVeiculo.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoVeiculo);
            // 
            // lblObrigatorio
            // 
            lblObrigatorio.AutoSize = true;
            lblObrigatorio.Location = new System.Drawing.Point(11, 8);
            lblObrigatorio.Name = "lblObrigatorio";
            lblObrigatorio.Padding = new System.Windows.Forms.Padding(2);
            lblObrigatorio.Size = new System.Drawing.Size(158, 17);
            lblObrigatorio.TabIndex = 2;
            lblObrigatorio.Text = "* Preenchimento obrigatório";
            lblObrigatorio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpProprietario
            // 
            tbpProprietario.Controls.Add(grpOS);
            tbpProprietario.Controls.Add(grpProprietario);
            tbpProprietario.Location = new System.Drawing.Point(4, 22);
            tbpProprietario.Name = "tbpProprietario";
            tbpProprietario.Padding = new System.Windows.Forms.Padding(3);
            tbpProprietario.Size = new System.Drawing.Size(796, 497);
            tbpProprietario.TabIndex = 14;
            tbpProprietario.Text = "Proprietário";
            tbpProprietario.UseVisualStyleBackColor = true;
            // 
            // grpOS
            // 
            grpOS.Controls.Add(txtOS);
            grpOS.Controls.Add(lblOS);
            grpOS.Controls.Add(btnOS);
            grpOS.Controls.Add(nudValorNF);
            grpOS.Controls.Add(label14);
            grpOS.Controls.Add(txtNF);
            grpOS.Controls.Add(lblNF);
            grpOS.Location = new System.Drawing.Point(4, 8);
            grpOS.Name = "grpOS";
            grpOS.Size = new System.Drawing.Size(786, 103);
            grpOS.TabIndex = 0;
            grpOS.TabStop = false;
            grpOS.Text = "Ordem de Serviço";
            // 
            // txtOS
            // 
            txtOS.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "NumeroOS", true));
            txtOS.Location = new System.Drawing.Point(226, 23);
            txtOS.MaxLength = 30;
            txtOS.Name = "txtOS";
            txtOS.Size = new System.Drawing.Size(93, 22);
            txtOS.TabIndex = 1;
            toolTip2.SetToolTip(txtOS, "Número da ordem de serviço.");
            // 
            // lblOS
            // 
            lblOS.AutoSize = true;
            lblOS.Location = new System.Drawing.Point(122, 28);
            lblOS.Name = "lblOS";
            lblOS.Size = new System.Drawing.Size(92, 13);
            lblOS.TabIndex = 0;
            lblOS.Text = "* Ordem Serviço:";
            // 
            // btnOS
            // 
            btnOS.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
            btnOS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnOS.FlatAppearance.BorderSize = 0;
            btnOS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOS.Location = new System.Drawing.Point(325, 23);
            btnOS.Name = "btnOS";
            btnOS.Size = new System.Drawing.Size(22, 22);
            btnOS.TabIndex = 2;
            toolTip2.SetToolTip(btnOS, "Buscar dados da Ordem de Serviço do Módulo Administrativo.");
            btnOS.UseVisualStyleBackColor = true;
            btnOS.Click += new System.EventHandler(btnOS_Click);
            // 
            // nudValorNF
            // 
            nudValorNF.AutoSelect = true;
            nudValorNF.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsInspecao, "ValorNF", true));
            nudValorNF.DecimalPlaces = 2;
            nudValorNF.Location = new System.Drawing.Point(226, 57);
            nudValorNF.Maximum = new decimal(new int[] { 999999, 0, 0, 131072 });
            nudValorNF.Name = "nudValorNF";
            nudValorNF.Size = new System.Drawing.Size(121, 22);
            nudValorNF.TabIndex = 6;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(130, 62);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(83, 13);
            label14.TabIndex = 5;
            label14.Text = "* Valor NF (R$):";
            // 
            // grpProprietario
            // 
            grpProprietario.Controls.Add(dtpDataNascimento);
            grpProprietario.Controls.Add(label12);
            grpProprietario.Controls.Add(lnkSemEndereco);
            grpProprietario.Controls.Add(cmbMunicipioProprietario);
            grpProprietario.Controls.Add(label5);
            grpProprietario.Controls.Add(txtInscricaoMunicipal);
            grpProprietario.Controls.Add(label4);
            grpProprietario.Controls.Add(txtInscricaoEstadual);
            grpProprietario.Controls.Add(lblNumeroEnderecoProprietarioAtual);
            grpProprietario.Controls.Add(txtNumeroEndereco);
            grpProprietario.Controls.Add(lblComplementoEnderecoProprietarioAtual);
            grpProprietario.Controls.Add(txtComplementoEndereco);
            grpProprietario.Controls.Add(lblBairroProprietarioAtual);
            grpProprietario.Controls.Add(txtBairroProprietario);
            grpProprietario.Controls.Add(btnBuscarBairroProprietarioAtual);
            grpProprietario.Controls.Add(lblRGProprietarioAtual);
            grpProprietario.Controls.Add(txtRG);
            grpProprietario.Controls.Add(lblProprietario);
            grpProprietario.Controls.Add(txtProprietario);
            grpProprietario.Controls.Add(btnProprietario);
            grpProprietario.Controls.Add(lblCPF);
            grpProprietario.Controls.Add(mskCPF);
            grpProprietario.Controls.Add(lblCNPJ);
            grpProprietario.Controls.Add(mskCNPJ);
            grpProprietario.Controls.Add(lblCEP);
            grpProprietario.Controls.Add(mskCEP);
            grpProprietario.Controls.Add(btnCEP);
            grpProprietario.Controls.Add(lblEndereco);
            grpProprietario.Controls.Add(txtEndereco);
            grpProprietario.Controls.Add(lblUF);
            grpProprietario.Controls.Add(cmbUF);
            grpProprietario.Controls.Add(lblMunicipio);
            grpProprietario.Controls.Add(lblFone);
            grpProprietario.Controls.Add(mskTelefone);
            grpProprietario.Controls.Add(lblFax);
            grpProprietario.Controls.Add(mskFax);
            grpProprietario.Controls.Add(lblEmail);
            grpProprietario.Controls.Add(txtEmail);
            grpProprietario.Location = new System.Drawing.Point(4, 117);
            grpProprietario.Name = "grpProprietario";
            grpProprietario.Size = new System.Drawing.Size(786, 378);
            grpProprietario.TabIndex = 1;
            grpProprietario.TabStop = false;
            grpProprietario.Text = "Dados do proprietário";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(379, 326);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(109, 13);
            label5.TabIndex = 34;
            label5.Text = "Inscrição Municipal:";
            // 
            // txtInscricaoMunicipal
            // 
            txtInscricaoMunicipal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtInscricaoMunicipal.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "InscricaoMunicipal", true));
            txtInscricaoMunicipal.Location = new System.Drawing.Point(494, 321);
            txtInscricaoMunicipal.MaxLength = 15;
            txtInscricaoMunicipal.Name = "txtInscricaoMunicipal";
            txtInscricaoMunicipal.Size = new System.Drawing.Size(168, 22);
            txtInscricaoMunicipal.TabIndex = 35;
            toolTip2.SetToolTip(txtInscricaoMunicipal, "Número da identidade do proprietário.");
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(114, 326);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(102, 13);
            label4.TabIndex = 32;
            label4.Text = "Inscrição Estadual:";
            // 
            // txtInscricaoEstadual
            // 
            txtInscricaoEstadual.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtInscricaoEstadual.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "InscricaoEstadual", true));
            txtInscricaoEstadual.Location = new System.Drawing.Point(226, 321);
            txtInscricaoEstadual.MaxLength = 15;
            txtInscricaoEstadual.Name = "txtInscricaoEstadual";
            txtInscricaoEstadual.Size = new System.Drawing.Size(121, 22);
            txtInscricaoEstadual.TabIndex = 33;
            toolTip2.SetToolTip(txtInscricaoEstadual, "Número da identidade do proprietário.");
            // 
            // txtNumeroEndereco
            // 
            txtNumeroEndereco.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtNumeroEndereco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtNumeroEndereco.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "NumeroEndereco", true));
            txtNumeroEndereco.Location = new System.Drawing.Point(226, 203);
            txtNumeroEndereco.MaxLength = 5;
            txtNumeroEndereco.Name = "txtNumeroEndereco";
            txtNumeroEndereco.Size = new System.Drawing.Size(121, 22);
            txtNumeroEndereco.TabIndex = 16;
            toolTip2.SetToolTip(txtNumeroEndereco, "Número do imóvel do proprietário do veículo.");
            // 
            // txtComplementoEndereco
            // 
            txtComplementoEndereco.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtComplementoEndereco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtComplementoEndereco.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "ComplementoEndereco", true));
            txtComplementoEndereco.Location = new System.Drawing.Point(530, 203);
            txtComplementoEndereco.MaxLength = 20;
            txtComplementoEndereco.Name = "txtComplementoEndereco";
            txtComplementoEndereco.Size = new System.Drawing.Size(132, 22);
            txtComplementoEndereco.TabIndex = 21;
            toolTip2.SetToolTip(txtComplementoEndereco, "Complemento do imóvel do proprietário do veículo.");
            // 
            // txtBairroProprietario
            // 
            txtBairroProprietario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtBairroProprietario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtBairroProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "Bairro", true));
            txtBairroProprietario.Location = new System.Drawing.Point(529, 168);
            txtBairroProprietario.MaxLength = 30;
            txtBairroProprietario.Name = "txtBairroProprietario";
            txtBairroProprietario.Size = new System.Drawing.Size(107, 22);
            txtBairroProprietario.TabIndex = 18;
            toolTip2.SetToolTip(txtBairroProprietario, "Bairro do imóvel do proprietário do veículo.");
            // 
            // btnBuscarBairroProprietarioAtual
            // 
            btnBuscarBairroProprietarioAtual.BackColor = System.Drawing.Color.Transparent;
            btnBuscarBairroProprietarioAtual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBuscarBairroProprietarioAtual.BackgroundImage")));
            btnBuscarBairroProprietarioAtual.FlatAppearance.BorderSize = 0;
            btnBuscarBairroProprietarioAtual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnBuscarBairroProprietarioAtual.ForeColor = System.Drawing.Color.White;
            btnBuscarBairroProprietarioAtual.Location = new System.Drawing.Point(640, 167);
            btnBuscarBairroProprietarioAtual.Name = "btnBuscarBairroProprietarioAtual";
            btnBuscarBairroProprietarioAtual.Size = new System.Drawing.Size(22, 23);
            btnBuscarBairroProprietarioAtual.TabIndex = 19;
            toolTip2.SetToolTip(btnBuscarBairroProprietarioAtual, "Busca os bairros por munícipio pesquisado");
            btnBuscarBairroProprietarioAtual.UseVisualStyleBackColor = false;
            btnBuscarBairroProprietarioAtual.Click += new System.EventHandler(btnBuscarBairroProprietarioAtual_Click);
            // 
            // lblRGProprietarioAtual
            // 
            lblRGProprietarioAtual.AutoSize = true;
            lblRGProprietarioAtual.Location = new System.Drawing.Point(491, 110);
            lblRGProprietarioAtual.Name = "lblRGProprietarioAtual";
            lblRGProprietarioAtual.Size = new System.Drawing.Size(33, 13);
            lblRGProprietarioAtual.TabIndex = 7;
            lblRGProprietarioAtual.Text = "* RG:";
            // 
            // txtRG
            // 
            txtRG.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtRG.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "RG", true));
            txtRG.Location = new System.Drawing.Point(530, 99);
            txtRG.MaxLength = 12;
            txtRG.Name = "txtRG";
            txtRG.Size = new System.Drawing.Size(132, 22);
            txtRG.TabIndex = 8;
            toolTip2.SetToolTip(txtRG, "Número da identidade do proprietário.");
            // 
            // tbpInconformidade
            // 
            tbpInconformidade.Controls.Add(arvoreTeste1);
            tbpInconformidade.Location = new System.Drawing.Point(4, 22);
            tbpInconformidade.Name = "tbpInconformidade";
            tbpInconformidade.Padding = new System.Windows.Forms.Padding(3);
            tbpInconformidade.Size = new System.Drawing.Size(461, 66);
            tbpInconformidade.TabIndex = 10;
            tbpInconformidade.Text = "Testes";
            tbpInconformidade.UseVisualStyleBackColor = true;
            // 
            // arvoreTeste1
            // 
            arvoreTeste1.Dock = System.Windows.Forms.DockStyle.Fill;
            arvoreTeste1.Location = new System.Drawing.Point(3, 3);
            arvoreTeste1.MinimumSize = new System.Drawing.Size(388, 177);
            arvoreTeste1.Name = "arvoreTeste1";
            arvoreTeste1.Size = new System.Drawing.Size(455, 177);
            arvoreTeste1.TabIndex = 0;
            // 
            // tbpCI
            // 
            tbpCI.Controls.Add(grpCI);
            tbpCI.Location = new System.Drawing.Point(4, 22);
            tbpCI.Name = "tbpCI";
            tbpCI.Padding = new System.Windows.Forms.Padding(3);
            tbpCI.Size = new System.Drawing.Size(461, 66);
            tbpCI.TabIndex = 12;
            tbpCI.Text = "SISLIT";
            tbpCI.UseVisualStyleBackColor = true;
            // 
            // grpCI
            // 
            grpCI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            grpCI.Controls.Add(dtpInspecao);
            grpCI.Controls.Add(lblAdicionarObservacaoPadronizada);
            grpCI.Controls.Add(lblDataInspecao);
            grpCI.Controls.Add(cmbObservacaoPadronizada);
            grpCI.Controls.Add(lblObservacao);
            grpCI.Controls.Add(txtObservacao);
            grpCI.Location = new System.Drawing.Point(6, 6);
            grpCI.Name = "grpCI";
            grpCI.Size = new System.Drawing.Size(450, 489);
            grpCI.TabIndex = 0;
            grpCI.TabStop = false;
            grpCI.Text = "Dados do LIT";
            // 
            // dtpInspecao
            // 
            dtpInspecao.CustomFormat = "dd/MM/yyyy HH:mm";
            dtpInspecao.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsInspecao, "DataInspecao", true));
            dtpInspecao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpInspecao.Location = new System.Drawing.Point(139, 19);
            dtpInspecao.Name = "dtpInspecao";
            dtpInspecao.Size = new System.Drawing.Size(129, 22);
            dtpInspecao.TabIndex = 1;
            toolTip2.SetToolTip(dtpInspecao, "Data/hora de realização da inspeção.");
            // 
            // tbpDadosEspecificos
            // 
            tbpDadosEspecificos.Location = new System.Drawing.Point(0, 0);
            tbpDadosEspecificos.Name = "tbpDadosEspecificos";
            tbpDadosEspecificos.Size = new System.Drawing.Size(200, 100);
            tbpDadosEspecificos.TabIndex = 0;
            // 
            // grpVeiculo
            // 
            grpVeiculo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            grpVeiculo.Controls.Add(txtMarcaModelo);
            grpVeiculo.Controls.Add(button2);
            grpVeiculo.Controls.Add(cmbUFVeiculo);
            grpVeiculo.Controls.Add(label3);
            grpVeiculo.Controls.Add(nudQtdEixos);
            grpVeiculo.Controls.Add(label11);
            grpVeiculo.Controls.Add(numericUpDownEx1);
            grpVeiculo.Controls.Add(numericUpDownEx2);
            grpVeiculo.Controls.Add(numericUpDownEx3);
            grpVeiculo.Controls.Add(numericUpDownEx4);
            grpVeiculo.Controls.Add(numericUpDownEx5);
            grpVeiculo.Controls.Add(numericUpDownEx6);
            grpVeiculo.Controls.Add(label7);
            grpVeiculo.Controls.Add(label6);
            grpVeiculo.Controls.Add(nudAnoModelo);
            grpVeiculo.Controls.Add(nudAnoFabricacao);
            grpVeiculo.Controls.Add(label8);
            grpVeiculo.Controls.Add(label9);
            grpVeiculo.Controls.Add(cmbCor);
            grpVeiculo.Controls.Add(cmbCombustivel);
            grpVeiculo.Controls.Add(cmbEspecie);
            grpVeiculo.Controls.Add(lblCategoriaVeiculo);
            grpVeiculo.Controls.Add(cmbCategoriaVeiculo);
            grpVeiculo.Controls.Add(lblRotuloPBT);
            grpVeiculo.Controls.Add(lblRotuloCMT);
            grpVeiculo.Controls.Add(label10);
            grpVeiculo.Controls.Add(cmbCarrocaria);
            grpVeiculo.Controls.Add(cmbTipoVeiculo);
            grpVeiculo.Controls.Add(lblRotuloCapacidadeCarga);
            grpVeiculo.Controls.Add(lblRotuloPassageiros);
            grpVeiculo.Controls.Add(lblRotuloMarcaModelo);
            grpVeiculo.Controls.Add(lblRotuloTipo);
            grpVeiculo.Controls.Add(lblRotuloEspecie);
            grpVeiculo.Controls.Add(lblRotuloCor);
            grpVeiculo.Controls.Add(lblRotuloCombustivel);
            grpVeiculo.Location = new System.Drawing.Point(3, 125);
            grpVeiculo.Name = "grpVeiculo";
            grpVeiculo.Size = new System.Drawing.Size(788, 370);
            grpVeiculo.TabIndex = 1;
            grpVeiculo.TabStop = false;
            grpVeiculo.Text = "Dados atuais do veículo";
            // 
            // txtMarcaModelo
            // 
            txtMarcaModelo.AutoSize = true;
            txtMarcaModelo.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsVeiculo, "Marca", true));
            txtMarcaModelo.Location = new System.Drawing.Point(222, 58);
            txtMarcaModelo.Name = "txtMarcaModelo";
            txtMarcaModelo.Size = new System.Drawing.Size(80, 13);
            txtMarcaModelo.TabIndex = 2;
            txtMarcaModelo.Text = "marca/modelo";
            toolTip2.SetToolTip(txtMarcaModelo, "Marca e modelo do veículo.");
            // 
            // button2
            // 
            button2.BackColor = System.Drawing.Color.Transparent;
            button2.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
            button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button2.ForeColor = System.Drawing.Color.White;
            button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button2.Location = new System.Drawing.Point(184, 53);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(23, 23);
            button2.TabIndex = 1;
            button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            toolTip2.SetToolTip(button2, "Buscar dados do endereço através do CEP.");
            button2.UseVisualStyleBackColor = false;
            button2.Click += new System.EventHandler(button2_Click);
            // 
            // cmbUFVeiculo
            // 
            cmbUFVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", bsVeiculo, "UF", true));
            cmbUFVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbUFVeiculo.DropDownWidth = 152;
            cmbUFVeiculo.FormattingEnabled = true;
            cmbUFVeiculo.Location = new System.Drawing.Point(530, 142);
            cmbUFVeiculo.Name = "cmbUFVeiculo";
            cmbUFVeiculo.Size = new System.Drawing.Size(74, 21);
            cmbUFVeiculo.TabIndex = 14;
            toolTip2.SetToolTip(cmbUFVeiculo, "Unidade da federação do veículo.");
            // 
            // nudQtdEixos
            // 
            nudQtdEixos.AutoSelect = true;
            nudQtdEixos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudQtdEixos.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsVeiculo, "NumeroEixos", true));
            nudQtdEixos.Location = new System.Drawing.Point(530, 297);
            nudQtdEixos.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            nudQtdEixos.Name = "nudQtdEixos";
            nudQtdEixos.Size = new System.Drawing.Size(74, 22);
            nudQtdEixos.TabIndex = 34;
            // 
            // numericUpDownEx1
            // 
            numericUpDownEx1.AutoSelect = true;
            numericUpDownEx1.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsVeiculo, "PBT", true));
            numericUpDownEx1.DecimalPlaces = 2;
            numericUpDownEx1.Location = new System.Drawing.Point(184, 265);
            numericUpDownEx1.Maximum = new decimal(new int[] { 999999, 0, 0, 131072 });
            numericUpDownEx1.Name = "numericUpDownEx1";
            numericUpDownEx1.Size = new System.Drawing.Size(74, 22);
            numericUpDownEx1.TabIndex = 28;
            // 
            // numericUpDownEx2
            // 
            numericUpDownEx2.AutoSelect = true;
            numericUpDownEx2.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsVeiculo, "CMT", true));
            numericUpDownEx2.DecimalPlaces = 2;
            numericUpDownEx2.Location = new System.Drawing.Point(530, 234);
            numericUpDownEx2.Maximum = new decimal(new int[] { 999999, 0, 0, 131072 });
            numericUpDownEx2.Name = "numericUpDownEx2";
            numericUpDownEx2.Size = new System.Drawing.Size(74, 22);
            numericUpDownEx2.TabIndex = 26;
            // 
            // numericUpDownEx3
            // 
            numericUpDownEx3.AutoSelect = true;
            numericUpDownEx3.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsVeiculo, "CapacidadePassageiros", true));
            numericUpDownEx3.Location = new System.Drawing.Point(184, 234);
            numericUpDownEx3.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numericUpDownEx3.Name = "numericUpDownEx3";
            numericUpDownEx3.Size = new System.Drawing.Size(74, 22);
            numericUpDownEx3.TabIndex = 24;
            // 
            // numericUpDownEx4
            // 
            numericUpDownEx4.AutoSelect = true;
            numericUpDownEx4.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsVeiculo, "Tara", true));
            numericUpDownEx4.DecimalPlaces = 2;
            numericUpDownEx4.Location = new System.Drawing.Point(530, 265);
            numericUpDownEx4.Maximum = new decimal(new int[] { 999999, 0, 0, 131072 });
            numericUpDownEx4.Name = "numericUpDownEx4";
            numericUpDownEx4.Size = new System.Drawing.Size(74, 22);
            numericUpDownEx4.TabIndex = 30;
            // 
            // numericUpDownEx5
            // 
            numericUpDownEx5.AutoSelect = true;
            numericUpDownEx5.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsVeiculo, "Potencia", true));
            numericUpDownEx5.Location = new System.Drawing.Point(530, 203);
            numericUpDownEx5.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numericUpDownEx5.Name = "numericUpDownEx5";
            numericUpDownEx5.Size = new System.Drawing.Size(74, 22);
            numericUpDownEx5.TabIndex = 22;
            // 
            // numericUpDownEx6
            // 
            numericUpDownEx6.AutoSelect = true;
            numericUpDownEx6.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsVeiculo, "Cilindradas", true));
            numericUpDownEx6.Location = new System.Drawing.Point(184, 203);
            numericUpDownEx6.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numericUpDownEx6.Name = "numericUpDownEx6";
            numericUpDownEx6.Size = new System.Drawing.Size(74, 22);
            numericUpDownEx6.TabIndex = 20;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(100, 208);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(76, 13);
            label7.TabIndex = 19;
            label7.Text = "* Cilindradas:";
            // 
            // nudAnoModelo
            // 
            nudAnoModelo.AutoSelect = true;
            nudAnoModelo.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsVeiculo, "AnoModelo", true));
            nudAnoModelo.Location = new System.Drawing.Point(530, 172);
            nudAnoModelo.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nudAnoModelo.Name = "nudAnoModelo";
            nudAnoModelo.Size = new System.Drawing.Size(74, 22);
            nudAnoModelo.TabIndex = 18;
            // 
            // nudAnoFabricacao
            // 
            nudAnoFabricacao.AutoSelect = true;
            nudAnoFabricacao.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsVeiculo, "AnoFabricacao", true));
            nudAnoFabricacao.Location = new System.Drawing.Point(184, 172);
            nudAnoFabricacao.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nudAnoFabricacao.Name = "nudAnoFabricacao";
            nudAnoFabricacao.Size = new System.Drawing.Size(74, 22);
            nudAnoFabricacao.TabIndex = 16;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(442, 177);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(82, 13);
            label8.TabIndex = 17;
            label8.Text = "* Ano Modelo:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.ForeColor = System.Drawing.SystemColors.ControlText;
            label9.Location = new System.Drawing.Point(79, 177);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(97, 13);
            label9.TabIndex = 15;
            label9.Text = "* Ano Fabricação:";
            // 
            // cmbCor
            // 
            cmbCor.AllowDrop = true;
            cmbCor.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", bsVeiculo, "Cor", true));
            cmbCor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCor.DropDownWidth = 270;
            cmbCor.FormattingEnabled = true;
            cmbCor.Location = new System.Drawing.Point(184, 142);
            cmbCor.Name = "cmbCor";
            cmbCor.Size = new System.Drawing.Size(161, 21);
            cmbCor.TabIndex = 12;
            // 
            // cmbCombustivel
            // 
            cmbCombustivel.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", bsVeiculo, "Combustivel", true));
            cmbCombustivel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCombustivel.DropDownWidth = 270;
            cmbCombustivel.FormattingEnabled = true;
            cmbCombustivel.Location = new System.Drawing.Point(530, 113);
            cmbCombustivel.Name = "cmbCombustivel";
            cmbCombustivel.Size = new System.Drawing.Size(161, 21);
            cmbCombustivel.TabIndex = 10;
            // 
            // cmbEspecie
            // 
            cmbEspecie.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", bsVeiculo, "Especie", true));
            cmbEspecie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEspecie.DropDownWidth = 270;
            cmbEspecie.FormattingEnabled = true;
            cmbEspecie.Location = new System.Drawing.Point(184, 82);
            cmbEspecie.Name = "cmbEspecie";
            cmbEspecie.Size = new System.Drawing.Size(161, 21);
            cmbEspecie.TabIndex = 4;
            // 
            // cmbCategoriaVeiculo
            // 
            cmbCategoriaVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", bsVeiculo, "Categoria", true));
            cmbCategoriaVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCategoriaVeiculo.DropDownWidth = 270;
            cmbCategoriaVeiculo.FormattingEnabled = true;
            cmbCategoriaVeiculo.Location = new System.Drawing.Point(184, 298);
            cmbCategoriaVeiculo.Name = "cmbCategoriaVeiculo";
            cmbCategoriaVeiculo.Size = new System.Drawing.Size(161, 21);
            cmbCategoriaVeiculo.TabIndex = 32;
            // 
            // cmbCarrocaria
            // 
            cmbCarrocaria.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", bsVeiculo, "Carrocaria", true));
            cmbCarrocaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCarrocaria.DropDownWidth = 270;
            cmbCarrocaria.FormattingEnabled = true;
            cmbCarrocaria.Location = new System.Drawing.Point(184, 113);
            cmbCarrocaria.Name = "cmbCarrocaria";
            cmbCarrocaria.Size = new System.Drawing.Size(161, 21);
            cmbCarrocaria.TabIndex = 8;
            // 
            // cmbTipoVeiculo
            // 
            cmbTipoVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", bsVeiculo, "Tipo", true));
            cmbTipoVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTipoVeiculo.FormattingEnabled = true;
            cmbTipoVeiculo.Location = new System.Drawing.Point(530, 82);
            cmbTipoVeiculo.Name = "cmbTipoVeiculo";
            cmbTipoVeiculo.Size = new System.Drawing.Size(161, 21);
            cmbTipoVeiculo.TabIndex = 5;
            // 
            // nudPotencia
            // 
            nudPotencia.AutoSelect = true;
            nudPotencia.Location = new System.Drawing.Point(540, 212);
            nudPotencia.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            nudPotencia.Name = "nudPotencia";
            nudPotencia.Size = new System.Drawing.Size(74, 20);
            nudPotencia.TabIndex = 22;
            toolTip2.SetToolTip(nudPotencia, "Potência do veículo medida em cavalos.");
            // 
            // nudCilindradas
            // 
            nudCilindradas.AutoSelect = true;
            nudCilindradas.Location = new System.Drawing.Point(187, 212);
            nudCilindradas.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            nudCilindradas.Name = "nudCilindradas";
            nudCilindradas.Size = new System.Drawing.Size(74, 20);
            nudCilindradas.TabIndex = 20;
            toolTip2.SetToolTip(nudCilindradas, "Quantidade de cilindradas do veículo.");
            // 
            // nudPassageiros
            // 
            nudPassageiros.AutoSelect = true;
            nudPassageiros.Location = new System.Drawing.Point(187, 242);
            nudPassageiros.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            nudPassageiros.Name = "nudPassageiros";
            nudPassageiros.Size = new System.Drawing.Size(74, 20);
            nudPassageiros.TabIndex = 24;
            toolTip2.SetToolTip(nudPassageiros, "Quantidade máxima de passageiros que o veículo pode transportar.");
            // 
            // nudCMT
            // 
            nudCMT.AutoSelect = true;
            nudCMT.DecimalPlaces = 2;
            nudCMT.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudCMT.Location = new System.Drawing.Point(540, 242);
            nudCMT.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            nudCMT.Name = "nudCMT";
            nudCMT.Size = new System.Drawing.Size(74, 20);
            nudCMT.TabIndex = 26;
            toolTip2.SetToolTip(nudCMT, "Máximo peso que a unidade de tração é capaz de tracionar, ");
            // 
            // nudPBT
            // 
            nudPBT.AutoSelect = true;
            nudPBT.DecimalPlaces = 2;
            nudPBT.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudPBT.Location = new System.Drawing.Point(187, 272);
            nudPBT.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            nudPBT.Name = "nudPBT";
            nudPBT.Size = new System.Drawing.Size(74, 20);
            nudPBT.TabIndex = 28;
            toolTip2.SetToolTip(nudPBT, "É o peso máximo que o veículo pode transmitir ao pavimento, ");
            // 
            // nudTara
            // 
            nudTara.AutoSelect = true;
            nudTara.DecimalPlaces = 2;
            nudTara.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTara.Location = new System.Drawing.Point(540, 272);
            nudTara.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            nudTara.Name = "nudTara";
            nudTara.Size = new System.Drawing.Size(74, 20);
            nudTara.TabIndex = 30;
            toolTip2.SetToolTip(nudTara, "Peso próprio do veículo, acrescido dos pesos da carroçaria e equipamento, ");
            // 
            // nudCapacidadeCarga
            // 
            nudCapacidadeCarga.AutoSelect = true;
            nudCapacidadeCarga.DecimalPlaces = 2;
            nudCapacidadeCarga.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudCapacidadeCarga.Location = new System.Drawing.Point(187, 302);
            nudCapacidadeCarga.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            nudCapacidadeCarga.Name = "nudCapacidadeCarga";
            nudCapacidadeCarga.Size = new System.Drawing.Size(74, 20);
            nudCapacidadeCarga.TabIndex = 32;
            toolTip2.SetToolTip(nudCapacidadeCarga, "A carga útil máxima incluindo o condutor e os passageiros que o veículo pode transportar, ");
            // 
            // chkCalcularCapacidadeCarga
            // 
            chkCalcularCapacidadeCarga.AutoSize = true;
            chkCalcularCapacidadeCarga.Location = new System.Drawing.Point(280, 305);
            chkCalcularCapacidadeCarga.Name = "chkCalcularCapacidadeCarga";
            chkCalcularCapacidadeCarga.Size = new System.Drawing.Size(125, 17);
            chkCalcularCapacidadeCarga.TabIndex = 33;
            chkCalcularCapacidadeCarga.TabStop = false;
            chkCalcularCapacidadeCarga.Text = "Calcular (PBT - Tara)";
            toolTip2.SetToolTip(chkCalcularCapacidadeCarga, "Habilita o cálculo automático do campo Capacidade de Carga.");
            chkCalcularCapacidadeCarga.UseVisualStyleBackColor = true;
            // 
            // btnMarcaModelo
            // 
            btnMarcaModelo.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
            btnMarcaModelo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnMarcaModelo.FlatAppearance.BorderSize = 0;
            btnMarcaModelo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMarcaModelo.Location = new System.Drawing.Point(187, 65);
            btnMarcaModelo.Name = "btnMarcaModelo";
            btnMarcaModelo.Size = new System.Drawing.Size(22, 22);
            btnMarcaModelo.TabIndex = 1;
            toolTip2.SetToolTip(btnMarcaModelo, "Pesquisar as marcas/modelos cadastradas no RENAVAM.");
            btnMarcaModelo.UseVisualStyleBackColor = true;
            btnMarcaModelo.Click += new System.EventHandler(btnMarcaModelo_Click);
            // 
            // btnDadosOriginais
            // 
            btnDadosOriginais.Location = new System.Drawing.Point(540, 305);
            btnDadosOriginais.Name = "btnDadosOriginais";
            btnDadosOriginais.Size = new System.Drawing.Size(180, 23);
            btnDadosOriginais.TabIndex = 34;
            btnDadosOriginais.Text = "Dados Anteriores (CRLV/CRV)";
            toolTip2.SetToolTip(btnDadosOriginais, "Alterar os dados originais do veículo.");
            btnDadosOriginais.UseVisualStyleBackColor = true;
            btnDadosOriginais.Click += new System.EventHandler(btnDadosOriginais_Click);
            // 
            // lblChassi
            // 
            lblChassi.AutoSize = true;
            lblChassi.Location = new System.Drawing.Point(483, 29);
            lblChassi.Name = "lblChassi";
            lblChassi.Size = new System.Drawing.Size(51, 13);
            lblChassi.TabIndex = 2;
            // 
            // grpCSV
            // 
            grpCSV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            grpCSV.Controls.Add(mskRenavam);
            grpCSV.Controls.Add(lblRenavam);
            grpCSV.Controls.Add(label1);
            grpCSV.Controls.Add(mskPlaca);
            grpCSV.Controls.Add(mskChassi);
            grpCSV.Controls.Add(label2);
            grpCSV.Location = new System.Drawing.Point(3, 3);
            grpCSV.Name = "grpCSV";
            grpCSV.Size = new System.Drawing.Size(788, 116);
            grpCSV.TabIndex = 0;
            grpCSV.TabStop = false;
            grpCSV.Text = "Identificação";
            // 
            // mskRenavam
            // 
            mskRenavam.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "RENAVAM", true));
            mskRenavam.Location = new System.Drawing.Point(184, 63);
            mskRenavam.Mask = "9999999999-9";
            mskRenavam.Name = "mskRenavam";
            mskRenavam.Size = new System.Drawing.Size(74, 22);
            mskRenavam.TabIndex = 5;
            mskRenavam.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // lblRenavam
            // 
            lblRenavam.AutoSize = true;
            lblRenavam.Location = new System.Drawing.Point(106, 68);
            lblRenavam.Name = "lblRenavam";
            lblRenavam.Size = new System.Drawing.Size(68, 13);
            lblRenavam.TabIndex = 4;
            lblRenavam.Text = "* RENAVAM:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(473, 37);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(51, 13);
            label1.TabIndex = 2;
            label1.Text = "* Chassi:";
            // 
            // mskPlaca
            // 
            mskPlaca.Location = new System.Drawing.Point(184, 32);
            mskPlaca.Mask = ">AAAAAAA";
            mskPlaca.Name = "mskPlaca";
            mskPlaca.Size = new System.Drawing.Size(74, 22);
            mskPlaca.TabIndex = 1;
            mskPlaca.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            toolTip2.SetToolTip(mskPlaca, "Número da placa que identifica externamento o veículo.");
            mskPlaca.Validating += new System.ComponentModel.CancelEventHandler(mskPlaca_Validating);
            // 
            // mskChassi
            // 
            mskChassi.Location = new System.Drawing.Point(530, 32);
            mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            mskChassi.Name = "mskChassi";
            mskChassi.Size = new System.Drawing.Size(161, 22);
            mskChassi.TabIndex = 3;
            mskChassi.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            toolTip2.SetToolTip(mskChassi, "Chassi de identificação do veículo.");
            mskChassi.Validating += new System.ComponentModel.CancelEventHandler(mskChassi_Validating);
            // 
            // btnCSV
            // 
            btnCSV.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
            btnCSV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnCSV.FlatAppearance.BorderSize = 0;
            btnCSV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCSV.Location = new System.Drawing.Point(345, 24);
            btnCSV.Name = "btnCSV";
            btnCSV.Size = new System.Drawing.Size(22, 22);
            btnCSV.TabIndex = 4;
            toolTip2.SetToolTip(btnCSV, "Copia os dados do CSV para o CI.");
            btnCSV.UseVisualStyleBackColor = true;
            // 
            // txtNumeroCSV
            // 
            txtNumeroCSV.Location = new System.Drawing.Point(187, 24);
            txtNumeroCSV.MaxLength = 9;
            txtNumeroCSV.Name = "txtNumeroCSV";
            txtNumeroCSV.Size = new System.Drawing.Size(74, 20);
            txtNumeroCSV.TabIndex = 1;
            toolTip2.SetToolTip(txtNumeroCSV, "Número do CSV.");
            // 
            // txtDigitoVerificador
            // 
            txtDigitoVerificador.Location = new System.Drawing.Point(292, 24);
            txtDigitoVerificador.MaxLength = 2;
            txtDigitoVerificador.Name = "txtDigitoVerificador";
            txtDigitoVerificador.Size = new System.Drawing.Size(38, 20);
            txtDigitoVerificador.TabIndex = 3;
            toolTip2.SetToolTip(txtDigitoVerificador, "Digito Verificador do CSV.");
            // 
            // tbpVeiculo
            // 
            tbpVeiculo.Controls.Add(grpCSV);
            tbpVeiculo.Controls.Add(grpVeiculo);
            tbpVeiculo.Location = new System.Drawing.Point(4, 22);
            tbpVeiculo.Name = "tbpVeiculo";
            tbpVeiculo.Size = new System.Drawing.Size(796, 497);
            tbpVeiculo.TabIndex = 1;
            tbpVeiculo.Text = "Veículo";
            tbpVeiculo.UseVisualStyleBackColor = true;
            // 
            // lblCreditos
            // 
            lblCreditos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCreditos.Location = new System.Drawing.Point(526, 17);
            lblCreditos.Name = "lblCreditos";
            lblCreditos.Size = new System.Drawing.Size(274, 17);
            lblCreditos.TabIndex = 2;
            lblCreditos.Text = "Créditos UGC: 000 Saldo Matriz R$: 0000,00";
            lblCreditos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            toolTip2.SetToolTip(lblCreditos, "Quantidade de CSVs disponíveis para emissão");
            lblCreditos.Visible = false;
            // 
            // tbpFotos
            // 
            tbpFotos.Controls.Add(ucFotos);
            tbpFotos.Location = new System.Drawing.Point(4, 22);
            tbpFotos.Name = "tbpFotos";
            tbpFotos.Padding = new System.Windows.Forms.Padding(3);
            tbpFotos.Size = new System.Drawing.Size(461, 66);
            tbpFotos.TabIndex = 15;
            tbpFotos.Text = "Fotos";
            tbpFotos.UseVisualStyleBackColor = true;
            // 
            // ucFotos
            // 
            ucFotos.Location = new System.Drawing.Point(0, 9);
            ucFotos.Name = "ucFotos";
            ucFotos.Size = new System.Drawing.Size(770, 485);
            ucFotos.TabIndex = 0;
            // 
            // btnProprietario
            // 
            btnProprietario.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
            btnProprietario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnProprietario.FlatAppearance.BorderSize = 0;
            btnProprietario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnProprietario.Location = new System.Drawing.Point(640, 40);
            btnProprietario.Name = "btnProprietario";
            btnProprietario.Size = new System.Drawing.Size(22, 22);
            btnProprietario.TabIndex = 2;
            toolTip2.SetToolTip(btnProprietario, "Buscar dados do proprietário já cadastrado.");
            btnProprietario.UseVisualStyleBackColor = true;
            btnProprietario.Click += new System.EventHandler(btnProprietario_Click);
            // 
            // lblEndereco
            // 
            lblEndereco.AutoSize = true;
            lblEndereco.Location = new System.Drawing.Point(148, 173);
            lblEndereco.Name = "lblEndereco";
            lblEndereco.Size = new System.Drawing.Size(66, 13);
            lblEndereco.TabIndex = 13;
            lblEndereco.Text = "* Endereço:";
            // 
            // lblCPF
            // 
            lblCPF.AutoSize = true;
            lblCPF.Location = new System.Drawing.Point(177, 74);
            lblCPF.Name = "lblCPF";
            lblCPF.Size = new System.Drawing.Size(37, 13);
            lblCPF.TabIndex = 3;
            lblCPF.Text = "* CPF:";
            // 
            // lblProprietario
            // 
            lblProprietario.AutoSize = true;
            lblProprietario.Location = new System.Drawing.Point(166, 45);
            lblProprietario.Name = "lblProprietario";
            lblProprietario.Size = new System.Drawing.Size(48, 13);
            lblProprietario.TabIndex = 0;
            lblProprietario.Text = "* Nome:";
            // 
            // txtEndereco
            // 
            txtEndereco.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtEndereco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtEndereco.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "Endereco", true));
            txtEndereco.Location = new System.Drawing.Point(226, 168);
            txtEndereco.MaxLength = 200;
            txtEndereco.Name = "txtEndereco";
            txtEndereco.Size = new System.Drawing.Size(239, 22);
            txtEndereco.TabIndex = 14;
            toolTip2.SetToolTip(txtEndereco, "Logradouro, número e complemento do imóvel do proprietário do veículo");
            // 
            // btnCEP
            // 
            btnCEP.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
            btnCEP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnCEP.FlatAppearance.BorderSize = 0;
            btnCEP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCEP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCEP.Location = new System.Drawing.Point(358, 137);
            btnCEP.Name = "btnCEP";
            btnCEP.Size = new System.Drawing.Size(22, 22);
            btnCEP.TabIndex = 11;
            btnCEP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            toolTip2.SetToolTip(btnCEP, "Buscar dados do endereço através do CEP.");
            btnCEP.UseVisualStyleBackColor = true;
            btnCEP.Click += new System.EventHandler(btnCep_Click);
            // 
            // mskCEP
            // 
            mskCEP.AllowPromptAsInput = false;
            mskCEP.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "CEP", true));
            mskCEP.Location = new System.Drawing.Point(226, 137);
            mskCEP.Mask = "00000-000";
            mskCEP.Name = "mskCEP";
            mskCEP.ResetOnPrompt = false;
            mskCEP.ResetOnSpace = false;
            mskCEP.Size = new System.Drawing.Size(121, 22);
            mskCEP.TabIndex = 10;
            mskCEP.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            toolTip2.SetToolTip(mskCEP, "Código de endereçamento postal (CEP) do imóvel do proprietário do veículo.");
            // 
            // lblCEP
            // 
            lblCEP.AutoSize = true;
            lblCEP.Location = new System.Drawing.Point(185, 146);
            lblCEP.Name = "lblCEP";
            lblCEP.Size = new System.Drawing.Size(29, 13);
            lblCEP.TabIndex = 9;
            lblCEP.Text = "CEP:";
            // 
            // mskCNPJ
            // 
            mskCNPJ.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "CNPJ", true));
            mskCNPJ.Location = new System.Drawing.Point(530, 71);
            mskCNPJ.Mask = "99\\.999\\.999/9999-99";
            mskCNPJ.Name = "mskCNPJ";
            mskCNPJ.Size = new System.Drawing.Size(132, 22);
            mskCNPJ.TabIndex = 6;
            mskCNPJ.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            toolTip2.SetToolTip(mskCNPJ, "CNPJ do proprietário do veículo.");
            // 
            // lblCNPJ
            // 
            lblCNPJ.AutoSize = true;
            lblCNPJ.Location = new System.Drawing.Point(466, 76);
            lblCNPJ.Name = "lblCNPJ";
            lblCNPJ.Size = new System.Drawing.Size(57, 13);
            lblCNPJ.TabIndex = 5;
            lblCNPJ.Text = "ou   CNPJ:";
            // 
            // mskCPF
            // 
            mskCPF.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "CPF", true));
            mskCPF.Location = new System.Drawing.Point(226, 69);
            mskCPF.Mask = "999\\.999\\.999-99";
            mskCPF.Name = "mskCPF";
            mskCPF.Size = new System.Drawing.Size(121, 22);
            mskCPF.TabIndex = 4;
            mskCPF.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            toolTip2.SetToolTip(mskCPF, "CPF do proprietário do veículo.");
            // 
            // txtProprietario
            // 
            txtProprietario.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtProprietario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtProprietario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "Proprietario", true));
            txtProprietario.Location = new System.Drawing.Point(226, 40);
            txtProprietario.MaxLength = 200;
            txtProprietario.Name = "txtProprietario";
            txtProprietario.Size = new System.Drawing.Size(411, 22);
            txtProprietario.TabIndex = 1;
            toolTip2.SetToolTip(txtProprietario, "Nome do proprietário do veículo.");
            // 
            // lnkSemEndereco
            // 
            lnkSemEndereco.AutoSize = true;
            lnkSemEndereco.Location = new System.Drawing.Point(386, 144);
            lnkSemEndereco.Name = "lnkSemEndereco";
            lnkSemEndereco.Size = new System.Drawing.Size(79, 13);
            lnkSemEndereco.TabIndex = 12;
            lnkSemEndereco.TabStop = true;
            lnkSemEndereco.Text = "Sem Endereço";
            lnkSemEndereco.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkSemEndereco_LinkClicked);
            // 
            // txtEmail
            // 
            txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "Email", true));
            txtEmail.Location = new System.Drawing.Point(226, 292);
            txtEmail.MaxLength = 200;
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new System.Drawing.Size(436, 22);
            txtEmail.TabIndex = 31;
            toolTip2.SetToolTip(txtEmail, "Endereço de e-mail do proprietário do veículo.");
            // 
            // lblEmail
            // 
            lblEmail.AutoSize = true;
            lblEmail.Location = new System.Drawing.Point(176, 295);
            lblEmail.Name = "lblEmail";
            lblEmail.Size = new System.Drawing.Size(37, 13);
            lblEmail.TabIndex = 30;
            lblEmail.Text = "Email:";
            // 
            // mskFax
            // 
            mskFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "Fax", true));
            mskFax.Location = new System.Drawing.Point(530, 264);
            mskFax.Mask = "(99) 99999-9999";
            mskFax.Name = "mskFax";
            mskFax.Size = new System.Drawing.Size(132, 22);
            mskFax.TabIndex = 29;
            mskFax.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            toolTip2.SetToolTip(mskFax, "Número de fax do proprietário do veículo.");
            // 
            // lblFax
            // 
            lblFax.AutoSize = true;
            lblFax.Location = new System.Drawing.Point(495, 272);
            lblFax.Name = "lblFax";
            lblFax.Size = new System.Drawing.Size(27, 13);
            lblFax.TabIndex = 28;
            lblFax.Text = "Fax:";
            // 
            // mskTelefone
            // 
            mskTelefone.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "Telefone", true));
            mskTelefone.Location = new System.Drawing.Point(226, 263);
            mskTelefone.Mask = "(99) 99999-9999";
            mskTelefone.Name = "mskTelefone";
            mskTelefone.Size = new System.Drawing.Size(121, 22);
            mskTelefone.TabIndex = 27;
            mskTelefone.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            toolTip2.SetToolTip(mskTelefone, "Número de telefone do proprietário do veículo.");
            // 
            // lblFone
            // 
            lblFone.AutoSize = true;
            lblFone.Location = new System.Drawing.Point(155, 268);
            lblFone.Name = "lblFone";
            lblFone.Size = new System.Drawing.Size(61, 13);
            lblFone.TabIndex = 26;
            lblFone.Text = "* Telefone:";
            // 
            // lblMunicipio
            // 
            lblMunicipio.AutoSize = true;
            lblMunicipio.Location = new System.Drawing.Point(453, 242);
            lblMunicipio.Name = "lblMunicipio";
            lblMunicipio.Size = new System.Drawing.Size(70, 13);
            lblMunicipio.TabIndex = 24;
            lblMunicipio.Text = "* Município:";
            // 
            // cmbUF
            // 
            cmbUF.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", bsInspecao, "UF", true));
            cmbUF.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "UF", true));
            cmbUF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbUF.FormattingEnabled = true;
            cmbUF.Location = new System.Drawing.Point(226, 234);
            cmbUF.Name = "cmbUF";
            cmbUF.Size = new System.Drawing.Size(121, 21);
            cmbUF.TabIndex = 23;
            toolTip2.SetToolTip(cmbUF, "UF onde está localizado o imóvel do proprietário do veículo.");
            cmbUF.SelectedIndexChanged += new System.EventHandler(cmbUF_SelectedIndexChanged);
            // 
            // lblUF
            // 
            lblUF.AutoSize = true;
            lblUF.Location = new System.Drawing.Point(182, 242);
            lblUF.Name = "lblUF";
            lblUF.Size = new System.Drawing.Size(32, 13);
            lblUF.TabIndex = 22;
            lblUF.Text = "* UF:";
            // 
            // cmbMunicipioProprietario
            // 
            cmbMunicipioProprietario.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", bsInspecao, "Municipio", true));
            cmbMunicipioProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecao, "Municipio", true));
            cmbMunicipioProprietario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbMunicipioProprietario.FormattingEnabled = true;
            cmbMunicipioProprietario.Location = new System.Drawing.Point(530, 235);
            cmbMunicipioProprietario.Name = "cmbMunicipioProprietario";
            cmbMunicipioProprietario.Size = new System.Drawing.Size(132, 21);
            cmbMunicipioProprietario.TabIndex = 25;
            toolTip2.SetToolTip(cmbMunicipioProprietario, "Município onde está localizado o imóvel do proprietário do veículo.");
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(100, 110);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(113, 13);
            label12.TabIndex = 36;
            label12.Text = "Data de Nascimento:";
            // 
            // dtpDataNascimento
            // 
            dtpDataNascimento.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsInspecao, "DataNascimento", true));
            dtpDataNascimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpDataNascimento.Location = new System.Drawing.Point(226, 103);
            dtpDataNascimento.Name = "dtpDataNascimento";
            dtpDataNascimento.Size = new System.Drawing.Size(121, 22);
            dtpDataNascimento.TabIndex = 37;
            dtpDataNascimento.Value = System.Windows.Forms.DateTimePicker.MinimumDateTime;
            // 
            // FormCadastrarLaudoSISLIT
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(844, 721);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(860, 760);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(860, 726);
            Name = "FormCadastrarLaudoSISLIT";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Cadastro de Laudo SISLIT";
            Load += new System.EventHandler(FormCadastrarCI_Load);
            pnlControles.ResumeLayout(false);
            pnlRodape.ResumeLayout(false);
            pnlRodape.PerformLayout();
            tabControl1.ResumeLayout(false);
            pnlCabecalho.ResumeLayout(false);
            pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsInspecao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsVeiculo)).EndInit();
            tbpProprietario.ResumeLayout(false);
            grpOS.ResumeLayout(false);
            grpOS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudValorNF)).EndInit();
            grpProprietario.ResumeLayout(false);
            grpProprietario.PerformLayout();
            tbpInconformidade.ResumeLayout(false);
            tbpCI.ResumeLayout(false);
            grpCI.ResumeLayout(false);
            grpCI.PerformLayout();
            grpVeiculo.ResumeLayout(false);
            grpVeiculo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudQtdEixos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEx3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEx4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEx5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownEx6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudAnoModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudAnoFabricacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudPotencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudCilindradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudPassageiros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudCMT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudPBT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudCapacidadeCarga)).EndInit();
            grpCSV.ResumeLayout(false);
            grpCSV.PerformLayout();
            tbpVeiculo.ResumeLayout(false);
            tbpFotos.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpProprietario;
        private System.Windows.Forms.GroupBox grpCI;
        private System.Windows.Forms.TabPage tbpDadosEspecificos;
        private System.Windows.Forms.TabPage tbpInconformidade;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.ComboBox cmbObservacaoPadronizada;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.BindingSource bsInspecao;
        private System.Windows.Forms.BindingSource bsVeiculo;
        private System.Windows.Forms.TabPage tbpCI;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.TabPage tbpProprietario;
        private System.Windows.Forms.GroupBox grpOS;
        private System.Windows.Forms.DateTimePicker dtpInspecao;
        private System.Windows.Forms.TabPage tbpVeiculo;
        private System.Windows.Forms.GroupBox grpCSV;
        private System.Windows.Forms.GroupBox grpVeiculo;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudPotencia;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCilindradas;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudPassageiros;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCMT;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudPBT;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudTara;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCapacidadeCarga;
        private System.Windows.Forms.CheckBox chkCalcularCapacidadeCarga;
        private System.Windows.Forms.Button btnMarcaModelo;
        private System.Windows.Forms.Button btnDadosOriginais;
        private System.Windows.Forms.Label lblChassi;
        private System.Windows.Forms.Button btnCSV;
        private System.Windows.Forms.TextBox txtNumeroCSV;
        private System.Windows.Forms.TextBox txtDigitoVerificador;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudValorNF;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtInscricaoMunicipal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtInscricaoEstadual;
        private System.Windows.Forms.TextBox txtNumeroEndereco;
        private System.Windows.Forms.TextBox txtComplementoEndereco;
        private System.Windows.Forms.TextBox txtBairroProprietario;
        private System.Windows.Forms.Button btnBuscarBairroProprietarioAtual;
        private System.Windows.Forms.Label lblRGProprietarioAtual;
        private System.Windows.Forms.TextBox txtRG;
        private System.Windows.Forms.MaskedTextBox mskRenavam;
        private System.Windows.Forms.Label lblRenavam;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.MaskedTextBox mskChassi;
        private ZenvaTro.OIC.Controles.Controles.ArvoreTeste arvoreTeste1;
        private System.Windows.Forms.TextBox txtOS;
        private System.Windows.Forms.Label lblOS;
        private System.Windows.Forms.Button btnOS;
        private System.Windows.Forms.Label txtMarcaModelo;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox cmbUFVeiculo;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudQtdEixos;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx numericUpDownEx1;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx numericUpDownEx2;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx numericUpDownEx3;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx numericUpDownEx4;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx numericUpDownEx5;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx numericUpDownEx6;
        private System.Windows.Forms.Label label7;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudAnoModelo;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudAnoFabricacao;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbCor;
        private System.Windows.Forms.ComboBox cmbCombustivel;
        private System.Windows.Forms.ComboBox cmbEspecie;
        private System.Windows.Forms.ComboBox cmbCategoriaVeiculo;
        private System.Windows.Forms.ComboBox cmbCarrocaria;
        private System.Windows.Forms.ComboBox cmbTipoVeiculo;
        private System.Windows.Forms.Label lblCreditos;
        private System.Windows.Forms.TabPage tbpFotos;
        private ZenvaTro.OIC.Controles.Controles.CertificadoFotos ucFotos;
        private System.Windows.Forms.LinkLabel lnkSemEndereco;
        private System.Windows.Forms.ComboBox cmbMunicipioProprietario;
        private System.Windows.Forms.TextBox txtProprietario;
        private System.Windows.Forms.Button btnProprietario;
        private System.Windows.Forms.MaskedTextBox mskCPF;
        private System.Windows.Forms.MaskedTextBox mskCNPJ;
        private System.Windows.Forms.MaskedTextBox mskCEP;
        private System.Windows.Forms.Button btnCEP;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.ComboBox cmbUF;
        private System.Windows.Forms.MaskedTextBox mskTelefone;
        private System.Windows.Forms.MaskedTextBox mskFax;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtpDataNascimento;
    }
}
