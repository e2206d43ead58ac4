/*
 * Shows one complaint's read-only details and history and lets the user append investigation
 * entries, each with a status. The constructor binds the status combo first, then fills the
 * details and builds one history panel per existing entry. Saving runs Inserir, then
 * ExecutaMetodo, then Gravar, which persists the entry, updates the status on the object passed
 * in, appends its panel and may lock the form. The complaint object kept in a field is shared by
 * loading and saving, and InserirComponenteHistorico draws both stored and newly saved entries.
 */
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Servicos.UGC;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    /// <summary>
    /// Shows a complaint's details and history and adds investigation entries to it. Once the
    /// complaint is resolved, the input is locked and the save button is hidden.
    /// </summary>
    public class FormConsultarHistoricoReclamacaoInmetro : FormCadastro
    {
        /// <summary>
        /// Gravar reads NumeroProtocolo from this object and overwrites its Situacao after each
        /// successful save.
        /// </summary>
        private Servicos.UGC.ReclamacaoInmetro reclamacaoInmetro = null;
        private System.ComponentModel.IContainer components = null;
        protected override string MensagemInsercao { get { return "Investigação cadastrada com sucesso"; } }

        public FormConsultarHistoricoReclamacaoInmetro(Servicos.UGC.ReclamacaoInmetro reclamacaoInmetro)
        {
            InitializeComponent();

            this.Novo = true;
            this.ManterDialogResult = true;

            this.reclamacaoInmetro = reclamacaoInmetro;

            // Replaces the designer's placeholder title with the actual protocol number.
            this.lblTitulo.Text = "Investigação de Reclamação/Apelação Inmetro - " + reclamacaoInmetro.NumeroProtocolo;

            // This must run before PopularFormulario, because PopularFormulario may call
            // InativarCadastro, which sets cmbSituacao.SelectedValue and needs the combo's data
            // source to be bound already.
            PopularCombo();
            PopularFormulario(reclamacaoInmetro);

            // The designer puts the save button at x=1441, outside the 856-wide footer, so it is
            // moved back inside here.
            this.btnSalvar.Location = new Point(761, 5);
        }

        protected void PopularCombo()
        {
            // Gravar casts these keys to StatusReclamacaoInmetro, and InativarCadastro selects
            // (int)Resolvida, so the keys must stay equal to the enum's values.
            Dictionary<int, string> dic = new Dictionary<int, string>();

            dic.Add(0, "Em Investigação");
            dic.Add(1, "Encerrada");

            // The BindingSource lists the dictionary's KeyValuePair items, so "Value" and "Key"
            // below name the properties of each pair.
            cmbSituacao.DataSource = new BindingSource(dic, null);
            cmbSituacao.DisplayMember = "Value";
            cmbSituacao.ValueMember = "Key";

            // A new entry defaults to key 0, "Em Investigação", unless the user picks another
            // status.
            cmbSituacao.SelectedIndex = 0;
        }

        protected void PopularFormulario(Servicos.UGC.ReclamacaoInmetro reclamacaoInmetro)
        {
            txtNumeroProtocolo.Text = reclamacaoInmetro.NumeroProtocolo;
            txtDataHora.Text = reclamacaoInmetro.DataHoraCadastro.ToString("dd/MM/yyyy HH:mm:ss");
            txtReclamante.Text = reclamacaoInmetro.NomeReclamante;
            // The same status-to-text conversion is used for the history panels and in
            // InativarCadastro, so all three places show the same label.
            txtSituacao.Text = Negocio.ReclamacaoInmetro.TratarSituacao(reclamacaoInmetro.Situacao);
            txtReclamacaoDescricao.Text = reclamacaoInmetro.Descricao;
            // The CPF is preferred; the CNPJ is shown whenever the CPF is null or empty.
            if (!string.IsNullOrEmpty(reclamacaoInmetro.CPF))
            {
                txtCpfCnpj.Text = NumeroCPF.Formatar(reclamacaoInmetro.CPF);
            }
            else
            {
                txtCpfCnpj.Text = NumeroCNPJ.Formatar(reclamacaoInmetro.CNPJ);
            }
            // The history panel flows top-down, so entries appear in the order the list gives
            // them.
            foreach (ReclamacaoInmetroHistorico inmetroHistorico in reclamacaoInmetro.Historico)
            {
                InserirComponenteHistorico(inmetroHistorico);
            }
            // A complaint that is already resolved opens read-only.
            if (reclamacaoInmetro.Situacao == StatusReclamacaoInmetro.Resolvida)
                InativarCadastro();
        }

        /// <summary>
        /// Runs both on load and right after saving a resolved entry.
        /// </summary>
        protected void InativarCadastro()
        {
            // The text is cleared so an already saved description does not stay in the disabled
            // box.
            txtDescricao.Text = "";
            txtDescricao.Enabled = false;
            cmbSituacao.Enabled = false;
            cmbSituacao.SelectedValue = (int)StatusReclamacaoInmetro.Resolvida;
            btnSalvar.Visible = false;

            // The details tab still shows the old status after a save, so it is refreshed here.
            txtSituacao.Text = Negocio.ReclamacaoInmetro.TratarSituacao(StatusReclamacaoInmetro.Resolvida);
        }

        /// <summary>
        /// Builds one fixed-layout gray panel for an entry, with its date, description and status.
        /// The description is a borderless multiline TextBox on the same gray background, which
        /// makes it look like a label while long text stays selectable.
        /// </summary>
        private void InserirComponenteHistorico(ReclamacaoInmetroHistorico reclamacaoInmetroHistorico)
        {
            Panel painel = new Panel() { BackColor = System.Drawing.Color.Gainsboro };
            painel.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(32, 11), Size = new System.Drawing.Size(63, 13), Text = "Data/Hora:" });
            painel.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(103, 11), Size = new System.Drawing.Size(38, 13), Text = reclamacaoInmetroHistorico.DataHoraCadastro.ToString("dd/MM/yyyy HH:mm:ss") });
            painel.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(22, 40), Size = new System.Drawing.Size(74, 13), Text = "Investigação:" });
            painel.Controls.Add(new TextBox { Multiline = true, AcceptsReturn = true, Location = new System.Drawing.Point(103, 40), Size = new System.Drawing.Size(80, 80), BorderStyle = BorderStyle.None, BackColor = Color.Gainsboro, Text = reclamacaoInmetroHistorico.Descricao, Anchor = (AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top) });
            painel.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(40, 136), Size = new System.Drawing.Size(54, 13), Text = "Situação:" });
            painel.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(103, 136), Size = new System.Drawing.Size(38, 13), TabIndex = 5, Text = Negocio.ReclamacaoInmetro.TratarSituacao(reclamacaoInmetroHistorico.Situacao) });
            // The panel is resized after its children are added, and the Left|Right-anchored
            // description box stretches with it. A Panel starts at 200 wide, so the box ends at
            // 183 with a 17-pixel right gap. At 765 wide it grows to 765 - 103 - 17 = 645 pixels.
            // Its height stays 80 because it is anchored only to the top.
            painel.Size = new Size(765, 160);

            // Each panel is appended after the existing ones, so a newly saved entry appears at
            // the bottom. WrapContents is false and AutoScroll is true, so long histories scroll
            // instead of wrapping.
            flpHistorico.Controls.Add(painel);
            
        }

        protected override void ValidaFormulario()
        {
            // Only the description is checked, because the status combo always holds one of its
            // items.
            if (string.IsNullOrEmpty(txtDescricao.Text))
                AdicionaErro(txtDescricao, "Informe a descrição da investigação.");
        }

        protected void Gravar()
        {
            ReclamacaoInmetroHistorico reclamacaoInmetroHistorico = new ReclamacaoInmetroHistorico();
            reclamacaoInmetroHistorico.Descricao = txtDescricao.Text;
            // SelectedValue holds the Key of the chosen pair, for example 1 when "Encerrada" is
            // selected.
            reclamacaoInmetroHistorico.Situacao = (StatusReclamacaoInmetro)cmbSituacao.SelectedValue;
            // The timestamp comes from the local clock at save time.
            reclamacaoInmetroHistorico.DataHoraCadastro = DateTime.Now;
            reclamacaoInmetroHistorico.Protocolo = reclamacaoInmetro.NumeroProtocolo;
            // Only the user's code is set on the record, taken from the program-wide Programa
            // instance.
            reclamacaoInmetroHistorico.UsuarioCadastrante = new Servicos.UGC.UsuarioPortal() { Codigo = Programa.Instancia.CodigoUsuarioPortal };
            // This is persisted first, so if it throws, the status, the new panel and the lock
            // below are not applied.
            Negocio.ReclamacaoInmetro.GravarHistorico(reclamacaoInmetroHistorico);

            // Keeps the object passed to the constructor in step with the saved status, which the
            // resolved check below relies on.
            reclamacaoInmetro.Situacao = reclamacaoInmetroHistorico.Situacao;

            // The panel is built from the same object that was just persisted, so what is shown
            // matches what was saved, including the DateTime.Now timestamp.
            InserirComponenteHistorico(reclamacaoInmetroHistorico);
            if (reclamacaoInmetro.Situacao == StatusReclamacaoInmetro.Resolvida)
                InativarCadastro();
        }

        protected override void Inserir()
        {
            // Gravar runs through the base form's ExecutaMetodo, which is given the "Salvando..."
            // text.
            this.ExecutaMetodo("Salvando...", Gravar);
        }

        /// <summary>
        /// Standard designer disposal: the components container is released only when disposing is
        /// true, then the base form disposes its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpbCadastroInestigação = new System.Windows.Forms.GroupBox();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.cmbSituacao = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.gpbHistorico = new System.Windows.Forms.GroupBox();
            this.flpHistorico = new System.Windows.Forms.FlowLayoutPanel();
            this.tabDetalhes = new System.Windows.Forms.TabPage();
            this.gpbDetalhes = new System.Windows.Forms.GroupBox();
            this.txtNumeroProtocolo = new System.Windows.Forms.TextBox();
            this.txtCpfCnpj = new System.Windows.Forms.TextBox();
            this.lblDataHora = new System.Windows.Forms.Label();
            this.txtReclamacaoDescricao = new System.Windows.Forms.TextBox();
            this.txtDataHora = new System.Windows.Forms.TextBox();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.lblCpf = new System.Windows.Forms.Label();
            this.txtSituacao = new System.Windows.Forms.TextBox();
            this.txtReclamante = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblReclamante = new System.Windows.Forms.Label();
            this.lblNumeroProtocolo = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.tabCadastro.SuspendLayout();
            this.pnlControles.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.gpbCadastroInestigação.SuspendLayout();
            this.gpbHistorico.SuspendLayout();
            this.tabDetalhes.SuspendLayout();
            this.gpbDetalhes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.gpbHistorico);
            this.tabCadastro.Controls.Add(this.gpbCadastroInestigação);
            this.tabCadastro.Size = new System.Drawing.Size(848, 517);
            this.tabCadastro.Text = "Cadastro/Histórico";
            // 
            // btnSalvar
            // 
            this.btnSalvar.FlatAppearance.BorderSize = 0;
            this.btnSalvar.Location = new System.Drawing.Point(1441, 5);
            this.toolTip2.SetToolTip(this.btnSalvar, "Salvar dados do registro.");
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(856, 50);
            this.lblTitulo.Text = "Investigação de Reclamação/Apelação Inmetro - 000000000000000";
            // 
            // pnlControles
            // 
            this.pnlControles.Size = new System.Drawing.Size(856, 543);
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.label33);
            this.pnlRodape.Location = new System.Drawing.Point(0, 593);
            this.pnlRodape.Size = new System.Drawing.Size(856, 33);
            this.pnlRodape.Controls.SetChildIndex(this.btnSalvar, 0);
            this.pnlRodape.Controls.SetChildIndex(this.label33, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDetalhes);
            this.tabControl1.Size = new System.Drawing.Size(856, 543);
            this.tabControl1.Controls.SetChildIndex(this.tabDetalhes, 0);
            this.tabControl1.Controls.SetChildIndex(this.tabCadastro, 0);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Size = new System.Drawing.Size(856, 50);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(856, 626);
            // 
            // gpbCadastroInestigação
            // 
            this.gpbCadastroInestigação.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gpbCadastroInestigação.Controls.Add(this.txtDescricao);
            this.gpbCadastroInestigação.Controls.Add(this.cmbSituacao);
            this.gpbCadastroInestigação.Controls.Add(this.label1);
            this.gpbCadastroInestigação.Controls.Add(this.lblDescricao);
            this.gpbCadastroInestigação.Location = new System.Drawing.Point(6, 7);
            this.gpbCadastroInestigação.Name = "gpbCadastroInestigação";
            this.gpbCadastroInestigação.Size = new System.Drawing.Size(825, 168);
            this.gpbCadastroInestigação.TabIndex = 0;
            this.gpbCadastroInestigação.TabStop = false;
            this.gpbCadastroInestigação.Text = "Cadastro";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.Location = new System.Drawing.Point(126, 24);
            this.txtDescricao.MaxLength = 4096;
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(679, 100);
            this.txtDescricao.TabIndex = 35;
            this.toolTip2.SetToolTip(this.txtDescricao, "O campo deve ser preenchido com o número da respectiva nota fiscal. Preencher som" +
        "ente se o veículo rodoviário for novo sem registro.");
            // 
            // cmbSituacao
            // 
            this.cmbSituacao.FormattingEnabled = true;
            this.cmbSituacao.Location = new System.Drawing.Point(127, 133);
            this.cmbSituacao.Name = "cmbSituacao";
            this.cmbSituacao.Size = new System.Drawing.Size(192, 21);
            this.cmbSituacao.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "* Situação:";
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(47, 24);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(67, 13);
            this.lblDescricao.TabIndex = 32;
            this.lblDescricao.Text = "* Descrição:";
            // 
            // gpbHistorico
            // 
            this.gpbHistorico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpbHistorico.Controls.Add(this.flpHistorico);
            this.gpbHistorico.Location = new System.Drawing.Point(6, 181);
            this.gpbHistorico.Name = "gpbHistorico";
            this.gpbHistorico.Size = new System.Drawing.Size(825, 330);
            this.gpbHistorico.TabIndex = 2;
            this.gpbHistorico.TabStop = false;
            this.gpbHistorico.Text = "Histórico";
            // 
            // flpHistorico
            // 
            this.flpHistorico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpHistorico.AutoScroll = true;
            this.flpHistorico.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHistorico.Location = new System.Drawing.Point(17, 21);
            this.flpHistorico.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.flpHistorico.Name = "flpHistorico";
            this.flpHistorico.Size = new System.Drawing.Size(788, 297);
            this.flpHistorico.TabIndex = 3;
            this.flpHistorico.WrapContents = false;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Controls.Add(this.gpbDetalhes);
            this.tabDetalhes.Location = new System.Drawing.Point(4, 22);
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.Size = new System.Drawing.Size(508, 106);
            this.tabDetalhes.TabIndex = 1;
            this.tabDetalhes.Text = "Detalhes";
            this.tabDetalhes.UseVisualStyleBackColor = true;
            // 
            // gpbDetalhes
            // 
            this.gpbDetalhes.Controls.Add(this.txtNumeroProtocolo);
            this.gpbDetalhes.Controls.Add(this.txtCpfCnpj);
            this.gpbDetalhes.Controls.Add(this.lblDataHora);
            this.gpbDetalhes.Controls.Add(this.txtReclamacaoDescricao);
            this.gpbDetalhes.Controls.Add(this.txtDataHora);
            this.gpbDetalhes.Controls.Add(this.lblSituacao);
            this.gpbDetalhes.Controls.Add(this.lblCpf);
            this.gpbDetalhes.Controls.Add(this.txtSituacao);
            this.gpbDetalhes.Controls.Add(this.txtReclamante);
            this.gpbDetalhes.Controls.Add(this.label2);
            this.gpbDetalhes.Controls.Add(this.lblReclamante);
            this.gpbDetalhes.Controls.Add(this.lblNumeroProtocolo);
            this.gpbDetalhes.Location = new System.Drawing.Point(3, 3);
            this.gpbDetalhes.Name = "gpbDetalhes";
            this.gpbDetalhes.Size = new System.Drawing.Size(842, 531);
            this.gpbDetalhes.TabIndex = 47;
            this.gpbDetalhes.TabStop = false;
            this.gpbDetalhes.Text = "Reclamação/Apelação";
            // 
            // txtNumeroProtocolo
            // 
            this.txtNumeroProtocolo.Enabled = false;
            this.txtNumeroProtocolo.Location = new System.Drawing.Point(133, 88);
            this.txtNumeroProtocolo.MaxLength = 255;
            this.txtNumeroProtocolo.Name = "txtNumeroProtocolo";
            this.txtNumeroProtocolo.Size = new System.Drawing.Size(192, 22);
            this.txtNumeroProtocolo.TabIndex = 48;
            this.toolTip2.SetToolTip(this.txtNumeroProtocolo, "O campo deve ser preenchido com o número da respectiva nota fiscal. Preencher som" +
        "ente se o veículo rodoviário for novo sem registro.");
            // 
            // txtCpfCnpj
            // 
            this.txtCpfCnpj.Enabled = false;
            this.txtCpfCnpj.Location = new System.Drawing.Point(133, 172);
            this.txtCpfCnpj.MaxLength = 255;
            this.txtCpfCnpj.Name = "txtCpfCnpj";
            this.txtCpfCnpj.Size = new System.Drawing.Size(192, 22);
            this.txtCpfCnpj.TabIndex = 47;
            this.toolTip2.SetToolTip(this.txtCpfCnpj, "O campo deve ser preenchido com o número da respectiva nota fiscal. Preencher som" +
        "ente se o veículo rodoviário for novo sem registro.");
            // 
            // lblDataHora
            // 
            this.lblDataHora.AutoSize = true;
            this.lblDataHora.Location = new System.Drawing.Point(55, 49);
            this.lblDataHora.Name = "lblDataHora";
            this.lblDataHora.Size = new System.Drawing.Size(63, 13);
            this.lblDataHora.TabIndex = 46;
            this.lblDataHora.Text = "Data/Hora:";
            // 
            // txtReclamacaoDescricao
            // 
            this.txtReclamacaoDescricao.Enabled = false;
            this.txtReclamacaoDescricao.Location = new System.Drawing.Point(133, 214);
            this.txtReclamacaoDescricao.MaxLength = 4096;
            this.txtReclamacaoDescricao.Multiline = true;
            this.txtReclamacaoDescricao.Name = "txtReclamacaoDescricao";
            this.txtReclamacaoDescricao.Size = new System.Drawing.Size(558, 140);
            this.txtReclamacaoDescricao.TabIndex = 36;
            this.toolTip2.SetToolTip(this.txtReclamacaoDescricao, "O campo deve ser preenchido com o número da respectiva nota fiscal. Preencher som" +
        "ente se o veículo rodoviário for novo sem registro.");
            // 
            // txtDataHora
            // 
            this.txtDataHora.Enabled = false;
            this.txtDataHora.Location = new System.Drawing.Point(133, 46);
            this.txtDataHora.MaxLength = 255;
            this.txtDataHora.Name = "txtDataHora";
            this.txtDataHora.Size = new System.Drawing.Size(192, 22);
            this.txtDataHora.TabIndex = 45;
            this.toolTip2.SetToolTip(this.txtDataHora, "O campo deve ser preenchido com o número da respectiva nota fiscal. Preencher som" +
        "ente se o veículo rodoviário for novo sem registro.");
            // 
            // lblSituacao
            // 
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.Location = new System.Drawing.Point(64, 377);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(54, 13);
            this.lblSituacao.TabIndex = 44;
            this.lblSituacao.Text = "Situação:";
            // 
            // lblCpf
            // 
            this.lblCpf.AutoSize = true;
            this.lblCpf.Location = new System.Drawing.Point(61, 175);
            this.lblCpf.Name = "lblCpf";
            this.lblCpf.Size = new System.Drawing.Size(57, 13);
            this.lblCpf.TabIndex = 37;
            this.lblCpf.Text = "CPF/CNPJ:";
            // 
            // txtSituacao
            // 
            this.txtSituacao.Enabled = false;
            this.txtSituacao.Location = new System.Drawing.Point(133, 374);
            this.txtSituacao.MaxLength = 255;
            this.txtSituacao.Name = "txtSituacao";
            this.txtSituacao.Size = new System.Drawing.Size(192, 22);
            this.txtSituacao.TabIndex = 43;
            this.toolTip2.SetToolTip(this.txtSituacao, "O campo deve ser preenchido com o número da respectiva nota fiscal. Preencher som" +
        "ente se o veículo rodoviário for novo sem registro.");
            // 
            // txtReclamante
            // 
            this.txtReclamante.Enabled = false;
            this.txtReclamante.Location = new System.Drawing.Point(133, 130);
            this.txtReclamante.MaxLength = 255;
            this.txtReclamante.Name = "txtReclamante";
            this.txtReclamante.Size = new System.Drawing.Size(192, 22);
            this.txtReclamante.TabIndex = 35;
            this.toolTip2.SetToolTip(this.txtReclamante, "O campo deve ser preenchido com o número da respectiva nota fiscal. Preencher som" +
        "ente se o veículo rodoviário for novo sem registro.");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(59, 217);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 42;
            this.label2.Text = "Descrição:";
            // 
            // lblReclamante
            // 
            this.lblReclamante.AutoSize = true;
            this.lblReclamante.Location = new System.Drawing.Point(49, 133);
            this.lblReclamante.Name = "lblReclamante";
            this.lblReclamante.Size = new System.Drawing.Size(69, 13);
            this.lblReclamante.TabIndex = 39;
            this.lblReclamante.Text = "Reclamante:";
            // 
            // lblNumeroProtocolo
            // 
            this.lblNumeroProtocolo.AutoSize = true;
            this.lblNumeroProtocolo.Location = new System.Drawing.Point(14, 91);
            this.lblNumeroProtocolo.Name = "lblNumeroProtocolo";
            this.lblNumeroProtocolo.Size = new System.Drawing.Size(104, 13);
            this.lblNumeroProtocolo.TabIndex = 40;
            this.lblNumeroProtocolo.Text = "Número Protocolo:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(11, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(154, 13);
            this.label33.TabIndex = 5;
            this.label33.Text = "* Preenchimento obrigatório";
            // 
            // FormConsultarHistoricoReclamacaoInmetro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 741);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(912, 1080);
            this.Name = "FormConsultarHistoricoReclamacaoInmetro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta/Cadastro de Investigação de Reclamação/Apelação Inmetro";
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.tabCadastro.ResumeLayout(false);
            this.pnlControles.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.gpbCadastroInestigação.ResumeLayout(false);
            this.gpbCadastroInestigação.PerformLayout();
            this.gpbHistorico.ResumeLayout(false);
            this.tabDetalhes.ResumeLayout(false);
            this.gpbDetalhes.ResumeLayout(false);
            this.gpbDetalhes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Only the controls declared here belong to this class. tabCadastro, btnSalvar, lblTitulo,
        /// pnlRodape, the other panels, bs, errorProvider1 and toolTip2 are used in
        /// InitializeComponent but are inherited from FormCadastro.
        /// </summary>
        private GroupBox gpbHistorico;
        private GroupBox gpbCadastroInestigação;
        private ComboBox cmbSituacao;
        private Label label1;
        private Label lblDescricao;
        private TabPage tabDetalhes;
        private Label lblDataHora;
        private TextBox txtDataHora;
        private Label lblSituacao;
        private TextBox txtSituacao;
        private Label label2;
        private Label lblNumeroProtocolo;
        private Label lblReclamante;
        private TextBox txtReclamante;
        private Label lblCpf;
        private TextBox txtReclamacaoDescricao;
        private GroupBox gpbDetalhes;
        private TextBox txtNumeroProtocolo;
        private TextBox txtCpfCnpj;
        private Label label33;
        private TextBox txtDescricao;
        private FlowLayoutPanel flpHistorico;
    }
}
