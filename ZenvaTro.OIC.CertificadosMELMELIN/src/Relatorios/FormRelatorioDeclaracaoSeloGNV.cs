/*
 * A search form that lists gas-kit seal declarations and lets the user open one for editing or
 * save it as a PDF. The base FormConsulta calls the overridden CarregaMestre, which turns the
 * filter controls into arguments for DeclaracaoSeloGNV.Lista, then rebuilds the grid's columns by
 * hand and fills each cell by row index. gridMestre_CellClick reads the clicked row's code from
 * column 0 and compares the clicked column with the two link-column fields. CarregaMestre
 * recreates those fields on every search, so the click handler always compares against the columns
 * currently shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;
using System.IO;
using UGC.Comum.Negocio.Dominio;


namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    /// <summary>
    /// Search screen for natural-gas kit seal declarations, filtered by plate, chassis, inspection
    /// number and an optional inspection date range. Each row has links to edit the declaration or
    /// save it as a PDF.
    /// </summary>
    public class FormRelatorioDeclaracaoSeloGNV : FormConsulta
    {
        /// <summary>
        /// Replaced on every CarregaMestre run. The click handler compares their Index against the
        /// clicked column.
        /// </summary>
        private DataGridViewLinkColumn _cmnEditar;
        private DataGridViewLinkColumn _cmnImprimir;
        private DataGridViewLinkColumn _cmnDeletar;
        private TextBox txtCSV;
        private Label lblPlaca;
        private MaskedTextBox mskPlaca;
        private Label lblChassi;
        private Label lblCSV;
        private System.ComponentModel.IContainer components = null;
        private CheckBox chkDataInspecao;
        private Label lblDesde;
        private Label lblAte;
        private MaskedTextBox mskChassi;
        private DateTimePicker dtpDesde;
        private DateTimePicker dtpAte;

        /// <summary>
        /// The cell-click handler is subscribed once here rather than in CarregaMestre. Rebuilding
        /// the columns on each search therefore never stacks duplicate handlers.
        /// </summary>
        public FormRelatorioDeclaracaoSeloGNV()
        {
            this.InitializeComponent();
            // These base-form controls are hidden on this screen.
            btnExportarExcel.Visible = false;
            FecharSelecionar = false;
            btnMarcar.Visible = false;
            pnlDetalhe.Visible = false;
            this.gridMestre.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMestre.CellClick += new DataGridViewCellEventHandler(gridMestre_CellClick);
            chkDataInspecao.CheckedChanged += new EventHandler(chkDataInspecao_CheckedChanged);
        }

        protected override void CarregaMestre()
        {
            // Only the dates are compared, so the same day with different times passes. When the
            // range is inverted, the grid keeps its previous results.
            if (chkDataInspecao.Checked && dtpDesde.Value.Date > dtpAte.Value.Date)
            {
                // The message is attached to the end-date picker, next to the field the user has
                // to change.
                errorProvider1.SetError(dtpAte, "Data final não pode ser menor que a data inicial.");
                return;
            }

            string placa = null;
            string chassi = null;
            // Both bounds stay DateTime.MinValue unless the date filter is checked.
            DateTime dataInspecaoInicial = DateTime.MinValue;
            DateTime dataInspecaoFinal = DateTime.MinValue;

            // A plate or chassis that fails validation is sent as null instead of partial text.
            // The inspection number is always sent as typed, even when empty.
            if (NumeroPlaca.Validar(this.mskPlaca.Text)) placa = this.mskPlaca.Text;
            if (NumeroChassi.Validar(this.mskChassi.Text)) chassi = this.mskChassi.Text;
            if (chkDataInspecao.Checked)
            {
                // The full picker values, time of day included, go to Lista, unlike the date-only
                // check above. Which part of these values Lista compares is decided there.
                dataInspecaoInicial = dtpDesde.Value;
                dataInspecaoFinal = dtpAte.Value;
            }

            // Plate and chassis arrive as null when they failed validation. The dates arrive as
            // DateTime.MinValue when the date filter is off. For example, an unchecked box with a
            // valid plate ABC1234 gives Lista("ABC1234", null, typed number, MinValue, MinValue).
            List<DeclaracaoSeloGNV> certificados = DeclaracaoSeloGNV.Lista(placa, chassi, txtCSV.Text, dataInspecaoInicial, dataInspecaoFinal);

            // Columns are cleared again after binding so that only the columns built below are
            // shown.
            gridMestre.Columns.Clear();
            gridMestre.DataSource = certificados;
            gridMestre.Columns.Clear();
            
            gridMestre.AutoGenerateColumns = false;
            DataGridViewTextBoxColumn cmnCodigo = new DataGridViewTextBoxColumn() { HeaderText = "Código", ReadOnly = true };
            DataGridViewTextBoxColumn cmnNumero = new DataGridViewTextBoxColumn() { HeaderText = "Número", ReadOnly = true };
            DataGridViewTextBoxColumn cmnData = new DataGridViewTextBoxColumn() { HeaderText = "Data Emissão", ReadOnly = true };
            DataGridViewTextBoxColumn cmnPlaca = new DataGridViewTextBoxColumn() { HeaderText = "Placa", ReadOnly = true };
            DataGridViewTextBoxColumn cmnChassi = new DataGridViewTextBoxColumn() { HeaderText = "Chassi", ReadOnly = true };
            DataGridViewTextBoxColumn cmnCondutor = new DataGridViewTextBoxColumn() { HeaderText = "Condutor", ReadOnly = true };
            DataGridViewTextBoxColumn cmnCPF = new DataGridViewTextBoxColumn() { HeaderText = "CPF Condutor", ReadOnly = true };
            _cmnEditar = new DataGridViewLinkColumn { HeaderText = "Editar", ReadOnly = true };
            _cmnImprimir = new DataGridViewLinkColumn { HeaderText = "Imprimir", ReadOnly = true };
            
            // The insertion order fixes each column's Index. The fill loop and the click handler
            // rely on it, and the click handler reads column 0 directly as the code.
            gridMestre.Columns.Insert(0, cmnCodigo);
            gridMestre.Columns.Insert(1, cmnNumero);
            gridMestre.Columns.Insert(2, cmnData);
            gridMestre.Columns.Insert(3, cmnPlaca);
            gridMestre.Columns.Insert(4, cmnChassi);
            gridMestre.Columns.Insert(5, cmnCondutor);
            gridMestre.Columns.Insert(6, cmnCPF);
            gridMestre.Columns.Insert(7, _cmnEditar);
            gridMestre.Columns.Insert(8, _cmnImprimir);
           
            // Row i is filled from item i. This assumes the grid holds one row per list item, in
            // list order.
            for (int i = 0; i < certificados.Count; i++)
            {
                // ElementAt on a List is plain index access, so this is the same item as
                // certificados[i].
                DeclaracaoSeloGNV certificado = certificados.ElementAt(i);
                gridMestre[cmnCodigo.Index, i].Value = certificado.Codigo;
                gridMestre[cmnNumero.Index, i].Value = certificado.NumeroInspecao;
                // Data is shown under the "Data Emissão" header, while the filter above is
                // labelled as inspection date.
                gridMestre[cmnData.Index, i].Value = certificado.Data;
                gridMestre[cmnPlaca.Index, i].Value = certificado.Placa;
                gridMestre[cmnChassi.Index, i].Value = certificado.Chassi;
                gridMestre[cmnCondutor.Index, i].Value = certificado.NomeCondutor;
                gridMestre[cmnCPF.Index, i].Value = certificado.CPFCondutor;
                // The link cells get fixed text. Their Value is therefore non-null, and clicks on
                // them pass the handler's null check.
                gridMestre[_cmnEditar.Index, i].Value = "Editar";
                gridMestre[_cmnImprimir.Index, i].Value = "Imprimir";
            }
            gridMestre.AutoSize = true;
        }

        private void gridMestre_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header clicks. Link cells always hold text, so they pass the null
            // check.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && gridMestre[e.ColumnIndex, e.RowIndex].Value != null)
            {
                // Reads the code from column 0, so cmnCodigo must stay inserted at index 0.
                String codigo = gridMestre[0, e.RowIndex].Value.ToString();
                // The code comes from the cell filled with certificado.Codigo, converted back with
                // Int32.Parse. A value that is not an integer would make Parse throw here, where
                // no try block applies.
                if (e.ColumnIndex == _cmnEditar.Index)
                {
                    // The edit form opens modally. After it closes, this handler does not reload
                    // the grid, so edits show only after the next search.
                    new FormCadastrarDeclaracaoSeloGNV(Int32.Parse(codigo)).ShowDialog();
                }
                else if (e.ColumnIndex == _cmnImprimir.Index)
                {
                    this.ExecutaMetodo("Buscando as informações do Certificado", () =>
                    {
                        // Any exception is caught and ignored. This covers loading, report
                        // generation, the folder prompt and the file write, so a failure leaves no
                        // file and shows no message from this code.
                        try
                        {
                            DeclaracaoSeloGNV declaracao = new DeclaracaoSeloGNV();
                            // The declaration is loaded again from its code instead of reusing the
                            // listed object. The PDF therefore reflects the loaded record, not the
                            // grid text.
                            declaracao.Carregar(Int32.Parse(codigo));
            
                            // GeraDados returns the whole PDF as a byte array, which is written to
                            // disk unchanged below.
                            RelatorioDeclaracaoSeloGNV relatorio = new RelatorioDeclaracaoSeloGNV();
                            // The issuer name, CNPJ, email and city come from Orgao.Instancia.
                            byte[] Arquivo = relatorio.GeraDados(declaracao, Orgao.Instancia.NomeFantasia, Orgao.Instancia.CNPJ, Orgao.Instancia.Email, Orgao.Instancia.Municipio.Nome);
            
                            String caminho = this.ObterCaminhoSalvarCertificado("Escolha a pasta para salvar a declaração de selo GNV.");
                            // The file is written as folder + "\Declaracao_" + inspection number +
                            // ".pdf". For example, C:\Docs and 123 give
                            // C:\Docs\Declaracao_123.pdf. File.WriteAllBytes overwrites an
                            // existing file with that name.
                            File.WriteAllBytes(caminho + "\\Declaracao_" + declaracao.NumeroInspecao + ".pdf", Arquivo);
                        }
                        catch (Exception)
                        {
                        }
                    });
                }
               
            }
        }

        /// <summary>
        /// The cast means this handler assumes its sender is a CheckBox. It is wired only to
        /// chkDataInspecao.
        /// </summary>
        private void chkDataInspecao_CheckedChanged(object sender, EventArgs e)
        {
            // Both pickers start disabled and are enabled only while the box is checked.
            dtpDesde.Enabled = dtpAte.Enabled = ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// Standard dispose pattern. The container is released only on an explicit dispose, and the
        /// base form always gets its call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout for the filter row. The plate mask takes seven alphanumeric characters and forces
        /// them to uppercase. The chassis mask takes up to 21 ASCII alphanumerics, and the
        /// inspection number is capped at 15 characters. Both pickers start disabled with the same
        /// fixed value, so from and to begin equal. The SetChildIndex calls put each filter control
        /// at the front of the panel's z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCSV = new System.Windows.Forms.TextBox();
            this.lblPlaca = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.lblChassi = new System.Windows.Forms.Label();
            this.lblCSV = new System.Windows.Forms.Label();
            this.chkDataInspecao = new System.Windows.Forms.CheckBox();
            this.lblDesde = new System.Windows.Forms.Label();
            this.lblAte = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.dtpAte = new System.Windows.Forms.DateTimePicker();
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
            this.pnlFiltro.Controls.Add(this.txtCSV);
            this.pnlFiltro.Controls.Add(this.lblPlaca);
            this.pnlFiltro.Controls.Add(this.mskPlaca);
            this.pnlFiltro.Controls.Add(this.lblChassi);
            this.pnlFiltro.Controls.Add(this.lblCSV);
            this.pnlFiltro.Controls.Add(this.chkDataInspecao);
            this.pnlFiltro.Controls.Add(this.lblDesde);
            this.pnlFiltro.Controls.Add(this.lblAte);
            this.pnlFiltro.Controls.Add(this.mskChassi);
            this.pnlFiltro.Controls.Add(this.dtpDesde);
            this.pnlFiltro.Controls.Add(this.dtpAte);
            this.pnlFiltro.Size = new System.Drawing.Size(1132, 48);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpDesde, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblDesde, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkDataInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblCSV, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtCSV, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(1132, 50);
            this.lblTitulo.Text = "Consultar Declaração de Selo GNV";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Location = new System.Drawing.Point(0, 353);
            this.pnlRodape.Size = new System.Drawing.Size(1132, 33);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Location = new System.Drawing.Point(1024, 10);
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(926, 10);
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(1109, 234);
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Location = new System.Drawing.Point(0, 142);
            this.pnlDetalhe.Size = new System.Drawing.Size(1109, 92);
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Size = new System.Drawing.Size(1109, 22);
            // 
            // tblPrincipal
            // 
            this.tblPrincipal.Size = new System.Drawing.Size(1123, 249);
            // 
            // tabResultado
            // 
            this.tabResultado.Location = new System.Drawing.Point(4, 5);
            this.tabResultado.Size = new System.Drawing.Size(715, 205);
            // 
            // pnlDados2
            // 
            this.pnlDados2.Location = new System.Drawing.Point(0, 98);
            this.pnlDados2.Size = new System.Drawing.Size(1132, 255);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(1132, 386);
            // 
            // txtCSV
            // 
            this.txtCSV.Location = new System.Drawing.Point(435, 9);
            this.txtCSV.MaxLength = 15;
            this.txtCSV.Name = "txtCSV";
            this.txtCSV.Size = new System.Drawing.Size(102, 22);
            this.txtCSV.TabIndex = 16;
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(16, 14);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(36, 13);
            this.lblPlaca.TabIndex = 11;
            this.lblPlaca.Text = "Placa:";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(58, 10);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(62, 22);
            this.mskPlaca.TabIndex = 12;
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(126, 14);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(43, 13);
            this.lblChassi.TabIndex = 13;
            this.lblChassi.Text = "Chassi:";
            // 
            // lblCSV
            // 
            this.lblCSV.AutoSize = true;
            this.lblCSV.Location = new System.Drawing.Point(313, 14);
            this.lblCSV.Name = "lblCSV";
            this.lblCSV.Size = new System.Drawing.Size(116, 13);
            this.lblCSV.TabIndex = 15;
            this.lblCSV.Text = "Número da inspeção:";
            // 
            // chkDataInspecao
            // 
            this.chkDataInspecao.AutoSize = true;
            this.chkDataInspecao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataInspecao.Location = new System.Drawing.Point(559, 13);
            this.chkDataInspecao.Name = "chkDataInspecao";
            this.chkDataInspecao.Size = new System.Drawing.Size(118, 17);
            this.chkDataInspecao.TabIndex = 17;
            this.chkDataInspecao.Text = "Data da inspeção:";
            this.chkDataInspecao.UseVisualStyleBackColor = true;
            // 
            // lblDesde
            // 
            this.lblDesde.AutoSize = true;
            this.lblDesde.Location = new System.Drawing.Point(674, 14);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(21, 13);
            this.lblDesde.TabIndex = 18;
            this.lblDesde.Text = "De";
            this.lblDesde.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.Location = new System.Drawing.Point(783, 13);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(13, 13);
            this.lblAte.TabIndex = 20;
            this.lblAte.Text = "à";
            this.lblAte.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(175, 9);
            this.mskChassi.Mask = "AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(132, 22);
            this.mskChassi.TabIndex = 14;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Enabled = false;
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Location = new System.Drawing.Point(701, 9);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(76, 22);
            this.dtpDesde.TabIndex = 19;
            this.dtpDesde.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // dtpAte
            // 
            this.dtpAte.Enabled = false;
            this.dtpAte.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAte.Location = new System.Drawing.Point(802, 10);
            this.dtpAte.Name = "dtpAte";
            this.dtpAte.Size = new System.Drawing.Size(90, 22);
            this.dtpAte.TabIndex = 21;
            this.dtpAte.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // FormRelatorioDeclaracaoSeloGNV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1172, 501);
            this.Name = "FormRelatorioDeclaracaoSeloGNV";
            this.Text = "Consultar Declaração de Selo GNV";
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlDetalhe.ResumeLayout(false);
            this.tblPrincipal.ResumeLayout(false);
            this.pnlDados2.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }      
    }
}
