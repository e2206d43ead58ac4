/*
 * A WinForms dialog built on FormCadastro that cancels one fractional GLP inspection. The
 * constructor keeps the inspection's code, shows its number and fills the user and reason lists
 * with nothing selected. ValidaFormulario reports each empty required field. Inserir then passes
 * the code, the chosen user and reason, the note and four checkbox flags to
 * InspecaoGLPFracionado.Desativar inside ExecutaMetodo.
 */
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public class FormCancelarGLP : FormCadastro
    {
        #region Campos

        /// <summary>
        /// Set once in the constructor and read only by Inserir, so the dialog always cancels the
        /// inspection it was opened for.
        /// </summary>
        private readonly int _codigo;
        private Panel pnlTudo2;
        private Label lblObservacao;
        private Label lblMotivo;
        private Label lblData;
        private Label lblObrigatorio;
        private ComboBox cmbMotivo;
        private TextBox txtObservacao;
        private Label lblNumero;
        private Label lblNumeroGLP;
        private ComboBox cmbUsuario;
        /// <summary>
        /// The four cancel checkboxes start unchecked, and each one's Checked state goes to
        /// Desativar unchanged.
        /// </summary>
        private CheckBox chkCancelarCIV;
        private CheckBox chkCancelarCIPP;
        private CheckBox chkCancelarSelo;
        private CheckBox chkCancelarPlaca;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtores

        /// <summary>
        /// InitializeComponent must run first, because lblNumeroGLP and both combos are null until
        /// it creates them.
        /// </summary>
        public FormCancelarGLP(Servicos.UGC.InspecaoGLPFracionado inspecao)
        {
            InitializeComponent();
            // Only the code is kept, so later changes to the inspecao object do not reach the
            // cancellation.
            _codigo = inspecao.Codigo;
            lblNumeroGLP.Text = inspecao.NumeroGLP.ToString();
            PopularCombos();
            Novo = true;
        }

        #endregion

        #region Propriedades

        protected override string MensagemInsercao
        {
            get { return "GLP cancelado com sucesso!"; }
        }        

        #endregion

        #region Métodos

        #region Geral

        private void PopularCombos()
        {
            // The reasons are shown by their Value, while SelectedValue returns their Key, which
            // Inserir reads back.
            cmbMotivo.DataSource = new BindingSource(Enums.MotivosCancelamento(), null);
            cmbMotivo.DisplayMember = "Value";
            cmbMotivo.ValueMember = "Key";

            // No ValueMember is set here, so Inserir reads SelectedItem and casts it to Usuario.
            cmbUsuario.DataSource = Usuario.ListarUsuarioPortalRT();
            cmbUsuario.DisplayMember = "Nome";

            // Data binding selects the first item, so both selections are cleared here. Otherwise
            // ValidaFormulario would never see a null choice and an unchosen default would be
            // saved.
            cmbUsuario.SelectedItem = null;
            cmbMotivo.SelectedItem = null;
        }        

        #endregion

        #region Implementados

        /// <summary>
        /// Errors are only recorded through AdicionaErro against each control. Nothing here saves
        /// or returns a result.
        /// </summary>
        protected override void ValidaFormulario()
        {
            // No check returns early, so every missing field gets its own error in one pass.
            if (cmbUsuario.SelectedItem == null)
                AdicionaErro(cmbUsuario, "Selecione o usuário");

            if (cmbMotivo.SelectedItem == null)
                AdicionaErro(cmbMotivo, "Selecione o motivo do cancelamento");

            // IsNullOrEmpty accepts a note made only of spaces. The box caps input at 255
            // characters.
            if (string.IsNullOrEmpty(txtObservacao.Text))
                AdicionaErro(txtObservacao, "Detalhe o cancelamento");
        }

        protected override void Inserir()
        {
            
                ExecutaMetodo("Cancelando GLP", () =>
                {
                    var usuario = (Usuario)cmbUsuario.SelectedItem;
                    // SelectedValue returns the Key member set by ValueMember, so this cast holds
                    // only while the keys from MotivosCancelamento are MotivoCancelamento values.
                    var motivo = (MotivoCancelamento)cmbMotivo.SelectedValue;
                    // The four flags are positional bools in the order CIV, CIPP, Selo, Placa, so
                    // swapping two compiles silently and cancels the wrong items.
                    InspecaoGLPFracionado.Desativar(_codigo, usuario, motivo, txtObservacao.Text, chkCancelarCIV.Checked, chkCancelarCIPP.Checked, chkCancelarSelo.Checked, chkCancelarPlaca.Checked);
                });
        }

        #endregion

        #endregion

        /// <summary>
        /// base.Dispose runs after the local container whether or not components was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds this form's controls to pnlTudo2 inside the inherited tabCadastro and resizes the
        /// inherited panels. The whole block sits between SuspendLayout and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTudo2 = new System.Windows.Forms.Panel();
            this.chkCancelarPlaca = new System.Windows.Forms.CheckBox();
            this.chkCancelarSelo = new System.Windows.Forms.CheckBox();
            this.chkCancelarCIPP = new System.Windows.Forms.CheckBox();
            this.chkCancelarCIV = new System.Windows.Forms.CheckBox();
            this.cmbUsuario = new System.Windows.Forms.ComboBox();
            this.lblNumeroGLP = new System.Windows.Forms.Label();
            this.lblNumero = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.cmbMotivo = new System.Windows.Forms.ComboBox();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.tabCadastro.SuspendLayout();
            this.pnlControles.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.pnlTudo2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.pnlTudo2);
            this.tabCadastro.Size = new System.Drawing.Size(520, 248);
            this.tabCadastro.Text = "Cancelar";
            // 
            // btnSalvar
            // 
            this.btnSalvar.FlatAppearance.BorderSize = 0;
            this.btnSalvar.Location = new System.Drawing.Point(429, 6);
            this.toolTip2.SetToolTip(this.btnSalvar, "Salvar dados do registro.");
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(528, 50);
            this.lblTitulo.Text = "Cancelar GLP";
            // 
            // pnlControles
            // 
            this.pnlControles.Size = new System.Drawing.Size(528, 274);
            // 
            // pnlRodape
            // 
            this.pnlRodape.Location = new System.Drawing.Point(0, 324);
            this.pnlRodape.Size = new System.Drawing.Size(528, 33);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(528, 274);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Size = new System.Drawing.Size(528, 50);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(528, 357);
            // 
            // pnlTudo2
            // 
            this.pnlTudo2.Controls.Add(this.chkCancelarPlaca);
            this.pnlTudo2.Controls.Add(this.chkCancelarSelo);
            this.pnlTudo2.Controls.Add(this.chkCancelarCIPP);
            this.pnlTudo2.Controls.Add(this.chkCancelarCIV);
            this.pnlTudo2.Controls.Add(this.cmbUsuario);
            this.pnlTudo2.Controls.Add(this.lblNumeroGLP);
            this.pnlTudo2.Controls.Add(this.lblNumero);
            this.pnlTudo2.Controls.Add(this.txtObservacao);
            this.pnlTudo2.Controls.Add(this.cmbMotivo);
            this.pnlTudo2.Controls.Add(this.lblObrigatorio);
            this.pnlTudo2.Controls.Add(this.lblObservacao);
            this.pnlTudo2.Controls.Add(this.lblMotivo);
            this.pnlTudo2.Controls.Add(this.lblData);
            this.pnlTudo2.Location = new System.Drawing.Point(3, 3);
            this.pnlTudo2.Name = "pnlTudo2";
            this.pnlTudo2.Size = new System.Drawing.Size(514, 242);
            this.pnlTudo2.TabIndex = 0;
            // 
            // chkCancelarPlaca
            // 
            this.chkCancelarPlaca.AutoSize = true;
            this.chkCancelarPlaca.Location = new System.Drawing.Point(257, 83);
            this.chkCancelarPlaca.Name = "chkCancelarPlaca";
            this.chkCancelarPlaca.Size = new System.Drawing.Size(99, 17);
            this.chkCancelarPlaca.TabIndex = 14;
            this.chkCancelarPlaca.Text = "Cancelar Placa";
            this.chkCancelarPlaca.UseVisualStyleBackColor = true;
            // 
            // chkCancelarSelo
            // 
            this.chkCancelarSelo.AutoSize = true;
            this.chkCancelarSelo.Location = new System.Drawing.Point(257, 60);
            this.chkCancelarSelo.Name = "chkCancelarSelo";
            this.chkCancelarSelo.Size = new System.Drawing.Size(95, 17);
            this.chkCancelarSelo.TabIndex = 13;
            this.chkCancelarSelo.Text = "Cancelar Selo";
            this.chkCancelarSelo.UseVisualStyleBackColor = true;
            // 
            // chkCancelarCIPP
            // 
            this.chkCancelarCIPP.AutoSize = true;
            this.chkCancelarCIPP.Location = new System.Drawing.Point(118, 83);
            this.chkCancelarCIPP.Name = "chkCancelarCIPP";
            this.chkCancelarCIPP.Size = new System.Drawing.Size(95, 17);
            this.chkCancelarCIPP.TabIndex = 12;
            this.chkCancelarCIPP.Text = "Cancelar CIPP";
            this.chkCancelarCIPP.UseVisualStyleBackColor = true;
            // 
            // chkCancelarCIV
            // 
            this.chkCancelarCIV.AutoSize = true;
            this.chkCancelarCIV.Location = new System.Drawing.Point(118, 60);
            this.chkCancelarCIV.Name = "chkCancelarCIV";
            this.chkCancelarCIV.Size = new System.Drawing.Size(90, 17);
            this.chkCancelarCIV.TabIndex = 11;
            this.chkCancelarCIV.Text = "Cancelar CIV";
            this.chkCancelarCIV.UseVisualStyleBackColor = true;
            // 
            // cmbUsuario
            // 
            this.cmbUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsuario.FormattingEnabled = true;
            this.cmbUsuario.Location = new System.Drawing.Point(118, 105);
            this.cmbUsuario.Name = "cmbUsuario";
            this.cmbUsuario.Size = new System.Drawing.Size(234, 21);
            this.cmbUsuario.TabIndex = 6;
            this.toolTip2.SetToolTip(this.cmbUsuario, "Motivo pelo qual o certificado está sendo cancelado.");
            // 
            // lblNumeroGLP
            // 
            this.lblNumeroGLP.AutoSize = true;
            this.lblNumeroGLP.Location = new System.Drawing.Point(118, 42);
            this.lblNumeroGLP.Name = "lblNumeroGLP";
            this.lblNumeroGLP.Size = new System.Drawing.Size(40, 13);
            this.lblNumeroGLP.TabIndex = 2;
            this.lblNumeroGLP.Text = "           ";
            this.toolTip2.SetToolTip(this.lblNumeroGLP, "Número da inspeção.");
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(36, 42);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(73, 13);
            this.lblNumero.TabIndex = 1;
            this.lblNumero.Text = "Número GLP:";
            // 
            // txtObservacao
            // 
            this.txtObservacao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtObservacao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtObservacao.Location = new System.Drawing.Point(118, 168);
            this.txtObservacao.MaxLength = 255;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(368, 67);
            this.txtObservacao.TabIndex = 10;
            this.toolTip2.SetToolTip(this.txtObservacao, "Registros de outros dados relevantes sobre o cancelamento.");
            // 
            // cmbMotivo
            // 
            this.cmbMotivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotivo.FormattingEnabled = true;
            this.cmbMotivo.Location = new System.Drawing.Point(118, 137);
            this.cmbMotivo.Name = "cmbMotivo";
            this.cmbMotivo.Size = new System.Drawing.Size(234, 21);
            this.cmbMotivo.TabIndex = 8;
            this.toolTip2.SetToolTip(this.cmbMotivo, "Motivo pelo qual o certificado está sendo cancelado.");
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(118, 9);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Size = new System.Drawing.Size(223, 13);
            this.lblObrigatorio.TabIndex = 0;
            this.lblObrigatorio.Text = "* Campos com preenchimento obrigatório";
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(34, 168);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(78, 13);
            this.lblObservacao.TabIndex = 9;
            this.lblObservacao.Text = "* Observação:";
            // 
            // lblMotivo
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(58, 141);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(54, 13);
            this.lblMotivo.TabIndex = 7;
            this.lblMotivo.Text = "* Motivo:";
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(54, 109);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(58, 13);
            this.lblData.TabIndex = 5;
            this.lblData.Text = "* Usuário:";
            // 
            // FormCancelarGLP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 472);
            this.Name = "FormCancelarGLP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cancelar GLP";
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.tabCadastro.ResumeLayout(false);
            this.pnlControles.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.pnlTudo2.ResumeLayout(false);
            this.pnlTudo2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
