/*
 * Cancels one decontamination inspection. The form shows the inspection's number, asks the
 * operator to pick a portal user and a cancellation reason, and requires a note. ValidaFormulario
 * records an error through AdicionaErro for each field left empty. Inserir then passes the stored
 * code, the chosen user, the reason key and the note to InspecaoDescontaminacao.Desativar, running
 * inside ExecutaMetodo. The constructor must build the controls before it fills the combos and
 * sets Novo.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ServicosUGC = ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    /// <summary>
    /// Dialog that cancels one decontamination inspection by deactivating it with a user, a reason
    /// and a note.
    /// </summary>
    public class FormCancelarDescontaminacao : FormCadastro
    {
        /// <summary>
        /// The inspection's code is set once in the constructor and is the only identifier Inserir
        /// sends to Desativar.
        /// </summary>
        private readonly int _codigo;

        private System.Windows.Forms.Panel pnlTudo2;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.Label lblNumeroDescontaminacao;
        private System.Windows.Forms.ComboBox cmbUsuario;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.ComboBox cmbMotivo;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.Label lblMotivo;

        private System.ComponentModel.IContainer components = null;

        public FormCancelarDescontaminacao(ServicosUGC.InspecaoDescontaminacao inspecao)
        {
            InitializeComponent();
            // Only the code is kept for the deactivation; the inspection number is just displayed.
            _codigo = inspecao.Codigo;
            lblNumeroDescontaminacao.Text = inspecao.NumeroDescontaminacao.ToString();
            // This must follow InitializeComponent, because that call creates the combo boxes
            // being bound here.
            PopularCombos();
            Novo = true;
        }

        protected override string MensagemInsercao
        {
            get { return "Descontaminação cancelado com sucesso!"; }
        }

        private void PopularCombos()
        {
            // Wrapping the reason list in a BindingSource lets its key/value items be shown by
            // Value and read back by Key.
            cmbMotivo.DataSource = new BindingSource(Enums.MotivosCancelamento(), null);
            cmbMotivo.DisplayMember = "Value";
            cmbMotivo.ValueMember = "Key";

            // The user list comes from Usuario.ListarUsuarioPortalRT and is shown by each user's
            // Nome.
            cmbUsuario.DataSource = Usuario.ListarUsuarioPortalRT();
            cmbUsuario.DisplayMember = "Nome";

            // Binding a data source selects its first item, so both selections are cleared to make
            // the operator choose explicitly, which ValidaFormulario enforces.
            cmbUsuario.SelectedItem = null;
            cmbMotivo.SelectedItem = null;
        }

        protected override void ValidaFormulario()
        {
            // Each check adds its own error and none returns early, so all empty fields are
            // reported in one pass.
            if (cmbUsuario.SelectedItem == null)
            {
                AdicionaErro(cmbUsuario, "Selecione o usuário");
            }

            if (cmbMotivo.SelectedItem == null)
            {
                AdicionaErro(cmbMotivo, "Selecione o motivo do cancelamento");
            }
 
            // A note of only spaces passes this check; the box holds at most 500 characters.
            if (string.IsNullOrEmpty(txtObservacao.Text))
            {
                AdicionaErro(txtObservacao, "Detalhe o cancelamento");
            }
        }

        protected override void Inserir()
        {
            // The caption labels the running operation, and the lambda holds the whole
            // cancellation so ExecutaMetodo wraps the reads and the Desativar call together.
            ExecutaMetodo("Cancelando descontaminação",
                () =>
                {
                    // No ValueMember is set for users, so the selected item itself is the Usuario.
                    var usuario = (Usuario)cmbUsuario.SelectedItem;
                    // ValueMember is "Key", so SelectedValue is the dictionary key, cast here to
                    // the reason enum.
                    var motivo = (MotivoCancelamento)cmbMotivo.SelectedValue;
                    // The note goes to Desativar exactly as typed, without trimming, so leading or
                    // trailing spaces are kept.
                    InspecaoDescontaminacao.Desativar(_codigo, usuario, motivo, txtObservacao.Text);
                }
                );
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only
            // base.Dispose does any work.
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
            this.pnlTudo2 = new System.Windows.Forms.Panel();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.cmbMotivo = new System.Windows.Forms.ComboBox();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.cmbUsuario = new System.Windows.Forms.ComboBox();
            this.lblNumeroDescontaminacao = new System.Windows.Forms.Label();
            this.lblNumero = new System.Windows.Forms.Label();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.tabCadastro.SuspendLayout();
            this.pnlControles.SuspendLayout();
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
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(528, 50);
            this.lblTitulo.Text = "Cancelar Descontaminação";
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
            this.pnlTudo2.Controls.Add(this.txtObservacao);
            this.pnlTudo2.Controls.Add(this.cmbMotivo);
            this.pnlTudo2.Controls.Add(this.lblObservacao);
            this.pnlTudo2.Controls.Add(this.lblMotivo);
            this.pnlTudo2.Controls.Add(this.cmbUsuario);
            this.pnlTudo2.Controls.Add(this.lblNumeroDescontaminacao);
            this.pnlTudo2.Controls.Add(this.lblNumero);
            this.pnlTudo2.Controls.Add(this.lblObrigatorio);
            this.pnlTudo2.Controls.Add(this.lblData);
            this.pnlTudo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTudo2.Location = new System.Drawing.Point(3, 3);
            this.pnlTudo2.Name = "pnlTudo2";
            this.pnlTudo2.Size = new System.Drawing.Size(514, 242);
            this.pnlTudo2.TabIndex = 0;
            // 
            // txtObservacao
            // 
            this.txtObservacao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtObservacao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtObservacao.Location = new System.Drawing.Point(115, 152);
            this.txtObservacao.MaxLength = 500;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(368, 67);
            this.txtObservacao.TabIndex = 8;
            this.toolTip2.SetToolTip(this.txtObservacao, "Registros de outros dados relevantes sobre o cancelamento.");
            // 
            // cmbMotivo
            // 
            this.cmbMotivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotivo.FormattingEnabled = true;
            this.cmbMotivo.Location = new System.Drawing.Point(115, 118);
            this.cmbMotivo.Name = "cmbMotivo";
            this.cmbMotivo.Size = new System.Drawing.Size(223, 21);
            this.cmbMotivo.TabIndex = 6;
            this.toolTip2.SetToolTip(this.cmbMotivo, "Motivo pelo qual o certificado está sendo cancelado.");
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(31, 152);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(78, 13);
            this.lblObservacao.TabIndex = 7;
            this.lblObservacao.Text = "* Observação:";
            // 
            // lblMotivo
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(55, 122);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(54, 13);
            this.lblMotivo.TabIndex = 5;
            this.lblMotivo.Text = "* Motivo:";
            // 
            // cmbUsuario
            // 
            this.cmbUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsuario.FormattingEnabled = true;
            this.cmbUsuario.Location = new System.Drawing.Point(115, 84);
            this.cmbUsuario.Name = "cmbUsuario";
            this.cmbUsuario.Size = new System.Drawing.Size(223, 21);
            this.cmbUsuario.TabIndex = 4;
            this.toolTip2.SetToolTip(this.cmbUsuario, "Motivo pelo qual o certificado está sendo cancelado.");
            // 
            // lblNumeroDescontaminacao
            // 
            this.lblNumeroDescontaminacao.AutoSize = true;
            this.lblNumeroDescontaminacao.Location = new System.Drawing.Point(115, 57);
            this.lblNumeroDescontaminacao.Name = "lblNumeroDescontaminacao";
            this.lblNumeroDescontaminacao.Size = new System.Drawing.Size(40, 13);
            this.lblNumeroDescontaminacao.TabIndex = 2;
            this.lblNumeroDescontaminacao.Text = "           ";
            this.toolTip2.SetToolTip(this.lblNumeroDescontaminacao, "Número da inspeção.");
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(58, 57);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(51, 13);
            this.lblNumero.TabIndex = 1;
            this.lblNumero.Text = "Número:";
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(115, 23);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Size = new System.Drawing.Size(223, 13);
            this.lblObrigatorio.TabIndex = 0;
            this.lblObrigatorio.Text = "* Campos com preenchimento obrigatório";
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(51, 88);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(58, 13);
            this.lblData.TabIndex = 3;
            this.lblData.Text = "* Usuário:";
            // 
            // FormCancelarDescontaminacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 472);
            this.Name = "FormCancelarDescontaminacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cancelar Descontaminação";
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.tabCadastro.ResumeLayout(false);
            this.pnlControles.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.pnlTudo2.ResumeLayout(false);
            this.pnlTudo2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
