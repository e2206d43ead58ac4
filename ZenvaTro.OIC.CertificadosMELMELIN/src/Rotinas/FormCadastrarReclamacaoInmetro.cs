/*
 * Windows Forms dialog that records an Inmetro complaint or appeal on top of the FormCadastro base
 * form. ValidaFormulario flags missing or invalid inputs through AdicionaErro. Inserir builds a
 * ReclamacaoInmetro from the inputs, saves it with Gravar and keeps the returned protocol number
 * in NumeroProtocolo, which the success message reads. After a save, the form locks its inputs and
 * shows the timestamp, status and protocol fields.
 */
using System;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public class FormCadastrarReclamacaoInmetro : ZenvaTro.OIC.Controles.Formularios.FormCadastro
    {
        protected override string MensagemInsercao
        {
            // Reads NumeroProtocolo at the moment it is called, so it yields only the fixed prefix
            // until Inserir has stored a protocol.
            get { return "Reclamação/Apelação cadastrada com sucesso. Protocolo: " + this.NumeroProtocolo; }
        }

        /// <summary>
        /// Assigned only in Inserir, from the value returned by Gravar.
        /// </summary>
        protected string NumeroProtocolo = string.Empty;

        #region [ Construtores ]

        public FormCadastrarReclamacaoInmetro()
        {
            InitializeComponent();

            Novo = true;
            ManterDialogResult = true;

            // This runs after InitializeComponent, so it replaces the designer's X of 1213, which
            // lies outside the 780-wide footer, with 685.
            this.btnSalvar.Location = new System.Drawing.Point(685, 5);
        }

        #endregion

        #region [ Tratamento do Formulário ]

        protected override void ValidaFormulario()
        {
            if (string.IsNullOrEmpty(this.txtReclamante.Text))
                AdicionaErro(this.txtReclamante, "Informe o nome do reclamante.");

            // At least one document is required, and both may be filled. The masks use
            // ExcludePromptAndLiterals, so Text holds digits only and is empty when no digit was
            // typed.
            if (string.IsNullOrEmpty(this.mskCpf.Text) && string.IsNullOrEmpty(this.mskCnpj.Text))
            {
                AdicionaErro(this.mskCpf, "Informe um CPF ou um CNPJ.");
                AdicionaErro(this.mskCnpj, "Informe um CPF ou um CNPJ.");
            }

            // Each document is validated only when present, so an empty CPF next to a valid CNPJ
            // passes.
            if (!string.IsNullOrEmpty(this.mskCpf.Text) && !UGC.Comum.Negocio.Dominio.NumeroCPF.Validar(this.mskCpf.Text))
                AdicionaErro(this.mskCpf, "Informe um CPF válido.");

            if (!string.IsNullOrEmpty(this.mskCnpj.Text) && !UGC.Comum.Negocio.Dominio.NumeroCNPJ.Validar(this.mskCnpj.Text))
                AdicionaErro(this.mskCnpj, "Informe um CNPJ válido.");

            if (string.IsNullOrEmpty(this.txtDescricao.Text))
                AdicionaErro(this.txtDescricao, "Informe a descrição da reclamação.");
        }

        /// <summary>
        /// Hiding the save button leaves the user no way to save the same form a second time.
        /// </summary>
        protected void InativarCadastro()
        {
            //NOTA: Reclamação não poderá ser editada
            this.txtReclamante.Enabled = false;
            this.mskCpf.Enabled = false;
            this.mskCnpj.Enabled = false;
            this.txtDescricao.Enabled = false;
            this.btnSalvar.Visible = false;
        }

        /// <summary>
        /// The designer creates these controls with Visible set to false. txtNumeroProtocolo is a
        /// Label.
        /// </summary>
        protected void ExibirNumeroProtocolo()
        {
            this.lblDataHora.Visible = true;
            this.txtDataHora.Visible = true;
            this.lblSituacao.Visible = true;
            this.txtSituacao.Visible = true;
            this.txtNumeroProtocolo.Visible = true;
        }

        #endregion

        #region [ CRUD ]

        protected override void Inserir()
        {
            base.ExecutaMetodo("Salvando...", delegate
            {
                var reclamacao = new ReclamacaoInmetro
                {
                    CNPJ = this.mskCnpj.Text,
                    CPF = this.mskCpf.Text,
                    Descricao = this.txtDescricao.Text,
                    NomeReclamante = this.txtReclamante.Text,
                    Situacao = StatusReclamacaoInmetro.AguardandoInspecao,
                    DataHoraCadastro = DateTime.Now,
                    UsuarioCadastrante = new UsuarioPortal()
                    {
                        Codigo = OIC.Negocio.Programa.Instancia.CodigoUsuarioPortal
                    }
                };

                // These values are written before Gravar. If Gravar throws, they stay hidden,
                // because ExibirNumeroProtocolo is never reached.
                this.txtSituacao.Text = OIC.Negocio.ReclamacaoInmetro.TratarSituacao(StatusReclamacaoInmetro.AguardandoInspecao);
                // Day/month/year with a 24-hour clock and seconds, taken from the same
                // DateTime.Now value that is saved.
                this.txtDataHora.Text = reclamacao.DataHoraCadastro.ToString("dd/MM/yyyy HH:mm:ss");

                // The protocol is kept in a field so MensagemInsercao can include it.
                this.NumeroProtocolo = OIC.Negocio.ReclamacaoInmetro.Gravar(reclamacao);
                this.txtNumeroProtocolo.Text = this.NumeroProtocolo;

                // Runs only after Gravar returns, so a failed save leaves the fields editable.
                InativarCadastro();
                ExibirNumeroProtocolo();
            });
        }

        #endregion

        #region [ Windows Form Designer generated code ]

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-owned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label33 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDataHora = new System.Windows.Forms.Label();
            this.txtDataHora = new System.Windows.Forms.TextBox();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.txtSituacao = new System.Windows.Forms.TextBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtNumeroProtocolo = new System.Windows.Forms.Label();
            this.lblNumeroProtocolo = new System.Windows.Forms.Label();
            this.lblReclamante = new System.Windows.Forms.Label();
            this.txtReclamante = new System.Windows.Forms.TextBox();
            this.lblCpf = new System.Windows.Forms.Label();
            this.mskCpf = new System.Windows.Forms.MaskedTextBox();
            this.lblCnpj = new System.Windows.Forms.Label();
            this.mskCnpj = new System.Windows.Forms.MaskedTextBox();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.tabCadastro.SuspendLayout();
            this.pnlControles.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.groupBox1);
            this.tabCadastro.Size = new System.Drawing.Size(772, 349);
            this.tabCadastro.Text = "Reclamação/Apelação";
            //
            // btnSalvar
            //
            this.btnSalvar.FlatAppearance.BorderSize = 0;
            //
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(11, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(154, 13);
            this.label33.TabIndex = 0;
            this.label33.Text = "* Preenchimento obrigatório";
            //
            //btnSalvar
            //
            this.btnSalvar.Location = new System.Drawing.Point(1213, 5);
            this.toolTip2.SetToolTip(this.btnSalvar, "Salvar dados do registro.");
            // 
            // lblTitulo
            //
            this.lblTitulo.Size = new System.Drawing.Size(780, 50);
            this.lblTitulo.Text = "Cadastro de Reclamação/Apelação Inmetro";
            // 
            // pnlControles
            //
            this.pnlControles.Size = new System.Drawing.Size(780, 375);
            //
            // pnlRodape
            //
            this.pnlRodape.Controls.Add(this.label33);
            this.pnlRodape.Controls.SetChildIndex(this.btnSalvar, 0);
            this.pnlRodape.Controls.SetChildIndex(this.label33, 0);
            this.pnlRodape.Location = new System.Drawing.Point(0, 425);
            this.pnlRodape.Size = new System.Drawing.Size(780, 33);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(780, 375);
            //
            // pnlCabecalho
            //
            this.pnlCabecalho.Size = new System.Drawing.Size(780, 50);
            //
            // pnlConteudo
            //
            this.pnlConteudo.Size = new System.Drawing.Size(780, 458);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblDataHora);
            this.groupBox1.Controls.Add(this.txtDataHora);
            this.groupBox1.Controls.Add(this.lblSituacao);
            this.groupBox1.Controls.Add(this.txtSituacao);
            this.groupBox1.Controls.Add(this.lblDescricao);
            this.groupBox1.Controls.Add(this.txtNumeroProtocolo);
            this.groupBox1.Controls.Add(this.lblNumeroProtocolo);
            this.groupBox1.Controls.Add(this.lblReclamante);
            this.groupBox1.Controls.Add(this.txtReclamante);
            this.groupBox1.Controls.Add(this.lblCpf);
            this.groupBox1.Controls.Add(this.mskCpf);
            this.groupBox1.Controls.Add(this.lblCnpj);
            this.groupBox1.Controls.Add(this.mskCnpj);
            this.groupBox1.Controls.Add(this.txtDescricao);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 337);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dados";
            // 
            // lblDataHora
            // 
            this.lblDataHora.AutoSize = true;
            this.lblDataHora.Location = new System.Drawing.Point(442, 45);
            this.lblDataHora.Name = "lblDataHora";
            this.lblDataHora.Size = new System.Drawing.Size(63, 13);
            this.lblDataHora.TabIndex = 10;
            this.lblDataHora.Text = "Data/Hora:";
            this.lblDataHora.Visible = false;
            // 
            // txtDataHora
            // 
            this.txtDataHora.Enabled = false;
            this.txtDataHora.Location = new System.Drawing.Point(520, 42);
            this.txtDataHora.MaxLength = 255;
            this.txtDataHora.Name = "txtDataHora";
            this.txtDataHora.Size = new System.Drawing.Size(192, 22);
            this.txtDataHora.TabIndex = 11;
            this.txtDataHora.Visible = false;
            // 
            // lblSituacao
            // 
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.Location = new System.Drawing.Point(451, 83);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(54, 13);
            this.lblSituacao.TabIndex = 12;
            this.lblSituacao.Text = "Situação:";
            this.lblSituacao.Visible = false;
            // 
            // txtSituacao
            // 
            this.txtSituacao.Enabled = false;
            this.txtSituacao.Location = new System.Drawing.Point(520, 80);
            this.txtSituacao.MaxLength = 255;
            this.txtSituacao.Name = "txtSituacao";
            this.txtSituacao.Size = new System.Drawing.Size(192, 22);
            this.txtSituacao.TabIndex = 13;
            this.txtSituacao.Visible = false;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(74, 157);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(67, 13);
            this.lblDescricao.TabIndex = 6;
            this.lblDescricao.Text = "* Descrição:";
            // 
            // txtNumeroProtocolo
            // 
            this.txtNumeroProtocolo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroProtocolo.Location = new System.Drawing.Point(151, 45);
            this.txtNumeroProtocolo.Name = "txtNumeroProtocolo";
            this.txtNumeroProtocolo.Size = new System.Drawing.Size(195, 21);
            this.txtNumeroProtocolo.TabIndex = 9;
            // 
            // lblNumeroProtocolo
            // 
            this.lblNumeroProtocolo.AutoSize = true;
            this.lblNumeroProtocolo.Location = new System.Drawing.Point(37, 45);
            this.lblNumeroProtocolo.Name = "lblNumeroProtocolo";
            this.lblNumeroProtocolo.Size = new System.Drawing.Size(104, 13);
            this.lblNumeroProtocolo.TabIndex = 8;
            this.lblNumeroProtocolo.Text = "Número Protocolo:";
            // 
            // lblReclamante
            // 
            this.lblReclamante.AutoSize = true;
            this.lblReclamante.Location = new System.Drawing.Point(64, 83);
            this.lblReclamante.Name = "lblReclamante";
            this.lblReclamante.Size = new System.Drawing.Size(77, 13);
            this.lblReclamante.TabIndex = 0;
            this.lblReclamante.Text = "* Reclamante:";
            // 
            // txtReclamante
            // 
            this.txtReclamante.Location = new System.Drawing.Point(154, 80);
            this.txtReclamante.MaxLength = 255;
            this.txtReclamante.Name = "txtReclamante";
            this.txtReclamante.Size = new System.Drawing.Size(192, 22);
            this.txtReclamante.TabIndex = 1;
            // 
            // lblCpf
            // 
            this.lblCpf.AutoSize = true;
            this.lblCpf.Location = new System.Drawing.Point(104, 123);
            this.lblCpf.Name = "lblCpf";
            this.lblCpf.Size = new System.Drawing.Size(37, 13);
            this.lblCpf.TabIndex = 2;
            this.lblCpf.Text = "* CPF:";
            // 
            // mskCpf
            // 
            this.mskCpf.Location = new System.Drawing.Point(154, 118);
            this.mskCpf.Mask = "999\\.999\\.999-99";
            this.mskCpf.Name = "mskCpf";
            this.mskCpf.Size = new System.Drawing.Size(192, 22);
            this.mskCpf.TabIndex = 3;
            this.mskCpf.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // lblCnpj
            // 
            this.lblCnpj.AutoSize = true;
            this.lblCnpj.Location = new System.Drawing.Point(463, 123);
            this.lblCnpj.Name = "lblCnpj";
            this.lblCnpj.Size = new System.Drawing.Size(42, 13);
            this.lblCnpj.TabIndex = 4;
            this.lblCnpj.Text = "* CNPJ:";
            // 
            // mskCnpj
            // 
            this.mskCnpj.Location = new System.Drawing.Point(520, 118);
            this.mskCnpj.Mask = "99\\.999\\.999/9999-99";
            this.mskCnpj.Name = "mskCnpj";
            this.mskCnpj.Size = new System.Drawing.Size(192, 22);
            this.mskCnpj.TabIndex = 5;
            this.mskCnpj.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(154, 154);
            this.txtDescricao.MaxLength = 4096;
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(558, 140);
            this.txtDescricao.TabIndex = 7;
            //
            // FormCadastrarReclamacaoInmetro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 573);
            this.Name = "FormCadastrarReclamacaoInmetro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Reclamação/Apelação Inmetro";
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.tabCadastro.ResumeLayout(false);
            this.pnlControles.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblDataHora;
        private System.Windows.Forms.TextBox txtDataHora;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.TextBox txtSituacao;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.Label txtNumeroProtocolo;
        private System.Windows.Forms.Label lblNumeroProtocolo;
        private System.Windows.Forms.Label lblReclamante;
        private System.Windows.Forms.TextBox txtReclamante;
        private System.Windows.Forms.Label lblCpf;
        private System.Windows.Forms.MaskedTextBox mskCpf;
        private System.Windows.Forms.Label lblCnpj;
        private System.Windows.Forms.MaskedTextBox mskCnpj;
        private System.Windows.Forms.TextBox txtDescricao; 

        #endregion
    }
}
