/*
 * Edits an issued CIPP: the constructor copies the inspection's values into the fields, and the
 * base form drives the save through the overridden ValidaFormulario and Inserir. Inserir writes
 * the edited values back onto the same InspecaoCIPP instance and passes Grava a new InspecaoEdicao
 * carrying the correction and addition flags, the detail and the edit note. Every save therefore
 * produces a new edit record alongside the corrected data.
 */
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    /// <summary>
    /// Edição de um CIPP emitido: corrige os dados do proprietário, do veículo e a observação, e
    /// registra a edição (correção e/ou acréscimo) que o suplemento do certificado traz.
    /// </summary>
    public class FormCadastrarCIPP : FormCadastro
    {
        private readonly InspecaoCIPP _inspecao;
        private Panel pnlTudo2;
        private Label lblNumero;
        private Label lblNumeroInspecao;
        private Label lblProprietario;
        private TextBox txtProprietario;
        private Label lblCliente;
        private TextBox txtCliente;
        private Label lblPlaca;
        private MaskedTextBox mskPlaca;
        private Label lblChassi;
        private MaskedTextBox mskChassi;
        private Label lblRenavam;
        private TextBox txtRenavam;
        private Label lblFrota;
        private TextBox txtFrota;
        private Label lblObservacao;
        private TextBox txtObservacao;
        private CheckBox chkCorrecao;
        private CheckBox chkAcrescimo;
        private Label lblDetalhamento;
        private TextBox txtDetalhamento;
        private Label lblObservacaoEdicao;
        private TextBox txtObservacaoEdicao;
        private System.ComponentModel.IContainer components = null;

        public FormCadastrarCIPP(InspecaoCIPP inspecao)
        {
            InitializeComponent();

            _inspecao = inspecao;
            // For example, CIPP 123 with RNC 45 shows "CIPP 123 / RNC 45".
            lblNumeroInspecao.Text = string.Format("CIPP {0} / RNC {1}", inspecao.NumeroCIPP, inspecao.NumeroRNC);
            txtProprietario.Text = inspecao.Proprietario;
            txtCliente.Text = inspecao.NomeCliente;
            mskPlaca.Text = inspecao.Placa;
            mskChassi.Text = inspecao.Chassi;
            txtRenavam.Text = inspecao.RENAVAM;
            txtFrota.Text = inspecao.NumeroFrota;
            txtObservacao.Text = inspecao.Observacao;
            // Set after the fields are filled, so the save takes the insertion path and shows
            // MensagemInsercao.
            Novo = true;
        }

        protected override string MensagemInsercao
        {
            get { return "CIPP alterado com sucesso!"; }
        }

        protected override void ValidaFormulario()
        {
            if (string.IsNullOrWhiteSpace(txtProprietario.Text))
                AdicionaErro(txtProprietario, "Informe o proprietário");

            // The plate is optional, but anything typed must pass NumeroPlaca.Validar.
            if (!string.IsNullOrEmpty(mskPlaca.Text) && !NumeroPlaca.Validar(mskPlaca.Text))
                AdicionaErro(mskPlaca, "Informe uma placa válida");

            // A consulta mostra o chassi de todo CIPP: ele não pode ficar vazio.
            if (!NumeroChassi.Validar(mskChassi.Text))
                AdicionaErro(mskChassi, "Informe um chassi válido");

            // At least one of the two must be ticked; both together are accepted.
            if (!chkCorrecao.Checked && !chkAcrescimo.Checked)
                AdicionaErro(chkAcrescimo, "Marque se a edição é correção e/ou acréscimo");

            if (string.IsNullOrWhiteSpace(txtDetalhamento.Text))
                AdicionaErro(txtDetalhamento, "Detalhe a edição");
        }

        protected override void Inserir()
        {
            _inspecao.Proprietario = txtProprietario.Text;
            _inspecao.NomeCliente = txtCliente.Text;
            // An empty plate is stored as null, not as empty text.
            _inspecao.Placa = string.IsNullOrEmpty(mskPlaca.Text) ? null : mskPlaca.Text;
            _inspecao.Chassi = mskChassi.Text;
            _inspecao.RENAVAM = txtRenavam.Text;
            _inspecao.NumeroFrota = txtFrota.Text;
            _inspecao.Observacao = txtObservacao.Text;
            // Built fresh on each save from the two check boxes and the two edit fields.
            var edicao = new InspecaoEdicao
            {
                Correcao = chkCorrecao.Checked,
                Acrescimo = chkAcrescimo.Checked,
                Detalhamento = txtDetalhamento.Text,
                Observacao = txtObservacaoEdicao.Text
            };
            ExecutaMetodo("Gravando CIPP", () => _inspecao.Grava(edicao));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTudo2 = new System.Windows.Forms.Panel();
            this.lblNumero = new System.Windows.Forms.Label();
            this.lblNumeroInspecao = new System.Windows.Forms.Label();
            this.lblProprietario = new System.Windows.Forms.Label();
            this.txtProprietario = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.lblPlaca = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.lblChassi = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.lblRenavam = new System.Windows.Forms.Label();
            this.txtRenavam = new System.Windows.Forms.TextBox();
            this.lblFrota = new System.Windows.Forms.Label();
            this.txtFrota = new System.Windows.Forms.TextBox();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.chkCorrecao = new System.Windows.Forms.CheckBox();
            this.chkAcrescimo = new System.Windows.Forms.CheckBox();
            this.lblDetalhamento = new System.Windows.Forms.Label();
            this.txtDetalhamento = new System.Windows.Forms.TextBox();
            this.lblObservacaoEdicao = new System.Windows.Forms.Label();
            this.txtObservacaoEdicao = new System.Windows.Forms.TextBox();
            this.tabCadastro.SuspendLayout();
            this.pnlTudo2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.pnlTudo2);
            this.tabCadastro.Size = new System.Drawing.Size(592, 336);
            this.tabCadastro.Text = "Editar";
            // 
            // pnlControles, tabControl1, pnlRodape, pnlConteudo
            // 
            this.pnlControles.Size = new System.Drawing.Size(600, 362);
            this.tabControl1.Size = new System.Drawing.Size(600, 362);
            this.pnlRodape.Location = new System.Drawing.Point(0, 412);
            this.pnlRodape.Size = new System.Drawing.Size(600, 33);
            this.pnlConteudo.Size = new System.Drawing.Size(600, 445);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Text = "Editar CIPP";
            // 
            // pnlTudo2
            // 
            this.pnlTudo2.Controls.AddRange(new Control[] { this.lblNumero, this.lblNumeroInspecao, this.lblProprietario, this.txtProprietario,
                this.lblCliente, this.txtCliente, this.lblPlaca, this.mskPlaca, this.lblChassi, this.mskChassi, this.lblRenavam, this.txtRenavam,
                this.lblFrota, this.txtFrota, this.lblObservacao, this.txtObservacao, this.chkCorrecao, this.chkAcrescimo,
                this.lblDetalhamento, this.txtDetalhamento, this.lblObservacaoEdicao, this.txtObservacaoEdicao });
            this.pnlTudo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTudo2.Name = "pnlTudo2";
            // 
            // rótulos e campos, um por linha
            // 
            Posiciona(this.lblNumero, "Número:", this.lblNumeroInspecao, 12);
            Posiciona(this.lblProprietario, "* Proprietário:", this.txtProprietario, 40);
            Posiciona(this.lblCliente, "Cliente:", this.txtCliente, 68);
            Posiciona(this.lblPlaca, "Placa:", this.mskPlaca, 96);
            this.mskPlaca.Mask = ">AAAAAAA";
            Posiciona(this.lblChassi, "* Chassi:", this.mskChassi, 124);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAA";
            this.mskChassi.AsciiOnly = true;
            Posiciona(this.lblRenavam, "RENAVAM:", this.txtRenavam, 152);
            Posiciona(this.lblFrota, "Número de Frota:", this.txtFrota, 180);
            Posiciona(this.lblObservacao, "Observação:", this.txtObservacao, 208);
            this.chkCorrecao.Text = "Correção";
            this.chkCorrecao.Name = "chkCorrecao";
            this.chkCorrecao.Location = new System.Drawing.Point(130, 236);
            this.chkCorrecao.AutoSize = true;
            this.chkAcrescimo.Text = "Acréscimo";
            this.chkAcrescimo.Name = "chkAcrescimo";
            this.chkAcrescimo.Location = new System.Drawing.Point(230, 236);
            this.chkAcrescimo.AutoSize = true;
            Posiciona(this.lblDetalhamento, "* Detalhamento:", this.txtDetalhamento, 264);
            Posiciona(this.lblObservacaoEdicao, "Obs. da edição:", this.txtObservacaoEdicao, 292);
            // 
            // FormCadastrarCIPP
            // 
            this.ClientSize = new System.Drawing.Size(640, 560);
            this.Name = "FormCadastrarCIPP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Editar CIPP";
            this.tabCadastro.ResumeLayout(false);
            this.pnlTudo2.ResumeLayout(false);
            this.pnlTudo2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Lays out one row: the label at x 20, three pixels below the field so the text lines up,
        /// and the field at x 130, 360 by 22; y 96, for instance, puts the label at (20, 99) and
        /// the field at (130, 96), and rows sit 28 pixels apart, with the check boxes at 236
        /// between Observação and Detalhamento.
        /// </summary>
        private static void Posiciona(Label rotulo, string texto, Control campo, int y)
        {
            rotulo.Text = texto;
            rotulo.AutoSize = true;
            rotulo.Location = new System.Drawing.Point(20, y + 3);
            campo.Location = new System.Drawing.Point(130, y);
            campo.Size = new System.Drawing.Size(360, 22);
        }
    }
}
