/*
 * A Windows Forms screen that creates or edits a GNV seal declaration and writes it out as a PDF.
 * The constructor that is used sets the mode: with no argument the record stays null and saving
 * inserts a new one, and with a code the record is loaded and its values are copied into the
 * controls. The search button can fill the driver and vehicle fields from a certificate fetched
 * through WSEnvioUGC, but only if that certificate has one of the listed GNV scopes. Saving goes
 * through ExecutaMetodo and either inserts or updates the record. It then renders the report with
 * the Orgao.Instancia data, asks for a folder and writes the PDF bytes there. ValidaFormulario
 * adds an error through AdicionaErro for each required field that is empty.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public class FormCadastrarDeclaracaoSeloGNV : FormCadastro
    {
        private bool _formularioComErro = false;
        /// <summary>
        /// Null in insert mode, or the loaded record in edit mode. In edit mode the save handler
        /// overwrites its properties with the form values and reuses the same instance for
        /// Atualizar and for the report.
        /// </summary>
        private DeclaracaoSeloGNV _declaracao;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Opens in insert mode. The null record is what the save handler checks to choose between
        /// inserting and updating.
        /// </summary>
        public FormCadastrarDeclaracaoSeloGNV()
        {
            InitializeComponent();
            _declaracao = null;
        }

        /// <summary>
        /// Opens in edit mode: the declaration is loaded by its code and its values are copied into
        /// the controls.
        /// </summary>
        public FormCadastrarDeclaracaoSeloGNV(int codigo)
        {
            // This has to run first, because it creates the controls that the following lines
            // write into.
            InitializeComponent();
            _declaracao = new DeclaracaoSeloGNV();
            // Carregar fills the new instance before any of its properties are read into the
            // controls below.
            _declaracao.Carregar(codigo);
            this.txtCodigoInspecao.Text = this._declaracao.NumeroInspecao;
            this.txtCondutor.Text = this._declaracao.NomeCondutor;
            this.txtCPF.Text = this._declaracao.CPFCondutor;
            this.dataInspecao.Value = this._declaracao.Data;
            this.mskPlaca.Text = this._declaracao.Placa;
            this.mskChassi.Text = this._declaracao.Chassi;
            this.txtMarcaModelo.Text = this._declaracao.MarcaModelo;
            this.txtMotivo.Text = this._declaracao.Motivo;

            // Kept read-only when editing because the save path never copies this box back into
            // the record, so the stored inspection number and the PDF file name stay the ones that
            // were loaded.
            this.txtCodigoInspecao.Enabled = false;

            // This replaces the insert-mode title that InitializeComponent set, so the header
            // shows which mode is open.
            this.lblTitulo.Text = "Editar Declaração de Selo GNV";
        }

        private void btnPesquisarInspecao_Click(object sender, EventArgs e)
        {
            // This guard runs before the service call. Text made only of spaces passes and is sent
            // to the service as it is.
            if (string.IsNullOrEmpty(this.txtCodigoInspecao.Text))
            {
                Dialogo.MostraAlerta("O Campo Código Inspeção é obrigátorio");
                return;
            }

            this.ExecutaMetodo("Buscando as informações do Certificado", () =>
            {
                // The raw box text is passed as the certificate code, without any parsing or
                // trimming.
                var inspecao = WSEnvioUGC.ObterCSVNovo(this.txtCodigoInspecao.Text);

                // A null result means no certificate was found, so the fields are left untouched.
                if (inspecao == null)
                {
                    Dialogo.MostraAlerta("Não encontramos um certificado para o código informado");
                    return;
                }

                //Verifica se é GNV
                var escoposGNVs = new[] { 1007, 1079, 2002 };
                // The certificate qualifies when at least one of its scopes has one of these
                // codes, and any other scopes on it are ignored.
                if (inspecao.Escopos.Where(w => escoposGNVs.Contains(w.Codigo)).Any())
                {
                    // These overwrite whatever the user already typed. Motivo is not filled here
                    // and must be entered by hand.
                    this.txtCondutor.Text = inspecao.NomeCondutor;
                    this.txtCPF.Text = inspecao.CPF;
                    this.dataInspecao.Value = inspecao.DataEmissao;
                    // The plate mask converts letters to uppercase, so a lowercase plate from the
                    // service shows in capitals.
                    this.mskPlaca.Text = inspecao.NumeroPlaca.Valor;
                    this.mskChassi.Text = inspecao.NumeroChassi.Valor;
                    // Only the brand name from the vehicle is placed in the brand/model box.
                    this.txtMarcaModelo.Text = inspecao.VeiculoAtual.Marca.Nome;
                }
                else
                {
                    Dialogo.MostraAlerta("O certificado selecionado não contem um escopo GNV! não foi possível carregar os dados.");
                }
            });
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            this.ExecutaMetodo("Salvando Declaração de Selo GNV", () =>
            {
                if (_temErroFormulario)
                    return;

                // A null record means the form was opened for a new declaration. The other
                // constructor always sets it.
                if (this._declaracao == null)
                {
                    // The new record gets the values as separate arguments, together with the
                    // portal user code taken from Programa.Instancia.
                    DeclaracaoSeloGNV.Inserir(this.txtCondutor.Text, this.txtCPF.Text, this.mskPlaca.Text, this.mskChassi.Text, this.txtMarcaModelo.Text, this.txtCodigoInspecao.Text, this.dataInspecao.Value, this.txtMotivo.Text, Programa.Instancia.CodigoUsuarioPortal);

                    // Built from the same form values passed to Inserir so the PDF matches what
                    // was inserted.
                    var declaracao = new DeclaracaoSeloGNV()
                    {
                        NomeCondutor = this.txtCondutor.Text,
                        CPFCondutor = this.txtCPF.Text,
                        Placa = this.mskPlaca.Text,
                        Chassi = this.mskChassi.Text,
                        MarcaModelo = this.txtMarcaModelo.Text,
                        NumeroInspecao = this.txtCodigoInspecao.Text,
                        Data = this.dataInspecao.Value,
                        Motivo = this.txtMotivo.Text
                    };

                    var relatorio = new RelatorioDeclaracaoSeloGNV();
                    // GeraDados gets the declaration plus the agency's trade name, CNPJ, email and
                    // municipality name, and returns the bytes that are written below as the PDF.
                    var bytes = relatorio.GeraDados(declaracao, Orgao.Instancia.NomeFantasia, Orgao.Instancia.CNPJ, Orgao.Instancia.Email, Orgao.Instancia.Municipio.Nome);

                    // The record is already stored at this point, before the folder is chosen or
                    // the PDF is written.
                    string caminho = this.ObterCaminhoSalvarCertificado("Escolha a pasta para salvar a declaração de selo GNV.");

                    // For inspection 123 this writes "<folder>\Declaracao_123.pdf", and
                    // WriteAllBytes replaces a file that already has that name.
                    System.IO.File.WriteAllBytes(caminho + "\\" + "Declaracao_" + declaracao.NumeroInspecao + ".pdf", bytes);

                    Dialogo.MostraAlerta("Declaração salva com sucesso");
                }
                else
                {
                    // The edited values are copied into the loaded record first, so Atualizar and
                    // the PDF both see them.
                    _declaracao.NomeCondutor = this.txtCondutor.Text;
                    _declaracao.CPFCondutor = this.txtCPF.Text;
                    _declaracao.Data = this.dataInspecao.Value;
                    _declaracao.Placa = this.mskPlaca.Text;
                    _declaracao.Chassi = this.mskChassi.Text;
                    _declaracao.Motivo = this.txtMotivo.Text;
                    _declaracao.MarcaModelo = this.txtMarcaModelo.Text;

                    // The update is stored before the report is built or a folder is chosen, so it
                    // stays saved even if writing the PDF is cancelled or fails.
                    DeclaracaoSeloGNV.Atualizar(_declaracao);

                    var relatorio = new RelatorioDeclaracaoSeloGNV();
                    // The report is built from the updated instance, so the PDF shows the edited
                    // values.
                    var bytes = relatorio.GeraDados(_declaracao, Orgao.Instancia.NomeFantasia, Orgao.Instancia.CNPJ, Orgao.Instancia.Email, Orgao.Instancia.Municipio.Nome);

                    string caminho = this.ObterCaminhoSalvarCertificado("Escolha a pasta para salvar a declaração de selo GNV.");

                    // NumeroInspecao is still the loaded value, because the disabled inspection
                    // box is never copied back. An edited declaration therefore rewrites the same
                    // Declaracao_<number>.pdf name.
                    System.IO.File.WriteAllBytes(caminho + "\\" + "Declaracao_" + _declaracao.NumeroInspecao + ".pdf", bytes);

                    Dialogo.MostraAlerta("Declaração atualizada com sucesso");
                }
            });
        }

        /// <summary>
        /// Each check only tests for empty text, so whitespace counts as filled. A partly typed
        /// plate or chassis mask also passes. The errors for the inspection code and the reason are
        /// attached to the search button and the label, not to their text boxes.
        /// </summary>
        protected override void ValidaFormulario()
        {
            // The empty inspection code is flagged on the search button next to its box.
            if (string.IsNullOrEmpty(this.txtCodigoInspecao.Text))
                this.AdicionaErro(this.btnPesquisarInspecao, "Campo obrigatório");

            if (string.IsNullOrEmpty(this.txtCondutor.Text))
                this.AdicionaErro(this.txtCondutor, "Campo obrigatório");

            if (string.IsNullOrEmpty(this.txtCPF.Text))
                this.AdicionaErro(this.txtCPF, "Campo obrigatório");

            if (string.IsNullOrEmpty(this.mskPlaca.Text))
                this.AdicionaErro(this.mskPlaca, "Campo obrigatório");

            if (string.IsNullOrEmpty(this.mskChassi.Text))
                this.AdicionaErro(this.mskChassi, "Campo obrigatório");

            if (string.IsNullOrEmpty(this.txtMarcaModelo.Text))
                this.AdicionaErro(this.txtMarcaModelo, "Campo obrigatório");

            // The reason is flagged on its label because the multiline box spans the full width of
            // the tab.
            if (string.IsNullOrEmpty(this.txtMotivo.Text))
                this.AdicionaErro(this.lblMotivo, "Campo obrigatório");
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when Dispose is called explicitly and the container
            // exists. A finalizer call, with disposing false, skips it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form still has to release its own panels, tabs and error provider, so this
            // call comes last whatever happened above.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCodigoInspecao = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCondutor = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCPF = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dataInspecao = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMarcaModelo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.btnPesquisarInspecao = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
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
            this.tabCadastro.Controls.Add(this.label9);
            this.tabCadastro.Controls.Add(this.btnPesquisarInspecao);
            this.tabCadastro.Controls.Add(this.lblMotivo);
            this.tabCadastro.Controls.Add(this.txtMotivo);
            this.tabCadastro.Controls.Add(this.groupBox1);
            this.tabCadastro.Controls.Add(this.dataInspecao);
            this.tabCadastro.Controls.Add(this.label4);
            this.tabCadastro.Controls.Add(this.txtCPF);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Controls.Add(this.txtCondutor);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.txtCodigoInspecao);
            this.tabCadastro.Size = new System.Drawing.Size(752, 256);
            // 
            // btnSalvar
            // 
            this.btnSalvar.FlatAppearance.BorderSize = 0;
            this.btnSalvar.Location = new System.Drawing.Point(658, 3);
            this.toolTip2.SetToolTip(this.btnSalvar, "Salvar dados do registro.");
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(760, 50);
            this.lblTitulo.Text = "Cadastro de Declaração de Selo GNV";
            // 
            // pnlControles
            // 
            this.pnlControles.Size = new System.Drawing.Size(760, 282);
            // 
            // pnlRodape
            // 
            this.pnlRodape.Location = new System.Drawing.Point(0, 332);
            this.pnlRodape.Size = new System.Drawing.Size(760, 33);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(760, 282);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Size = new System.Drawing.Size(760, 50);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(760, 365);
            // 
            // txtCodigoInspecao
            // 
            this.txtCodigoInspecao.Location = new System.Drawing.Point(131, 14);
            this.txtCodigoInspecao.Name = "txtCodigoInspecao";
            this.txtCodigoInspecao.Size = new System.Drawing.Size(154, 22);
            this.txtCodigoInspecao.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 100;
            this.label1.Text = "Código da Inspeção:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 200;
            this.label2.Text = "Nome Condutor:";
            // 
            // txtCondutor
            // 
            this.txtCondutor.Location = new System.Drawing.Point(131, 46);
            this.txtCondutor.Name = "txtCondutor";
            this.txtCondutor.Size = new System.Drawing.Size(236, 22);
            this.txtCondutor.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(389, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 400;
            this.label3.Text = "CPF Condutor:";
            // 
            // txtCPF
            // 
            this.txtCPF.Location = new System.Drawing.Point(477, 46);
            this.txtCPF.Name = "txtCPF";
            this.txtCPF.Size = new System.Drawing.Size(137, 22);
            this.txtCPF.TabIndex = 4;
            // 
            this.txtMotivo.MaxLength = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(372, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Data da Inspeção:";
            // 
            // dataInspecao
            // 
            this.dataInspecao.CalendarForeColor = System.Drawing.Color.DarkMagenta;
            this.dataInspecao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataInspecao.Location = new System.Drawing.Point(477, 11);
            this.dataInspecao.Name = "dataInspecao";
            this.dataInspecao.Size = new System.Drawing.Size(137, 22);
            this.dataInspecao.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mskPlaca);
            this.groupBox1.Controls.Add(this.mskChassi);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtMarcaModelo);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(9, 74);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(737, 69);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dados Veículo";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(380, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 13);
            this.label7.TabIndex = 700;
            this.label7.Text = "Marca/Modelo:";
            // 
            // txtMarcaModelo
            // 
            this.txtMarcaModelo.Location = new System.Drawing.Point(468, 28);
            this.txtMarcaModelo.Name = "txtMarcaModelo";
            this.txtMarcaModelo.Size = new System.Drawing.Size(252, 22);
            this.txtMarcaModelo.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(193, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 500;
            this.label6.Text = "Chassi:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(80, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 300;
            this.label5.Text = "Placa:";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Location = new System.Drawing.Point(9, 169);
            this.txtMotivo.MaxLength = 400;
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(737, 77);
            this.txtMotivo.TabIndex = 6;
            // 
            // lblMotivo
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(6, 146);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(46, 13);
            this.lblMotivo.TabIndex = 1100;
            this.lblMotivo.Text = "Motivo:";
            // 
            // btnPesquisarInspecao
            // 
            this.btnPesquisarInspecao.Image = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.btnZoomIcon;
            this.btnPesquisarInspecao.Location = new System.Drawing.Point(291, 12);
            this.btnPesquisarInspecao.Name = "btnPesquisarInspecao";
            this.btnPesquisarInspecao.Size = new System.Drawing.Size(26, 23);
            this.btnPesquisarInspecao.TabIndex = 1;
            this.btnPesquisarInspecao.UseVisualStyleBackColor = true;
            this.btnPesquisarInspecao.Click += new System.EventHandler(this.btnPesquisarInspecao_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(605, 279);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(141, 13);
            this.label9.TabIndex = 1101;
            this.label9.Text = "400 caracter(es) restante(s)";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(122, 28);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(48, 22);
            this.mskPlaca.TabIndex = 1;
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(242, 28);
            this.mskChassi.Mask = "AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(116, 22);
            this.mskChassi.TabIndex = 2;
            // 
            // FormCadastrarDeclaracaoSeloGNV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Name = "FormCadastrarDeclaracaoSeloGNV";
            this.Text = "Declaração Selo GNV";
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.pnlControles.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Label lblMotivo;
        private TextBox txtMotivo;
        private GroupBox groupBox1;
        private Label label7;
        private TextBox txtMarcaModelo;
        private Label label6;
        private Label label5;
        private DateTimePicker dataInspecao;
        private Label label4;
        private TextBox txtCPF;
        private Label label3;
        private TextBox txtCondutor;
        private Label label2;
        private Label label1;
        /// <summary>
        /// This box is disabled in edit mode and is left editable in insert mode, where its text
        /// becomes the stored inspection number and part of the PDF file name.
        /// </summary>
        private System.Windows.Forms.TextBox txtCodigoInspecao;
        /// <summary>
        /// Its click handler runs the certificate lookup, and ValidaFormulario attaches the
        /// missing-inspection-code error to it.
        /// </summary>
        private System.Windows.Forms.Button btnPesquisarInspecao;
        private Label label9;
        /// <summary>
        /// The mask has seven required alphanumeric positions after the uppercase marker. A partly
        /// filled value still has non-empty Text, so the validation accepts it.
        /// </summary>
        private MaskedTextBox mskPlaca;
        /// <summary>
        /// AsciiOnly limits the chassis to ASCII letters and digits. Each position in the mask is a
        /// required alphanumeric slot.
        /// </summary>
        private MaskedTextBox mskChassi;
    }
}
