using System.Windows.Forms;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    partial class FormAnexarFotos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PictureBox pcbTraseira;
        private PictureBox pcbDianteira;
        private PictureBox pcbPanoramica;
        private Button btSalvar;
        private Button btAnexarDianteira;
        private Button btAnexarPanoramica;
        private Label lbAnexar;
        private Button btAnexarTraseira;
        private Label label1;
        private Label label2;
        private Label label3;
        private BindingSource bsMovimento;
        private OpenFileDialog openFileDialog;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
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
            this.components = new System.ComponentModel.Container();
            this.pcbTraseira = new System.Windows.Forms.PictureBox();
            this.pcbDianteira = new System.Windows.Forms.PictureBox();
            this.pcbPanoramica = new System.Windows.Forms.PictureBox();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btAnexarDianteira = new System.Windows.Forms.Button();
            this.btAnexarPanoramica = new System.Windows.Forms.Button();
            this.lbAnexar = new System.Windows.Forms.Label();
            this.btAnexarTraseira = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.bsMovimento = new System.Windows.Forms.BindingSource(this.components);
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbTraseira)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbDianteira)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbPanoramica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMovimento)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Controls.Add(this.btSalvar);
            this.pnlConteudo.Controls.Add(this.label3);
            this.pnlConteudo.Controls.Add(this.lbAnexar);
            this.pnlConteudo.Controls.Add(this.label2);
            this.pnlConteudo.Controls.Add(this.pcbPanoramica);
            this.pnlConteudo.Controls.Add(this.label1);
            this.pnlConteudo.Controls.Add(this.pcbDianteira);
            this.pnlConteudo.Controls.Add(this.btAnexarDianteira);
            this.pnlConteudo.Controls.Add(this.btAnexarTraseira);
            this.pnlConteudo.Controls.Add(this.btAnexarPanoramica);
            this.pnlConteudo.Controls.Add(this.pcbTraseira);
            this.pnlConteudo.Size = new System.Drawing.Size(896, 423);
            // 
            // pcbTraseira
            // 
            this.pcbTraseira.Location = new System.Drawing.Point(42, 65);
            this.pcbTraseira.Name = "pcbTraseira";
            this.pcbTraseira.Size = new System.Drawing.Size(182, 190);
            this.pcbTraseira.TabIndex = 1;
            this.pcbTraseira.TabStop = false;
            // 
            // pcbDianteira
            // 
            this.pcbDianteira.Location = new System.Drawing.Point(333, 65);
            this.pcbDianteira.Name = "pcbDianteira";
            this.pcbDianteira.Size = new System.Drawing.Size(182, 190);
            this.pcbDianteira.TabIndex = 2;
            this.pcbDianteira.TabStop = false;
            // 
            // pcbPanoramica
            // 
            this.pcbPanoramica.Location = new System.Drawing.Point(613, 65);
            this.pcbPanoramica.Name = "pcbPanoramica";
            this.pcbPanoramica.Size = new System.Drawing.Size(182, 190);
            this.pcbPanoramica.TabIndex = 3;
            this.pcbPanoramica.TabStop = false;
            // 
            // btSalvar
            // 
            this.btSalvar.Location = new System.Drawing.Point(787, 397);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(106, 23);
            this.btSalvar.TabIndex = 7;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btAnexarDianteira
            // 
            this.btAnexarDianteira.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.btnAnexar;
            this.btAnexarDianteira.Location = new System.Drawing.Point(386, 275);
            this.btAnexarDianteira.Name = "btAnexarDianteira";
            this.btAnexarDianteira.Size = new System.Drawing.Size(66, 23);
            this.btAnexarDianteira.TabIndex = 8;
            this.btAnexarDianteira.UseVisualStyleBackColor = true;
            this.btAnexarDianteira.Click += new System.EventHandler(this.btAnexarDianteira_Click);
            // 
            // btAnexarPanoramica
            // 
            this.btAnexarPanoramica.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.btnAnexar;
            this.btAnexarPanoramica.Location = new System.Drawing.Point(672, 275);
            this.btAnexarPanoramica.Name = "btAnexarPanoramica";
            this.btAnexarPanoramica.Size = new System.Drawing.Size(68, 23);
            this.btAnexarPanoramica.TabIndex = 9;
            this.btAnexarPanoramica.UseVisualStyleBackColor = true;
            this.btAnexarPanoramica.Click += new System.EventHandler(this.btAnexarPanoramica_Click);
            // 
            // lbAnexar
            // 
            this.lbAnexar.AutoSize = true;
            this.lbAnexar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAnexar.Location = new System.Drawing.Point(292, 0);
            this.lbAnexar.Name = "lbAnexar";
            this.lbAnexar.Size = new System.Drawing.Size(281, 25);
            this.lbAnexar.TabIndex = 10;
            this.lbAnexar.Text = "Anexar imagens de movimento";
            // 
            // btAnexarTraseira
            // 
            this.btAnexarTraseira.BackgroundImage = global::ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.btnAnexar;
            this.btAnexarTraseira.Location = new System.Drawing.Point(87, 275);
            this.btAnexarTraseira.Name = "btAnexarTraseira";
            this.btAnexarTraseira.Size = new System.Drawing.Size(70, 23);
            this.btAnexarTraseira.TabIndex = 0;
            this.btAnexarTraseira.UseVisualStyleBackColor = true;
            this.btAnexarTraseira.Click += new System.EventHandler(this.btAnexarTraseira_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(84, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Traseira:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(383, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Dianteira:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(669, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Panorâmica:";
            // 
            // bsMovimento
            // 
            this.bsMovimento.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoMovelLaudo);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(364, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 17);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // FormAnexarFotos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 538);
            this.Name = "FormAnexarFotos";
            this.Text = "Anexar Fotos";
            this.pnlConteudo.ResumeLayout(false);
            this.pnlConteudo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbTraseira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbDianteira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbPanoramica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMovimento)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CheckBox checkBox1;
    }
}
