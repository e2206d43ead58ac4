using ZenvaTro.OIC.Controles.Formularios;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    partial class FormSolicitarInspecaoGLPNumeracao
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            txtQdteCIV = new System.Windows.Forms.TextBox();
            bsInspecaoGLP = new System.Windows.Forms.BindingSource(components);
            txtQdteCIPP = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            txtQdteSelo = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            txtQdtePlaca = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            btnSolicitar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)bs).BeginInit();
            tabCadastro.SuspendLayout();
            ((FormConfiguracao)this).pnlControles.SuspendLayout();
            ((FormConfiguracao)this).pnlRodape.SuspendLayout();
            ((FormConfiguracao)this).tabControl1.SuspendLayout();
            ((FormConfiguracao)this).pnlCabecalho.SuspendLayout();
            pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsInspecaoGLP).BeginInit();
            SuspendLayout();
            // 
            // tabCadastro
            // 
            tabCadastro.Controls.Add(txtQdtePlaca);
            tabCadastro.Controls.Add(label5);
            tabCadastro.Controls.Add(txtQdteSelo);
            tabCadastro.Controls.Add(label4);
            tabCadastro.Controls.Add(txtQdteCIPP);
            tabCadastro.Controls.Add(label3);
            tabCadastro.Controls.Add(txtQdteCIV);
            tabCadastro.Controls.Add(label2);
            tabCadastro.Controls.Add(label1);
            tabCadastro.Size = new System.Drawing.Size(600, 202);
            tabCadastro.Text = "Dados";
            // 
            // btnSalvar
            // 
            btnSalvar.FlatAppearance.BorderSize = 0;
            btnSalvar.Location = new System.Drawing.Point(3069, 5);
            toolTip2.SetToolTip(btnSalvar, "Salvar dados do registro.");
            // 
            // lblTitulo
            // 
            ((FormConfiguracao)this).lblTitulo.Size = new System.Drawing.Size(608, 50);
            ((FormConfiguracao)this).lblTitulo.Text = "Solicitar GLP Série de Formulários";
            // 
            // pnlControles
            // 
            ((FormConfiguracao)this).pnlControles.Size = new System.Drawing.Size(608, 228);
            // 
            // pnlRodape
            // 
            ((FormConfiguracao)this).pnlRodape.Controls.Add(btnSolicitar);
            ((FormConfiguracao)this).pnlRodape.Location = new System.Drawing.Point(0, 278);
            ((FormConfiguracao)this).pnlRodape.Size = new System.Drawing.Size(608, 33);
            ((FormConfiguracao)this).pnlRodape.Controls.SetChildIndex(btnSalvar, 0);
            ((FormConfiguracao)this).pnlRodape.Controls.SetChildIndex(btnSolicitar, 0);
            // 
            // tabControl1
            // 
            ((FormConfiguracao)this).tabControl1.Size = new System.Drawing.Size(608, 228);
            // 
            // pnlCabecalho
            // 
            ((FormConfiguracao)this).pnlCabecalho.Size = new System.Drawing.Size(608, 50);
            // 
            // pnlConteudo
            // 
            pnlConteudo.Size = new System.Drawing.Size(608, 311);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(38, 17);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(151, 13);
            label1.TabIndex = 0;
            label1.Text = "Documentos / Quantidades:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(43, 56);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(64, 13);
            label2.TabIndex = 1;
            label2.Text = "CIV-TFGLP: ";
            // 
            // txtQdteCIV
            // 
            txtQdteCIV.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecaoGLP, "QuantidadeCIV", true));
            txtQdteCIV.Location = new System.Drawing.Point(114, 53);
            txtQdteCIV.Name = "txtQdteCIV";
            txtQdteCIV.Size = new System.Drawing.Size(100, 22);
            txtQdteCIV.TabIndex = 2;
            txtQdteCIV.Text = "0";
            txtQdteCIV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidadorCaracteres_KeyPress);
            // 
            // bsInspecaoGLP
            // 
            bsInspecaoGLP.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoGLPFracionado);
            // 
            // txtQdteCIPP
            // 
            txtQdteCIPP.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecaoGLP, "QuantidadeCIPP", true));
            txtQdteCIPP.Location = new System.Drawing.Point(114, 81);
            txtQdteCIPP.Name = "txtQdteCIPP";
            txtQdteCIPP.Size = new System.Drawing.Size(100, 22);
            txtQdteCIPP.TabIndex = 4;
            txtQdteCIPP.Text = "0";
            txtQdteCIPP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidadorCaracteres_KeyPress);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(38, 84);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(69, 13);
            label3.TabIndex = 3;
            label3.Text = "CIPP-TFGLP: ";
            // 
            // txtQdteSelo
            // 
            txtQdteSelo.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecaoGLP, "QuantidadeSelo", true));
            txtQdteSelo.Location = new System.Drawing.Point(114, 109);
            txtQdteSelo.Name = "txtQdteSelo";
            txtQdteSelo.Size = new System.Drawing.Size(100, 22);
            txtQdteSelo.TabIndex = 6;
            txtQdteSelo.Text = "0";
            txtQdteSelo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidadorCaracteres_KeyPress);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(68, 112);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(40, 13);
            label4.TabIndex = 5;
            label4.Text = "Selos: ";
            // 
            // txtQdtePlaca
            // 
            txtQdtePlaca.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsInspecaoGLP, "QuantidadePlaca", true));
            txtQdtePlaca.Location = new System.Drawing.Point(114, 137);
            txtQdtePlaca.Name = "txtQdtePlaca";
            txtQdtePlaca.Size = new System.Drawing.Size(100, 22);
            txtQdtePlaca.TabIndex = 8;
            txtQdtePlaca.Text = "0";
            txtQdtePlaca.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidadorCaracteres_KeyPress);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(68, 140);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(39, 13);
            label5.TabIndex = 7;
            label5.Text = "Placa: ";
            // 
            // btnSolicitar
            // 
            btnSolicitar.BackColor = System.Drawing.Color.DimGray;
            btnSolicitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSolicitar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnSolicitar.ForeColor = System.Drawing.Color.White;
            btnSolicitar.Location = new System.Drawing.Point(529, 3);
            btnSolicitar.Name = "btnSolicitar";
            btnSolicitar.Size = new System.Drawing.Size(75, 28);
            btnSolicitar.TabIndex = 1;
            btnSolicitar.Text = "Solicitar";
            btnSolicitar.UseVisualStyleBackColor = false;
            btnSolicitar.Click += new System.EventHandler(btnSolicitar_Click);
            // 
            // FormSolicitarInspecaoGLPNumeracao
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(648, 426);
            Name = "FormSolicitarInspecaoGLPNumeracao";
            Text = "Solicitar GLP Série de Formulários";
            Load += new System.EventHandler(FormSolicitarInspecaoGLPNumeracao_Load);
            ((System.ComponentModel.ISupportInitialize)bs).EndInit();
            tabCadastro.ResumeLayout(false);
            tabCadastro.PerformLayout();
            ((FormConfiguracao)this).pnlControles.ResumeLayout(false);
            ((FormConfiguracao)this).pnlRodape.ResumeLayout(false);
            ((FormConfiguracao)this).tabControl1.ResumeLayout(false);
            ((FormConfiguracao)this).pnlCabecalho.ResumeLayout(false);
            pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsInspecaoGLP).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtQdteCIV;
        private System.Windows.Forms.TextBox txtQdteCIPP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtQdtePlaca;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtQdteSelo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSolicitar;
        private System.Windows.Forms.BindingSource bsInspecaoGLP;
    }
}
