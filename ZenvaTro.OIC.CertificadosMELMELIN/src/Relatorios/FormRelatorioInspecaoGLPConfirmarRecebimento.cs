/*
 * A Windows Forms dialog confirms receipt of four numbered ranges (CIV, CIPP, Selo and
 * PlacaInspecao) for one order. The constructor keeps the order number and prefills eight start
 * and end boxes from an InspecaoGLPFracionado. The Confirmar button's handler first checks that
 * every box holds an integer. It then calls ConfirmarRecebimentoNumeracaoGLP once for each type
 * whose start and end are both positive, using a separate InspecaoGLPFracionado kept in a field.
 * When no call throws, it shows a success message and closes the form.
 */
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Controles.Formularios;
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using ZenvaTro.OIC.Controles.Dialogos;

using System.Windows.Forms;
using ZenvaTro.OIC.Controles;
namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    /// <summary>
    /// Confirms receipt of the numbered ranges of one order, with one business call per certificate
    /// type.
    /// </summary>
    public class FormRelatorioInspecaoGLPConfirmarRecebimento : FormConfiguracao
    {

        private string _numeroOrdemConfeccao;
        /// <summary>
        /// Created in the constructor and used only to send the confirmation calls; it is not the
        /// object whose values fill the boxes.
        /// </summary>
        private InspecaoGLPFracionado _inspecao;
        private string _tipoCertificado;
        /// <summary>
        /// Container that owns bsTipoCertificado; Dispose releases it through this field.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TabPage tabInformarRecebido;
        private Label label1;
        private TabPage tabRecebido;
        private Label label2;
        private BindingSource bsTipoCertificado;
        /// <summary>
        /// Start and end boxes come in pairs, one pair per type. They hold plain text, which the
        /// click handler reads as int.
        /// </summary>
        private TextBox txtNumFimCIV;
        private TextBox txtNumIniCIV;
        private Button btnSolicitar;
        private Label label4;
        private Label label6;
        private TextBox txtNumFimSelo;
        private TextBox txtNumIniSelo;
        private Label label3;
        private Label label5;
        private Label label9;
        private Label label10;
        private TextBox txtNumFimPlaca;
        private TextBox txtNumIniPlaca;
        private Label label7;
        private Label label8;
        private TextBox txtNumFimCIPP;
        private TextBox txtNumIniCIPP;

        /// <summary>
        /// The four ranges arrive prefilled from numeracaoIniFim and stay editable until the user
        /// confirms.
        /// </summary>
        public FormRelatorioInspecaoGLPConfirmarRecebimento(string numeroOrdemConfeccao, InspecaoGLPFracionado numeracaoIniFim)
        {
            // The numeracaoIniFim argument is read only for the prefills below and is not stored,
            // so later edits in the boxes are the only values sent.
            _inspecao = new InspecaoGLPFracionado();
            InitializeComponent();
            this._numeroOrdemConfeccao = numeroOrdemConfeccao;

            // The text boxes exist only after InitializeComponent, so these assignments must come
            // after it.
            this.txtNumIniCIV.Text = numeracaoIniFim.NumeroInicialCiv;
            this.txtNumFimCIV.Text = numeracaoIniFim.NumeroFinalCiv;

            this.txtNumIniSelo.Text = numeracaoIniFim.NumeroInicialSelo;
            this.txtNumFimSelo.Text = numeracaoIniFim.NumeroFinalSelo;

            this.txtNumIniCIPP.Text = numeracaoIniFim.NumeroInicialCipp;
            this.txtNumFimCIPP.Text = numeracaoIniFim.NumeroFinalCipp;

            this.txtNumIniPlaca.Text = numeracaoIniFim.NumeroInicialPlacaInspecao;
            this.txtNumFimPlaca.Text = numeracaoIniFim.NumeroFinalPlacaInspecao;

            // The icon and button image come from the shared Tema.Instancia, so every form using
            // the theme shows the same ones.
            base.Icon = Tema.Instancia.Icone;
            btnSolicitar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
        }

        /// <summary>
        /// Sends CIV, CIPP, Selo and PlacaInspecao in that order. A type is sent only when both its
        /// start and its end are above zero, so a 0 in either box skips just that type. Example:
        /// CIV 100 to 150 with Selo 0 to 0 confirms CIV only.
        /// </summary>
        private void btnSolicitar_Click(object sender, EventArgs e)
        {
            // Every box must hold an integer, so all are checked before any call is made. Calls
            // already made for earlier types are not undone here.
            int numero;
            // An empty or blank box fails TryParse as well, so it stops the method before any
            // confirmation call.
            foreach (TextBox caixa in new TextBox[] { txtNumIniCIV, txtNumFimCIV, txtNumIniCIPP, txtNumFimCIPP, txtNumIniSelo, txtNumFimSelo, txtNumIniPlaca, txtNumFimPlaca })
            {
                if (!int.TryParse(caixa.Text, out numero))
                {
                    // The alert names no box, so the same message appears whichever box failed.
                    Dialogo.MostraAlerta("Os campos número inicial e final devem ser preenchidos com números inteiros!");
                    return;
                }
            }

            // The second parse uses Convert.ToInt32, which accepts the same text TryParse already
            // passed. A negative value skips its type just as 0 does: CIPP -5 to 20 sends nothing
            // for CIPP. Start and end are sent as typed, with no check on their order.
            if(Convert.ToInt32(txtNumIniCIV.Text) > 0 && Convert.ToInt32(txtNumFimCIV.Text) > 0)
                _inspecao.ConfirmarRecebimentoNumeracaoGLP(_numeroOrdemConfeccao, "CIV", Convert.ToInt32(txtNumIniCIV.Text), Convert.ToInt32(txtNumFimCIV.Text));

            if (Convert.ToInt32(txtNumIniCIPP.Text) > 0 && Convert.ToInt32(txtNumFimCIPP.Text) > 0)
                _inspecao.ConfirmarRecebimentoNumeracaoGLP(_numeroOrdemConfeccao, "CIPP", Convert.ToInt32(txtNumIniCIPP.Text), Convert.ToInt32(txtNumFimCIPP.Text));

            if (Convert.ToInt32(txtNumIniSelo.Text) > 0 && Convert.ToInt32(txtNumFimSelo.Text) > 0)
                _inspecao.ConfirmarRecebimentoNumeracaoGLP(_numeroOrdemConfeccao, "Selo", Convert.ToInt32(txtNumIniSelo.Text), Convert.ToInt32(txtNumFimSelo.Text));

            if (Convert.ToInt32(txtNumIniPlaca.Text) > 0 && Convert.ToInt32(txtNumFimPlaca.Text) > 0)
                _inspecao.ConfirmarRecebimentoNumeracaoGLP(_numeroOrdemConfeccao, "PlacaInspecao", Convert.ToInt32(txtNumIniPlaca.Text), Convert.ToInt32(txtNumFimPlaca.Text));


            // Reached only when no conversion or confirmation threw, after which the form closes.
            Dialogo.MostraInformacao("Recebido com sucesso!");
            this.Close();
            
        }

        /// <summary>
        /// Tests run in order: both boxes empty, then both at or below zero, then start above end.
        /// Only the first test that matches shows its alert, and the method returns true on every
        /// path. The second test needs both values to be non-positive, so 0 to 50 passes it. With
        /// one box empty and the other filled, the first test fails and Convert.ToInt32("") throws
        /// FormatException.
        /// </summary>
        private bool ValidarCamposCIV()
        {
            if (txtNumIniCIV.Text == "" && txtNumFimCIV.Text == "")
            {
                Dialogo.MostraAlerta("Os campos número inicial e final de CIV devem ser preeenchidos!");
            }
            else if (Convert.ToInt32(txtNumIniCIV.Text) <= 0 && Convert.ToInt32(txtNumFimCIV.Text) <= 0)
            {
                Dialogo.MostraAlerta("Os campos número inicial e final de CIV devem ser maior que zero!");
            }
            else if (Convert.ToInt32(txtNumIniCIV.Text) > Convert.ToInt32(txtNumFimCIV.Text))
            {
                Dialogo.MostraAlerta("O número incial de CIV deve ser menor que o número final!");
            }

            return true;
        }

        /// <summary>
        /// Same three checks as ValidarCamposCIV, applied to the CIPP boxes.
        /// </summary>
        private bool ValidarCamposCIPP()
        {
            if (txtNumIniCIPP.Text == "" && txtNumFimCIPP.Text == "")
            {
                Dialogo.MostraAlerta("Os campos número inicial e final de CIPP devem ser preeenchidos!");
            }
            else if (Convert.ToInt32(txtNumIniCIPP.Text) <= 0 && Convert.ToInt32(txtNumFimCIPP.Text) <= 0)
            {
                Dialogo.MostraAlerta("Os campos número inicial e final de CIPP devem ser maior que zero!");
            }
            else if (Convert.ToInt32(txtNumIniCIPP.Text) > Convert.ToInt32(txtNumFimCIPP.Text))
            {
                Dialogo.MostraAlerta("O número incial de CIPP deve ser menor que o número final!");
            }

            return true;
        }

        /// <summary>
        /// Same three checks as ValidarCamposCIV, applied to the Selo boxes.
        /// </summary>
        private bool ValidarCamposSelo()
        {
            if (txtNumIniSelo.Text == "" && txtNumFimSelo.Text == "")
            {
                Dialogo.MostraAlerta("Os campos número inicial e final de Selo devem ser preeenchidos!");
            }
            else if (Convert.ToInt32(txtNumIniSelo.Text) <= 0 && Convert.ToInt32(txtNumFimSelo.Text) <= 0)
            {
                Dialogo.MostraAlerta("Os campos número inicial e final de Selo devem ser maior que zero!");
            }
            else if (Convert.ToInt32(txtNumIniSelo.Text) > Convert.ToInt32(txtNumFimSelo.Text))
            {
                Dialogo.MostraAlerta("O número incial de Selo deve ser menor que o número final!");
            }

            return true;
        }

        /// <summary>
        /// Same three checks as ValidarCamposCIV, applied to the Placa Inspeção boxes.
        /// </summary>
        private bool ValidarCamposPlaca()
        {
            if (txtNumIniPlaca.Text == "" && txtNumFimPlaca.Text == "")
            {
                Dialogo.MostraAlerta("Os campos número inicial e final de Placa Inspeção devem ser preeenchidos!");
            }
            else if (Convert.ToInt32(txtNumIniPlaca.Text) <= 0 && Convert.ToInt32(txtNumFimPlaca.Text) <= 0)
            {
                Dialogo.MostraAlerta("Os campos número inicial e final de Placa Inspeção devem ser maior que zero!");
            }
            else if (Convert.ToInt32(txtNumIniPlaca.Text) > Convert.ToInt32(txtNumFimPlaca.Text))
            {
                Dialogo.MostraAlerta("O número incial de Placa Inspeção deve ser menor que o número final!");
            }

            return true;
        }

        /// <summary>
        /// Maps a type code to its position, from 0 to 3. Any key not listed throws
        /// KeyNotFoundException. The default comparer is ordinal, so case and accents must match
        /// exactly.
        /// </summary>
        private int ConverteSiglaTipoCertificado(string entrada)
        {
            // The map is rebuilt on every call, so each lookup sees exactly these four entries.
            Dictionary<string, int> strSigla = new Dictionary<string, int>
            {
                {"CIV", 0 },
                {"CIPP", 1 },
                {"Selo", 2 },
                {"PlacaInspeção", 3 }
            };

            return strSigla[entrada];
        }

        /// <summary>
        /// Libera os recursos usados pelo formulário.
        /// </summary>
        /// <param name="disposing">true se for descarregar recursos gerenciados, pois foi elespróprios que ocuparam.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns bsTipoCertificado, so disposing it also releases the binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs after the container is disposed, so the base form's own cleanup still happens
            // when disposing is false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the single tab with four rows. Each row has a caption, a start box, an "a" label
        /// and an end box, and the rows sit at y 43, 71, 99 and 127 for CIV, Selo, CIPP and Placa.
        /// Tab order follows that vertical order, which differs from the CIV, CIPP, Selo, Placa
        /// order the click handler sends. pnlRodape, tabControl1, pnlControles, errorProvider1 and
        /// the other panels come from the base form, so they exist before this runs. Each
        /// SuspendLayout and BeginInit is paired with a ResumeLayout or EndInit at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabRecebido = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNumFimSelo = new System.Windows.Forms.TextBox();
            this.txtNumIniSelo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNumFimCIV = new System.Windows.Forms.TextBox();
            this.txtNumIniCIV = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.bsTipoCertificado = new System.Windows.Forms.BindingSource(this.components);
            this.btnSolicitar = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNumFimCIPP = new System.Windows.Forms.TextBox();
            this.txtNumIniCIPP = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNumFimPlaca = new System.Windows.Forms.TextBox();
            this.txtNumIniPlaca = new System.Windows.Forms.TextBox();
            this.pnlControles.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tabRecebido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoCertificado)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(653, 50);
            this.lblTitulo.Text = "GLP - Confirmar Recebimento";
            // 
            // pnlControles
            // 
            this.pnlControles.Size = new System.Drawing.Size(653, 278);
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnSolicitar);
            this.pnlRodape.Location = new System.Drawing.Point(0, 328);
            this.pnlRodape.Size = new System.Drawing.Size(653, 33);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabRecebido);
            this.tabControl1.Size = new System.Drawing.Size(653, 278);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Size = new System.Drawing.Size(653, 50);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(653, 361);
            // 
            // tabRecebido
            // 
            this.tabRecebido.Controls.Add(this.label9);
            this.tabRecebido.Controls.Add(this.label10);
            this.tabRecebido.Controls.Add(this.txtNumFimPlaca);
            this.tabRecebido.Controls.Add(this.txtNumIniPlaca);
            this.tabRecebido.Controls.Add(this.label7);
            this.tabRecebido.Controls.Add(this.label8);
            this.tabRecebido.Controls.Add(this.txtNumFimCIPP);
            this.tabRecebido.Controls.Add(this.txtNumIniCIPP);
            this.tabRecebido.Controls.Add(this.label4);
            this.tabRecebido.Controls.Add(this.label6);
            this.tabRecebido.Controls.Add(this.txtNumFimSelo);
            this.tabRecebido.Controls.Add(this.txtNumIniSelo);
            this.tabRecebido.Controls.Add(this.label3);
            this.tabRecebido.Controls.Add(this.label5);
            this.tabRecebido.Controls.Add(this.txtNumFimCIV);
            this.tabRecebido.Controls.Add(this.txtNumIniCIV);
            this.tabRecebido.Controls.Add(this.label2);
            this.tabRecebido.Location = new System.Drawing.Point(4, 22);
            this.tabRecebido.Name = "tabRecebido";
            this.tabRecebido.Size = new System.Drawing.Size(645, 252);
            this.tabRecebido.TabIndex = 0;
            this.tabRecebido.Text = "Informar recebimento";
            this.tabRecebido.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(207, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "a";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(60, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Selos";
            // 
            // txtNumFimSelo
            // 
            this.txtNumFimSelo.Location = new System.Drawing.Point(226, 71);
            this.txtNumFimSelo.Name = "txtNumFimSelo";
            this.txtNumFimSelo.Size = new System.Drawing.Size(100, 22);
            this.txtNumFimSelo.TabIndex = 9;
            // 
            // txtNumIniSelo
            // 
            this.txtNumIniSelo.Location = new System.Drawing.Point(100, 71);
            this.txtNumIniSelo.Name = "txtNumIniSelo";
            this.txtNumIniSelo.Size = new System.Drawing.Size(100, 22);
            this.txtNumIniSelo.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(207, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "a";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "CIV-TFGLP";
            // 
            // txtNumFimCIV
            // 
            this.txtNumFimCIV.Location = new System.Drawing.Point(226, 43);
            this.txtNumFimCIV.Name = "txtNumFimCIV";
            this.txtNumFimCIV.Size = new System.Drawing.Size(100, 22);
            this.txtNumFimCIV.TabIndex = 5;
            // 
            // txtNumIniCIV
            // 
            this.txtNumIniCIV.Location = new System.Drawing.Point(100, 43);
            this.txtNumIniCIV.Name = "txtNumIniCIV";
            this.txtNumIniCIV.Size = new System.Drawing.Size(100, 22);
            this.txtNumIniCIV.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Certificado:";
            // 
            // bsTipoCertificado
            // 
            this.bsTipoCertificado.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoGLPFracionado);
            // 
            // btnSolicitar
            // 
            this.btnSolicitar.BackColor = System.Drawing.Color.DimGray;
            this.btnSolicitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSolicitar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSolicitar.ForeColor = System.Drawing.Color.White;
            this.btnSolicitar.Location = new System.Drawing.Point(574, 3);
            this.btnSolicitar.Name = "btnSolicitar";
            this.btnSolicitar.Size = new System.Drawing.Size(75, 28);
            this.btnSolicitar.TabIndex = 2;
            this.btnSolicitar.Text = "Confirmar";
            this.btnSolicitar.UseVisualStyleBackColor = false;
            this.btnSolicitar.Click += new System.EventHandler(this.btnSolicitar_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(207, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "a";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(31, 108);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "CIPP-TFGLP";
            // 
            // txtNumFimCIPP
            // 
            this.txtNumFimCIPP.Location = new System.Drawing.Point(226, 99);
            this.txtNumFimCIPP.Name = "txtNumFimCIPP";
            this.txtNumFimCIPP.Size = new System.Drawing.Size(100, 22);
            this.txtNumFimCIPP.TabIndex = 13;
            // 
            // txtNumIniCIPP
            // 
            this.txtNumIniCIPP.Location = new System.Drawing.Point(100, 99);
            this.txtNumIniCIPP.Name = "txtNumIniCIPP";
            this.txtNumIniCIPP.Size = new System.Drawing.Size(100, 22);
            this.txtNumIniCIPP.TabIndex = 12;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(207, 136);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "a";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 136);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "Placa Inspeção";
            // 
            // txtNumFimPlaca
            // 
            this.txtNumFimPlaca.Location = new System.Drawing.Point(226, 127);
            this.txtNumFimPlaca.Name = "txtNumFimPlaca";
            this.txtNumFimPlaca.Size = new System.Drawing.Size(100, 22);
            this.txtNumFimPlaca.TabIndex = 17;
            // 
            // txtNumIniPlaca
            // 
            this.txtNumIniPlaca.Location = new System.Drawing.Point(100, 127);
            this.txtNumIniPlaca.Name = "txtNumIniPlaca";
            this.txtNumIniPlaca.Size = new System.Drawing.Size(100, 22);
            this.txtNumIniPlaca.TabIndex = 16;
            // 
            // FormRelatorioInspecaoGLPConfirmarRecebimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(693, 476);
            this.Name = "FormRelatorioInspecaoGLPConfirmarRecebimento";
            this.Text = "GLP - Confirmar Recebimento";
            this.pnlControles.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabRecebido.ResumeLayout(false);
            this.tabRecebido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoCertificado)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
