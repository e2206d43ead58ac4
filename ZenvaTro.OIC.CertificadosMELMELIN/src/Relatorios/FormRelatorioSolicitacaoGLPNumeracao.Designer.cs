namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    partial class FormRelatorioSolicitacaoGLPNumeracao
    {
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
            this.txtOrdemConfeccao = new System.Windows.Forms.TextBox();
            this.lblOrdemConfeccao = new System.Windows.Forms.Label();
            this.chkDataSolicitado = new System.Windows.Forms.CheckBox();
            this.lblDesde = new System.Windows.Forms.Label();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpDataSolicitadoInicio = new System.Windows.Forms.DateTimePicker();
            this.dtpDataSolicitadoFim = new System.Windows.Forms.DateTimePicker();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.pnlFiltro.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlDetalhe.SuspendLayout();
            this.tblPrincipal.SuspendLayout();
            this.pnlDados2.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.chkDataSolicitado);
            this.pnlFiltro.Controls.Add(this.lblDesde);
            this.pnlFiltro.Controls.Add(this.lblAte);
            this.pnlFiltro.Controls.Add(this.dtpDataSolicitadoInicio);
            this.pnlFiltro.Controls.Add(this.dtpDataSolicitadoFim);
            this.pnlFiltro.Controls.Add(this.txtOrdemConfeccao);
            this.pnlFiltro.Controls.Add(this.lblOrdemConfeccao);
            this.pnlFiltro.Size = new System.Drawing.Size(1347, 55);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblOrdemConfeccao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtOrdemConfeccao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpDataSolicitadoFim, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpDataSolicitadoInicio, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblDesde, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkDataSolicitado, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(1347, 50);
            this.lblTitulo.Text = "Consultar GLP Série de Formulários";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Location = new System.Drawing.Point(0, 476);
            this.pnlRodape.Size = new System.Drawing.Size(1347, 33);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(750, 19);
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(634, 19);
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(1324, 369);
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Controls.Add(this.txtDescricao);
            this.pnlDetalhe.Location = new System.Drawing.Point(0, 230);
            this.pnlDetalhe.Size = new System.Drawing.Size(1324, 139);
            this.pnlDetalhe.Controls.SetChildIndex(this.lblTituloDetalhe, 0);
            this.pnlDetalhe.Controls.SetChildIndex(this.txtDescricao, 0);
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Size = new System.Drawing.Size(1324, 22);
            // 
            // tblPrincipal
            // 
            this.tblPrincipal.Size = new System.Drawing.Size(1338, 384);
            // 
            // tabResultado
            // 
            this.tabResultado.Location = new System.Drawing.Point(4, 5);
            this.tabResultado.Size = new System.Drawing.Size(715, 217);
            // 
            // pnlDados2
            // 
            this.pnlDados2.Size = new System.Drawing.Size(1347, 371);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(1347, 509);
            // 
            // txtOrdemConfeccao
            // 
            this.txtOrdemConfeccao.Location = new System.Drawing.Point(122, 17);
            this.txtOrdemConfeccao.MaxLength = 14;
            this.txtOrdemConfeccao.Name = "txtOrdemConfeccao";
            this.txtOrdemConfeccao.Size = new System.Drawing.Size(102, 22);
            this.txtOrdemConfeccao.TabIndex = 14;
            // 
            // lblOrdemConfeccao
            // 
            this.lblOrdemConfeccao.AutoSize = true;
            this.lblOrdemConfeccao.Location = new System.Drawing.Point(16, 21);
            this.lblOrdemConfeccao.Name = "lblOrdemConfeccao";
            this.lblOrdemConfeccao.Size = new System.Drawing.Size(102, 13);
            this.lblOrdemConfeccao.TabIndex = 13;
            this.lblOrdemConfeccao.Text = "Ordem Confecção:";
            // 
            // chkDataSolicitado
            // 
            this.chkDataSolicitado.AutoSize = true;
            this.chkDataSolicitado.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataSolicitado.Location = new System.Drawing.Point(234, 20);
            this.chkDataSolicitado.Name = "chkDataSolicitado";
            this.chkDataSolicitado.Size = new System.Drawing.Size(109, 17);
            this.chkDataSolicitado.TabIndex = 18;
            this.chkDataSolicitado.Text = "Data  solicitado:";
            this.chkDataSolicitado.UseVisualStyleBackColor = true;
            this.chkDataSolicitado.CheckedChanged += new System.EventHandler(this.chkDataSolicitado_CheckedChanged);
            // 
            // lblDesde
            // 
            this.lblDesde.AutoSize = true;
            this.lblDesde.Location = new System.Drawing.Point(353, 21);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(21, 13);
            this.lblDesde.TabIndex = 19;
            this.lblDesde.Text = "De";
            this.lblDesde.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.Location = new System.Drawing.Point(462, 20);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(13, 13);
            this.lblAte.TabIndex = 21;
            this.lblAte.Text = "à";
            this.lblAte.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpDataSolicitadoInicio
            // 
            this.dtpDataSolicitadoInicio.Enabled = false;
            this.dtpDataSolicitadoInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataSolicitadoInicio.Location = new System.Drawing.Point(380, 16);
            this.dtpDataSolicitadoInicio.Name = "dtpDataSolicitadoInicio";
            this.dtpDataSolicitadoInicio.Size = new System.Drawing.Size(75, 22);
            this.dtpDataSolicitadoInicio.TabIndex = 20;
            this.dtpDataSolicitadoInicio.Value = new System.DateTime(2018, 6, 1, 0, 0, 0, 0);
            // 
            // dtpDataSolicitadoFim
            // 
            this.dtpDataSolicitadoFim.Enabled = false;
            this.dtpDataSolicitadoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataSolicitadoFim.Location = new System.Drawing.Point(481, 17);
            this.dtpDataSolicitadoFim.Name = "dtpDataSolicitadoFim";
            this.dtpDataSolicitadoFim.Size = new System.Drawing.Size(89, 22);
            this.dtpDataSolicitadoFim.TabIndex = 22;
            this.dtpDataSolicitadoFim.Value = new System.DateTime(2018, 6, 1, 0, 0, 0, 0);
            // 
            // txtDescricao
            // 
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescricao.Location = new System.Drawing.Point(0, 18);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(988, 109);
            this.txtDescricao.TabIndex = 4;
            this.txtDescricao.Text = "...";
            // 
            // FormRelatorioSolicitacaoGLPNumeracao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1387, 624);
            this.Name = "FormRelatorioSolicitacaoGLPNumeracao";
            this.Text = "Consultar GLP Série de Formulários";
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlDetalhe.ResumeLayout(false);
            this.pnlDetalhe.PerformLayout();
            this.tblPrincipal.ResumeLayout(false);
            this.pnlDados2.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtOrdemConfeccao;
        private System.Windows.Forms.Label lblOrdemConfeccao;
        private System.Windows.Forms.CheckBox chkDataSolicitado;
        private System.Windows.Forms.Label lblDesde;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpDataSolicitadoInicio;
        private System.Windows.Forms.DateTimePicker dtpDataSolicitadoFim;
        private System.Windows.Forms.TextBox txtDescricao;
    }
}
