using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Servicos.UGC;
using System.Windows.Forms;
using System.ComponentModel;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    partial class FormEscoposAutorizados
    {
        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lblEscopos = new System.Windows.Forms.Label();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Controls.Add(this.lblEscopos);
            this.pnlConteudo.Controls.Add(this.label1);
            this.pnlConteudo.Size = new System.Drawing.Size(400, 215);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Escopos Autorizados:";
            // 
            // lblEscopos
            // 
            this.lblEscopos.AutoSize = true;
            this.lblEscopos.Location = new System.Drawing.Point(24, 58);
            this.lblEscopos.Name = "lblEscopos";
            this.lblEscopos.Size = new System.Drawing.Size(0, 13);
            this.lblEscopos.TabIndex = 1;
            // 
            // FormEscoposAutorizados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(440, 330);
            this.Name = "FormEscoposAutorizados";
            this.pnlConteudo.ResumeLayout(false);
            this.pnlConteudo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private Label lblEscopos;
    }
}
