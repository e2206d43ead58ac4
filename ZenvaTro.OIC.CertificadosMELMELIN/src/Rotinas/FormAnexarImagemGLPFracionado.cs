/*
 * Lets the user pick a JPEG of a GLP fractional inspection certificate, previews it, and on save
 * attaches it to the inspection. The attach button runs AnexarSelo, which loads and resizes the
 * chosen file into _seloImagem and the preview box. The save button runs Capturar: it checks
 * ValidaFormulario, builds the photo record with a type chosen from the seal kind given to the
 * constructor, and passes it to two static InspecaoGLPFracionado calls. Saving is blocked until an
 * image has been attached.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.CertificadosMELMELIN.Properties;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public class FormAnexarImagemGLPFracionado : ZenvaTro.OIC.Controles.Formularios.FormConfiguracao
    {
        public Int32 CodInspecaoMovel = 0;

        /// <summary>
        /// Target width, height and resolution passed to Imagem.Redimensionar for every attached
        /// image.
        /// </summary>
        private const int Largura = 640;
        private const int Altura = 480;
        private const int Resolucao = 150;

        /// <summary>
        /// Holds the resized image from the last file pick; it stays null until a file is chosen,
        /// and a cancelled pick sets it back to null, which blocks saving.
        /// </summary>
        Image _seloImagem;
        string _tipoSelo;
        InspecaoGLPFracionado _inspecao;

        /// <summary>
        /// tipoSelo is compared exactly with "CIPP" when saving; any other value, null included, is
        /// treated as the other seal kind.
        /// </summary>
        public FormAnexarImagemGLPFracionado(InspecaoGLPFracionado inspecao, string tipoSelo)
        {
            InitializeComponent();
            _inspecao = inspecao;
            _tipoSelo = tipoSelo;
        }

        private void FormAnexarImagemGLPFracionado_Load(object sender, EventArgs e)
        {
            Inicializa();
        }

        #region Métodos Auxiliares

        private void Inicializa()
        {
            BindingControles();
            this.Icon = Tema.Instancia.Icone;
            this.btnSalvar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
        }

        private void BindingControles(){}

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Capturar();
        }

        /// <summary>
        /// The only requirement is an attached image; when it is missing, picSelo gets an error
        /// mark through errorProvider1 and a single general alert is shown.
        /// </summary>
        protected bool ValidaFormulario()
        {
            var retorno = true;

            if (_seloImagem == null)
            {
                retorno = false;
                errorProvider1.SetError(this.picSelo, "Anexe a foto do certificado.");
            }

            if (!retorno)
            {
                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
            }

            return retorno;
        }

        private void Capturar()
        {
            if (ValidaFormulario())
            {
                var cntlFotoCertificado = new CertificadoFotos();
                var foto = new InspecaoFoto();
                foto = cntlFotoCertificado.NovaFoto(_seloImagem);
                bool usaCIPP, usaCIV;

                // The comparison is case-sensitive, and exactly one of the two flags ends up true:
                // "CIPP" sets UsaCIPP and any other value sets UsaCIV.
                if (_tipoSelo == "CIPP")
                {
                    usaCIPP = true;
                    usaCIV = false;
                }
                else
                {
                    usaCIPP = false;
                    usaCIV = true;
                }
                
                // The same test picks the photo type code: "CIPP" gives 81 and any other seal type
                // gives 53.
                var tipoFoto = _tipoSelo == "CIPP" ? 81 : 53;
                foto.TipoFoto = new TipoFotoInspecao { Codigo = tipoFoto, UsaCIPP=usaCIPP, UsaCIV=usaCIV, Nome="" };
                foto.Codigo = 0;
                // The image is attached first and the attachment flag set second, both keyed by
                // the inspection code; if either call throws, the form stays open and no OK result
                // is set.
                InspecaoGLPFracionado.AnexarImagemSeloLaudoGLP(_inspecao.Codigo, foto);
                InspecaoGLPFracionado.AlterarFlagAnexoImagemCertificado(_inspecao.Codigo);
                this.Close();
                base.DialogResult = DialogResult.OK;
            }
        }

        #region Anexar selo

        private void btnAnexarSelo_Click(object sender, EventArgs e)
        {
            AnexarSelo();
        }

        /// <summary>
        /// A cancelled or failed pick returns null, which also clears the preview and drops any
        /// image attached earlier.
        /// </summary>
        private void AnexarSelo()
        {
            _seloImagem = AnexarImagem();

            picSelo.Image = _seloImagem;
        }

        #endregion Anexar selo

        #region Imagem

        private Image AnexarImagem()
        {
            // Seleciona o arquivo 
            openFileDialog1.Filter = "(Jpeg Files)| *.jpg; *.jpeg";
            openFileDialog1.Title = "Selecione um arquivo JPG para a imagem";

            // Returns null when the dialog is cancelled or the chosen path does not exist.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (System.IO.File.Exists(openFileDialog1.FileName))
                {
                    // Any failure while loading or resizing is rethrown as a NegocioException
                    // carrying a message for the user, so the original error is not shown.
                    try
                    {
                        var orig = System.Drawing.Image.FromFile(openFileDialog1.FileName);
                        return Imagem.Redimensionar(orig, Largura, Altura, Resolucao, 0);
                    }
                    catch
                    {
                        throw new NegocioException("Não foi possível carregar a imagem. Tente outro arquivo.");
                    }
                }
            }

            return null;
        }

        #endregion Imagem

        #endregion

        #region Windows Form Designer generated code

        private System.Windows.Forms.TabPage tabFotos;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox picSelo;
        private System.Windows.Forms.Button btnAnexarSelo;
        private System.Windows.Forms.Label lblTraseira;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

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
            // Designer components are released only on explicit disposal, before the base form
            // does its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Form Designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabFotos = new System.Windows.Forms.TabPage();
            this.lblTraseira = new System.Windows.Forms.Label();
            this.picSelo = new System.Windows.Forms.PictureBox();
            this.btnAnexarSelo = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pnlControles.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tabFotos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(629, 50);
            this.lblTitulo.Text = "GLP Fracionado - Anexar Imagem Certificado";
            // 
            // pnlControles
            // 
            this.pnlControles.Size = new System.Drawing.Size(629, 325);
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.label33);
            this.pnlRodape.Controls.Add(this.btnSalvar);
            this.pnlRodape.Location = new System.Drawing.Point(0, 375);
            this.pnlRodape.Size = new System.Drawing.Size(629, 33);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabFotos);
            this.tabControl1.Size = new System.Drawing.Size(629, 325);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Size = new System.Drawing.Size(629, 50);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(629, 408);
            // 
            // tabFotos
            // 
            this.tabFotos.Controls.Add(this.lblTraseira);
            this.tabFotos.Controls.Add(this.picSelo);
            this.tabFotos.Controls.Add(this.btnAnexarSelo);
            this.tabFotos.Location = new System.Drawing.Point(4, 22);
            this.tabFotos.Name = "tabFotos";
            this.tabFotos.Size = new System.Drawing.Size(621, 299);
            this.tabFotos.TabIndex = 0;
            this.tabFotos.Text = "Fotos";
            this.tabFotos.UseVisualStyleBackColor = true;
            // 
            // lblTraseira
            // 
            this.lblTraseira.AutoSize = true;
            this.lblTraseira.Location = new System.Drawing.Point(258, 21);
            this.lblTraseira.Name = "lblTraseira";
            this.lblTraseira.Size = new System.Drawing.Size(71, 13);
            this.lblTraseira.TabIndex = 35;
            this.lblTraseira.Text = "* Certificado";
            // 
            // picSelo
            // 
            this.picSelo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSelo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.errorProvider1.SetIconAlignment(this.picSelo, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.picSelo.Location = new System.Drawing.Point(183, 47);
            this.picSelo.Name = "picSelo";
            this.picSelo.Size = new System.Drawing.Size(215, 178);
            this.picSelo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSelo.TabIndex = 34;
            this.picSelo.TabStop = false;
            // 
            // btnAnexarSelo
            // 
            this.btnAnexarSelo.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.btnAnexar;
            this.btnAnexarSelo.FlatAppearance.BorderSize = 0;
            this.btnAnexarSelo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnexarSelo.Location = new System.Drawing.Point(255, 232);
            this.btnAnexarSelo.Name = "btnAnexarSelo";
            this.btnAnexarSelo.Size = new System.Drawing.Size(70, 22);
            this.btnAnexarSelo.TabIndex = 33;
            this.btnAnexarSelo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnexarSelo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAnexarSelo.UseVisualStyleBackColor = true;
            this.btnAnexarSelo.Click += new System.EventHandler(this.btnAnexarSelo_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackColor = System.Drawing.Color.DimGray;
            this.btnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = System.Drawing.Color.White;
            this.btnSalvar.Location = new System.Drawing.Point(470, 2);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(156, 28);
            this.btnSalvar.TabIndex = 2;
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(15, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(154, 13);
            this.label33.TabIndex = 3;
            this.label33.Text = "* Preenchimento obrigatório";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FormAnexarImagemGLPFracionado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 523);
            this.Name = "FormAnexarImagemGLPFracionado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GLP Fracionado - Anexar Imagens";
            this.Load += new System.EventHandler(this.FormAnexarImagemGLPFracionado_Load);
            this.pnlControles.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabFotos.ResumeLayout(false);
            this.tabFotos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code
    }
}
