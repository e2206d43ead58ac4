/*
 * Collects the inspection date, plate or chassis, CSV number, OIA name and number, and two margins
 * in millimetres, then renders an accessibility seal report into the embedded report viewer and
 * prints it. Visualizar validates the fields and builds the report. Imprimir is allowed only after
 * the viewer's rendering events have set renderizado to true. The margins are read from Parametro
 * at construction, written back before the print dialog opens, and saved with Alterar after it
 * returns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;
using System.Drawing;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    public class FormImprimirSeloRodoviario : FormConsultaObjeto
    {
        #region Fields (19)

        /// <summary>
        /// Starts false, so pressing Imprimir before any render shows the wait alert instead of
        /// printing.
        /// </summary>
        private bool renderizado = false;
        private Button btnImprimir;
        private Button btnVisualizar;
        private DateTimePicker dtpDataInspecao;
        private Label lblDataInspecao;
        private Label lblMargemEsquerda;
        private Label lblMargemSuperior;
        private Label lblNumeroCSV;
        private Label lblOIA;
        private Label lblPlacaChassi;
        private Label legendaMargemEsquerda;
        private Label legendaMargemSuperior;
        private MaskedTextBox mskPlacaChassi;
        private NumericUpDown nudMargemEsquerda;
        private NumericUpDown nudMargemSuperior;
        private Microsoft.Reporting.WinForms.ReportViewer rptViewerRodoviario;
        private TextBox txtNumeroCSV;
        private TextBox txtOIA;
        private IContainer components = null;

        #endregion Fields

        #region Constructors (2)

        public FormImprimirSeloRodoviario()
        {
            this.InitializeComponent();

            this.Icon = Tema.Instancia.Icone;
            btnVisualizar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnImprimir.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            string nomeFantasia = Orgao.Instancia.NomeFantasia;
            // Cutting the name at 25 characters leaves room for a space and the four-digit padded
            // number within txtOIA's MaxLength of 30, so 25 + 1 + 4 = 30. For example, number 7
            // becomes "0007".
            string nomeAux = nomeFantasia.Length > 25 ? nomeFantasia.Substring(0, 25) : nomeFantasia;
            txtOIA.Text = string.Format("{0} {1}", nomeAux, Orgao.Instancia.NumeroOIASV.ToString().PadLeft(4, '0'));
            // A null stored margin falls back to 0 mm.
            nudMargemEsquerda.Value = Parametro.Instancia.MargemEsquerdaSeloAcessibilidade ?? 0;
            nudMargemSuperior.Value = Parametro.Instancia.MargemSuperiorSeloAcessibilidade ?? 0;
            // The default date is one year ahead; the three-argument constructor overwrites it.
            dtpDataInspecao.Value = DateTime.Now.AddYears(1);
        }
        /// <summary>
        /// Runs the default constructor first, so theme, OIA text and margins are set before these
        /// values are prefilled.
        /// </summary>
        public FormImprimirSeloRodoviario(DateTime dataInspecao,
            string placaChassi, string csv)
            : this()
        {
            dtpDataInspecao.Value = dataInspecao;
            mskPlacaChassi.Text = placaChassi;
            txtNumeroCSV.Text = csv;
        }

        #endregion Constructors

        #region Methods (8)

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The flag is false between RenderingBegin and RenderingComplete, which blocks
            // printing a report that is still rendering.
            if (renderizado)
            {
                if (rptViewerRodoviario.LocalReport == null)
                {
                    Dialogo.MostraInformacao("Visualização do selo não realizada!");
                }
                else
                {
                    // The margins are stored before the print dialog and persisted only after it
                    // returns. Setting DialogResult then ends a modal display of the form.
                    Parametro.Instancia.MargemEsquerdaSeloAcessibilidade = nudMargemEsquerda.Value;
                    Parametro.Instancia.MargemSuperiorSeloAcessibilidade = nudMargemSuperior.Value;

                    rptViewerRodoviario.PrintDialog();
                    Parametro.Instancia.Alterar();
                    DialogResult = DialogResult.OK;
                }
            }
            else
            {
                Dialogo.MostraAlerta("Por favor aguarde a geração da visualização.");
            }
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            //converter locais
            double margemSuperior = (double)nudMargemSuperior.Value;
            // The decimal control values become doubles for both the report constructor and
            // Viewer.Show.
            double margemEsquerda = (double)nudMargemEsquerda.Value;

            bool preenchimentoOk = true;

            // Clearing first removes marks from fields already fixed. Every check runs without
            // stopping early, so all empty fields are flagged in one pass.
            errorProvider1.Clear();

            if (mskPlacaChassi.Text.Trim() == string.Empty)
            {
                preenchimentoOk = false;
                errorProvider1.SetError(mskPlacaChassi, "A placa ou chassi não está preenchido!");
            }

            if (txtNumeroCSV.Text.Trim() == string.Empty)
            {
                preenchimentoOk = false;
                errorProvider1.SetError(txtNumeroCSV, "O número do CSV não está preenchido!");
            }

            if (txtOIA.Text.Trim() == string.Empty)
            {
                preenchimentoOk = false;
                errorProvider1.SetError(txtOIA, "O campo nome e número do OIA / ETP não está preenchido!");
            }

            if (!preenchimentoOk)
            {
                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
            }
            else
            {
                // The date is passed as the picker's displayed Text in Short format, not as a
                // DateTime.
                RelatorioSeloRodoviario relatorio = new RelatorioSeloRodoviario(rptViewerRodoviario, margemEsquerda,
                    margemSuperior, dtpDataInspecao.Text, mskPlacaChassi.Text, txtNumeroCSV.Text, txtOIA.Text);

                Viewer.Show(rptViewerRodoviario, margemEsquerda, 0, margemSuperior, 0);
            }
        }

        // Protected Methods (1)

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Private Methods (5)

        private void FormImprimirSeloRodoviario_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whether or not a preview was generated.
            Viewer.Close(rptViewerRodoviario);
        }

        private void FormImprimirSeloRodoviario_Load(object sender, EventArgs e)
        {
            // The initial refresh fires RenderingBegin and RenderingComplete, which set the print
            // flag.
            rptViewerRodoviario.RefreshReport();
        }

        /// <summary>
        /// Wires the button clicks, the viewer's rendering events, Load and FormClosing. It limits
        /// CSV to 12 characters and OIA to 30, and the plate mask uppercases input.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtOIA = new System.Windows.Forms.TextBox();
            this.nudMargemSuperior = new System.Windows.Forms.NumericUpDown();
            this.nudMargemEsquerda = new System.Windows.Forms.NumericUpDown();
            this.mskPlacaChassi = new System.Windows.Forms.MaskedTextBox();
            this.dtpDataInspecao = new System.Windows.Forms.DateTimePicker();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnVisualizar = new System.Windows.Forms.Button();
            this.lblDataInspecao = new System.Windows.Forms.Label();
            this.lblPlacaChassi = new System.Windows.Forms.Label();
            this.lblNumeroCSV = new System.Windows.Forms.Label();
            this.txtNumeroCSV = new System.Windows.Forms.TextBox();
            this.lblOIA = new System.Windows.Forms.Label();
            this.lblMargemEsquerda = new System.Windows.Forms.Label();
            this.lblMargemSuperior = new System.Windows.Forms.Label();
            this.legendaMargemEsquerda = new System.Windows.Forms.Label();
            this.legendaMargemSuperior = new System.Windows.Forms.Label();
            this.rptViewerRodoviario = new Microsoft.Reporting.WinForms.ReportViewer();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemSuperior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemEsquerda)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(667, 50);
            this.lblTitulo.Text = "5 - Imprimir Selo Acessibilidade Rodoviário";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnImprimir);
            this.pnlRodape.Location = new System.Drawing.Point(0, 585);
            this.pnlRodape.Size = new System.Drawing.Size(667, 33);
            this.pnlRodape.TabIndex = 1;
            // 
            // pnlDados
            // 
            this.pnlDados.Controls.Add(this.rptViewerRodoviario);
            this.pnlDados.Location = new System.Drawing.Point(0, 173);
            this.pnlDados.Size = new System.Drawing.Size(667, 412);
            this.pnlDados.TabIndex = 0;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.legendaMargemSuperior);
            this.pnlFiltro.Controls.Add(this.legendaMargemEsquerda);
            this.pnlFiltro.Controls.Add(this.lblMargemSuperior);
            this.pnlFiltro.Controls.Add(this.nudMargemSuperior);
            this.pnlFiltro.Controls.Add(this.nudMargemEsquerda);
            this.pnlFiltro.Controls.Add(this.lblMargemEsquerda);
            this.pnlFiltro.Controls.Add(this.lblOIA);
            this.pnlFiltro.Controls.Add(this.txtNumeroCSV);
            this.pnlFiltro.Controls.Add(this.lblNumeroCSV);
            this.pnlFiltro.Controls.Add(this.lblPlacaChassi);
            this.pnlFiltro.Controls.Add(this.lblDataInspecao);
            this.pnlFiltro.Controls.Add(this.btnVisualizar);
            this.pnlFiltro.Controls.Add(this.dtpDataInspecao);
            this.pnlFiltro.Controls.Add(this.mskPlacaChassi);
            this.pnlFiltro.Controls.Add(this.txtOIA);
            this.pnlFiltro.Size = new System.Drawing.Size(667, 123);
            this.pnlFiltro.Controls.SetChildIndex(this.txtOIA, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskPlacaChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpDataInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnVisualizar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblDataInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblPlacaChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeroCSV, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtNumeroCSV, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblOIA, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblMargemEsquerda, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudMargemEsquerda, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudMargemSuperior, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblMargemSuperior, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.legendaMargemEsquerda, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.legendaMargemSuperior, 0);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Size = new System.Drawing.Size(667, 50);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(667, 618);
            // 
            // txtOIA
            // 
            this.txtOIA.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOIA.Location = new System.Drawing.Point(384, 47);
            this.txtOIA.MaxLength = 30;
            this.txtOIA.Name = "txtOIA";
            this.txtOIA.Size = new System.Drawing.Size(261, 22);
            this.txtOIA.TabIndex = 7;
            // 
            // nudMargemSuperior
            // 
            this.nudMargemSuperior.DecimalPlaces = 2;
            this.nudMargemSuperior.Location = new System.Drawing.Point(384, 79);
            this.nudMargemSuperior.Name = "nudMargemSuperior";
            this.nudMargemSuperior.Size = new System.Drawing.Size(62, 22);
            this.nudMargemSuperior.TabIndex = 12;
            // 
            // nudMargemEsquerda
            // 
            this.nudMargemEsquerda.DecimalPlaces = 2;
            this.nudMargemEsquerda.Location = new System.Drawing.Point(134, 79);
            this.nudMargemEsquerda.Name = "nudMargemEsquerda";
            this.nudMargemEsquerda.Size = new System.Drawing.Size(62, 22);
            this.nudMargemEsquerda.TabIndex = 9;
            // 
            // mskPlacaChassi
            // 
            this.mskPlacaChassi.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskPlacaChassi.Location = new System.Drawing.Point(384, 15);
            this.mskPlacaChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskPlacaChassi.Name = "mskPlacaChassi";
            this.mskPlacaChassi.ResetOnPrompt = false;
            this.mskPlacaChassi.ResetOnSpace = false;
            this.mskPlacaChassi.Size = new System.Drawing.Size(131, 22);
            this.mskPlacaChassi.TabIndex = 3;
            // 
            // dtpDataInspecao
            // 
            this.dtpDataInspecao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataInspecao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataInspecao.Location = new System.Drawing.Point(134, 15);
            this.dtpDataInspecao.Name = "dtpDataInspecao";
            this.dtpDataInspecao.Size = new System.Drawing.Size(104, 22);
            this.dtpDataInspecao.TabIndex = 1;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackColor = System.Drawing.Color.DimGray;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Location = new System.Drawing.Point(529, 4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(135, 25);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizar.BackColor = System.Drawing.Color.DimGray;
            this.btnVisualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisualizar.ForeColor = System.Drawing.Color.White;
            this.btnVisualizar.Location = new System.Drawing.Point(510, 78);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(135, 25);
            this.btnVisualizar.TabIndex = 14;
            this.btnVisualizar.Text = "&Visualizar";
            this.btnVisualizar.UseVisualStyleBackColor = false;
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // lblDataInspecao
            // 
            this.lblDataInspecao.AutoSize = true;
            this.lblDataInspecao.Location = new System.Drawing.Point(21, 20);
            this.lblDataInspecao.Name = "lblDataInspecao";
            this.lblDataInspecao.Size = new System.Drawing.Size(107, 13);
            this.lblDataInspecao.TabIndex = 0;
            this.lblDataInspecao.Text = "* Data da Inspeção:";
            // 
            // lblPlacaChassi
            // 
            this.lblPlacaChassi.AutoSize = true;
            this.lblPlacaChassi.Location = new System.Drawing.Point(281, 20);
            this.lblPlacaChassi.Name = "lblPlacaChassi";
            this.lblPlacaChassi.Size = new System.Drawing.Size(97, 13);
            this.lblPlacaChassi.TabIndex = 2;
            this.lblPlacaChassi.Text = "* Placa ou Chassi:";
            // 
            // lblNumeroCSV
            // 
            this.lblNumeroCSV.AutoSize = true;
            this.lblNumeroCSV.Location = new System.Drawing.Point(74, 52);
            this.lblNumeroCSV.Name = "lblNumeroCSV";
            this.lblNumeroCSV.Size = new System.Drawing.Size(54, 13);
            this.lblNumeroCSV.TabIndex = 4;
            this.lblNumeroCSV.Text = "* Nº CSV:";
            // 
            // txtNumeroCSV
            // 
            this.txtNumeroCSV.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroCSV.Location = new System.Drawing.Point(134, 47);
            this.txtNumeroCSV.MaxLength = 12;
            this.txtNumeroCSV.Name = "txtNumeroCSV";
            this.txtNumeroCSV.Size = new System.Drawing.Size(104, 22);
            this.txtNumeroCSV.TabIndex = 5;
            // 
            // lblOIA
            // 
            this.lblOIA.AutoSize = true;
            this.lblOIA.Location = new System.Drawing.Point(266, 52);
            this.lblOIA.Name = "lblOIA";
            this.lblOIA.Size = new System.Drawing.Size(112, 13);
            this.lblOIA.TabIndex = 6;
            this.lblOIA.Text = "* Nome e Nº do OIA:";
            // 
            // lblMargemEsquerda
            // 
            this.lblMargemEsquerda.AutoSize = true;
            this.lblMargemEsquerda.Location = new System.Drawing.Point(25, 84);
            this.lblMargemEsquerda.Name = "lblMargemEsquerda";
            this.lblMargemEsquerda.Size = new System.Drawing.Size(103, 13);
            this.lblMargemEsquerda.TabIndex = 8;
            this.lblMargemEsquerda.Text = "Margem Esquerda:";
            // 
            // lblMargemSuperior
            // 
            this.lblMargemSuperior.AutoSize = true;
            this.lblMargemSuperior.Location = new System.Drawing.Point(279, 84);
            this.lblMargemSuperior.Name = "lblMargemSuperior";
            this.lblMargemSuperior.Size = new System.Drawing.Size(99, 13);
            this.lblMargemSuperior.TabIndex = 11;
            this.lblMargemSuperior.Text = "Margem Superior:";
            // 
            // legendaMargemEsquerda
            // 
            this.legendaMargemEsquerda.AutoSize = true;
            this.legendaMargemEsquerda.Location = new System.Drawing.Point(202, 84);
            this.legendaMargemEsquerda.Name = "legendaMargemEsquerda";
            this.legendaMargemEsquerda.Size = new System.Drawing.Size(31, 13);
            this.legendaMargemEsquerda.TabIndex = 10;
            this.legendaMargemEsquerda.Text = "(mm)";
            // 
            // legendaMargemSuperior
            // 
            this.legendaMargemSuperior.AutoSize = true;
            this.legendaMargemSuperior.Location = new System.Drawing.Point(452, 84);
            this.legendaMargemSuperior.Name = "legendaMargemSuperior";
            this.legendaMargemSuperior.Size = new System.Drawing.Size(31, 13);
            this.legendaMargemSuperior.TabIndex = 13;
            this.legendaMargemSuperior.Text = "(mm)";
            // 
            // rptViewerRodoviario
            // 
            this.rptViewerRodoviario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewerRodoviario.Location = new System.Drawing.Point(0, 10);
            this.rptViewerRodoviario.Name = "rptViewerRodoviario";
            this.rptViewerRodoviario.Size = new System.Drawing.Size(667, 402);
            this.rptViewerRodoviario.TabIndex = 0;
            this.rptViewerRodoviario.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptViewerRodoviario_RenderingComplete);
            this.rptViewerRodoviario.RenderingBegin += new System.ComponentModel.CancelEventHandler(this.rptViewerRodoviario_RenderingBegin);
            // 
            // FormImprimirSeloRodoviario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 733);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImprimirSeloRodoviario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imprimir Selo Acessibilidade Rodoviário";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImprimirSeloRodoviario_FormClosing);
            this.Load += new System.EventHandler(this.FormImprimirSeloRodoviario_Load);
            this.pnlRodape.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemSuperior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMargemEsquerda)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private void rptViewerRodoviario_RenderingBegin(object sender, CancelEventArgs e)
        {
            // Any new render, including one from Visualizar, blocks printing until it completes.
            renderizado = false;
        }

        /// <summary>
        /// Rendering has finished, so Imprimir may print.
        /// </summary>
        private void rptViewerRodoviario_RenderingComplete(object sender, Microsoft.Reporting.WinForms.RenderingCompleteEventArgs e)
        {
            renderizado = true;
        }

        #endregion Methods
    }
}
