/*
 * A search screen for complaint records, built on the shared FormConsulta query form.
 * CarregaMestre turns the filter fields into arguments for the business-layer Listar call and
 * keeps the result in _reclamacoes. It then draws the grid with hand-built columns. Clicks on grid
 * cells look rows up again in that same list by protocol number: they either open the history or
 * print dialog, or show the description in the detail panel. A history dialog that closes with OK
 * causes the list to be queried again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenvaTro.OIC.Servicos.UGC;
using System.Windows.Forms;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    public class FormRelatorioReclamacaoInmetro : FormConsulta
    {
        /// <summary>
        /// The two link columns are kept as fields because gridMestre_CellClick compares the
        /// clicked column index against theirs; both are recreated on every CarregaMestre.
        /// </summary>
        private DataGridViewLinkColumn _cmnHistorico;
        private DataGridViewLinkColumn _cmnImprimir;
        /// <summary>
        /// The latest search result; it backs the grid rows and is searched by Historico, Imprimir
        /// and the click handler.
        /// </summary>
        private List<ZenvaTro.OIC.Servicos.UGC.ReclamacaoInmetro> _reclamacoes;
        private TextBox txtNumeroProtocolo;
        private Label lblNumeroProtocolo;
        private CheckBox chkDataCadastro;
        private Label lblDesde;
        private Label lblAte;
        private DateTimePicker dtpDataCadastroInicio;
        private DateTimePicker dtpDataCadastroFim;
        private Label lblDescricao;
        private Label lblNomeReclamante;
        private TextBox txtNomeReclamante;
        private TextBox txtDescricao;
        private System.ComponentModel.IContainer components = null;

        public FormRelatorioReclamacaoInmetro()
        {
            InitializeComponent();

            // Configurando a tela
            btnMarcar.Visible = false;
            btnExportar.Visible = false;
            FecharSelecionar = false;
            btnExportarExcel.Visible = false;

            // Cell clicks drive the history, print and description actions.
            gridMestre.CellClick += gridMestre_CellClick;
            gridMestre.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridMestre.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridMestre.AllowUserToResizeColumns = false;
        }

        protected override void LimpaFormulario()
        {
            // Only the detail text is reset here; filter fields are left to the base form.
            txtDescricao.Text = "";
        }

        protected override void CarregaMestre()
        {
            // DateTime.MinValue in both bounds is what Listar receives when the date filter is
            // off, and empty text boxes become null rather than "".
            DateTime dataInicio = DateTime.MinValue, dataFim = DateTime.MinValue;
            string numeroProtocolo = null, nomeReclamante = null;
            if (!string.IsNullOrEmpty(txtNumeroProtocolo.Text))
                numeroProtocolo = txtNumeroProtocolo.Text;

            if (!string.IsNullOrEmpty(txtNomeReclamante.Text))
                nomeReclamante = txtNomeReclamante.Text;

            if (chkDataCadastro.Checked)
            {
                dataInicio = dtpDataCadastroInicio.Value;
                dataFim = dtpDataCadastroFim.Value;
            }

            // With the check box set, both picker values are passed as-is, so the range is
            // whatever the pickers hold.
            _reclamacoes = ZenvaTro.OIC.Negocio.ReclamacaoInmetro.Listar(
                                                dataInicio, dataFim, numeroProtocolo, nomeReclamante);

            // IMPORTANTE: Primeiro limpa TODAS as colunas (incluindo auto-geradas)
            gridMestre.Columns.Clear();
            gridMestre.DataSource = _reclamacoes;

            gridMestre.Columns.Clear();
            gridMestre.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn _cmnNumeroProtocolo = new DataGridViewTextBoxColumn
            {
                HeaderText = "Número Protocolo",
                ReadOnly = true
            };

            DataGridViewTextBoxColumn _cmnDataCadast = new DataGridViewTextBoxColumn
            {
                HeaderText = "Data Cadastro",
                ReadOnly = true
            };

            DataGridViewTextBoxColumn _cmnReclamante = new DataGridViewTextBoxColumn
            {
                HeaderText = "Reclamante",
                ReadOnly = true
            };

            DataGridViewTextBoxColumn _cmnCpfCnpj = new DataGridViewTextBoxColumn
            {
                HeaderText = "CPF/CNPJ",
                ReadOnly = true
            };

            DataGridViewTextBoxColumn _cmnReclamacao = new DataGridViewTextBoxColumn
            {
                HeaderText = "Descrição",
                ReadOnly = true
            };

            DataGridViewTextBoxColumn _cmnSituacao = new DataGridViewTextBoxColumn
            {
                HeaderText = "Situação",
                ReadOnly = true
            };

            _cmnHistorico = new DataGridViewLinkColumn
            {
                HeaderText = "Histórico",
                ReadOnly = true
            };

            _cmnImprimir = new DataGridViewLinkColumn
            {
                HeaderText = "Imprimir",
                ReadOnly = true
            };

            // Inserir todas as colunas
            gridMestre.Columns.Insert(0, _cmnNumeroProtocolo);
            gridMestre.Columns.Insert(1, _cmnDataCadast);
            gridMestre.Columns.Insert(2, _cmnReclamante);
            gridMestre.Columns.Insert(3, _cmnCpfCnpj);
            gridMestre.Columns.Insert(4, _cmnSituacao);
            gridMestre.Columns.Insert(5, _cmnHistorico);
            gridMestre.Columns.Insert(6, _cmnImprimir);

            // Agora popula as linhas manualmente
            if (_reclamacoes != null)
            {
                // Rebinding gives one row per list item in the same order, so row i matches
                // _reclamacoes[i]. None of the columns has a data property, so each cell is then
                // filled by hand.
                gridMestre.DataSource = _reclamacoes;

                for (int i = 0; i < _reclamacoes.Count; i++)
                {
                    ZenvaTro.OIC.Servicos.UGC.ReclamacaoInmetro rec = _reclamacoes.ElementAt(i);

                    gridMestre[_cmnNumeroProtocolo.Index, i].Value = rec.NumeroProtocolo;
                    gridMestre[_cmnDataCadast.Index, i].Value = rec.DataHoraCadastro;
                    gridMestre[_cmnReclamante.Index, i].Value = rec.NomeReclamante;

                    // CPF is shown when present; otherwise the CNPJ value fills the same column,
                    // even if it is also empty.
                    if (!string.IsNullOrEmpty(rec.CPF))
                        gridMestre[_cmnCpfCnpj.Index, i].Value = rec.CPF;
                    else
                        gridMestre[_cmnCpfCnpj.Index, i].Value = rec.CNPJ;

                    gridMestre[_cmnSituacao.Index, i].Value =
                                ZenvaTro.OIC.Negocio.ReclamacaoInmetro.TratarSituacao(rec.Situacao);

                    // Fixed link text; the action is chosen by column, not by this value.
                    gridMestre[_cmnHistorico.Index, i].Value = "Histórico";
                    gridMestre[_cmnImprimir.Index, i].Value = "Imprimir";
                }

                gridMestre.AutoSize = true;
            }
        }

        private void Historico(string numeroProtocolo)
        {
            // First throws if no item has this protocol; with duplicates, the first match wins.
            // The history is fetched and attached to the list item itself before the dialog gets
            // it.
            ZenvaTro.OIC.Servicos.UGC.ReclamacaoInmetro reclamacaoInmetro = _reclamacoes.First(x => x.NumeroProtocolo == numeroProtocolo);
            reclamacaoInmetro.Historico = ZenvaTro.OIC.Negocio.ReclamacaoInmetro
                                                .ListarHistorico(numeroProtocolo).ToArray();

            FormConsultarHistoricoReclamacaoInmetro formConsultarHistorico =
                                                    new FormConsultarHistoricoReclamacaoInmetro(reclamacaoInmetro);
            formConsultarHistorico.ShowDialog();
            // Only an OK result reloads the grid, which also re-runs the search with the current
            // filter values.
            if (formConsultarHistorico.DialogResult == DialogResult.OK)
                CarregaMestre();
        }

        private void Imprimir(string numeroProtocolo)
        {
            // Same lookup and history loading as Historico, but nothing is reloaded after
            // printing.
            ZenvaTro.OIC.Servicos.UGC.ReclamacaoInmetro reclamacaoInmetro = _reclamacoes.First(x => x.NumeroProtocolo == numeroProtocolo);
            reclamacaoInmetro.Historico = ZenvaTro.OIC.Negocio.ReclamacaoInmetro
                                                    .ListarHistorico(numeroProtocolo).ToArray();

            FormImprimirReclamacaoInmetro formImprimirReclamacaoInmetro =
                                            new FormImprimirReclamacaoInmetro(reclamacaoInmetro);
            formImprimirReclamacaoInmetro.ShowDialog();
        }

        private void gridMestre_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indices come from header clicks, which are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Reads the protocol from column 0 of the clicked row, whichever cell was clicked.
                string numeroProtocolo = Convert.ToString(gridMestre[0, e.RowIndex].Value);
                if (!string.IsNullOrEmpty(numeroProtocolo))
                {
                    if (e.ColumnIndex == _cmnImprimir.Index)
                    {
                        Imprimir(numeroProtocolo);
                    }
                    else if (e.ColumnIndex == _cmnHistorico.Index)
                    {
                        Historico(numeroProtocolo);
                    }
                    else
                    {
                        // Any other column shows that record's description in the detail panel.
                        txtDescricao.Text = _reclamacoes.First(x => x.NumeroProtocolo == numeroProtocolo).Descricao;
                    }
                }
                else
                {
                    Dialogo.MostraAlerta("Não foi possível identificar o número do protocolo!");
                }
            }
        }

        private void chkDataCadastro_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the pickers usable only while the date filter is on; the designer starts them
            // disabled to match the unchecked box.
            dtpDataCadastroInicio.Enabled = dtpDataCadastroFim.Enabled = ((CheckBox)sender).Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer dispose: components holds designer-owned resources, then the base
            // form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: adds the protocol, name and date filter controls to the inherited
        /// filter panel and the description box to the detail panel. Both text filters are capped
        /// at 14 characters by MaxLength.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtNumeroProtocolo = new System.Windows.Forms.TextBox();
            this.lblNumeroProtocolo = new System.Windows.Forms.Label();
            this.chkDataCadastro = new System.Windows.Forms.CheckBox();
            this.lblDesde = new System.Windows.Forms.Label();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpDataCadastroInicio = new System.Windows.Forms.DateTimePicker();
            this.dtpDataCadastroFim = new System.Windows.Forms.DateTimePicker();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtNomeReclamante = new System.Windows.Forms.TextBox();
            this.lblNomeReclamante = new System.Windows.Forms.Label();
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
            this.pnlFiltro.Controls.Add(this.lblNomeReclamante);
            this.pnlFiltro.Controls.Add(this.txtNomeReclamante);
            this.pnlFiltro.Controls.Add(this.txtNumeroProtocolo);
            this.pnlFiltro.Controls.Add(this.lblNumeroProtocolo);
            this.pnlFiltro.Controls.Add(this.chkDataCadastro);
            this.pnlFiltro.Controls.Add(this.lblDesde);
            this.pnlFiltro.Controls.Add(this.lblAte);
            this.pnlFiltro.Controls.Add(this.dtpDataCadastroInicio);
            this.pnlFiltro.Controls.Add(this.dtpDataCadastroFim);
            this.pnlFiltro.Size = new System.Drawing.Size(968, 55);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpDataCadastroFim, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpDataCadastroInicio, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblDesde, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkDataCadastro, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeroProtocolo, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtNumeroProtocolo, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtNomeReclamante, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNomeReclamante, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(968, 50);
            this.lblTitulo.Text = "Consultar Reclamação/Apelação Inmetro";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Location = new System.Drawing.Point(0, 581);
            this.pnlRodape.Size = new System.Drawing.Size(968, 33);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(862, 16);
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(764, 16);
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(945, 455);
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Controls.Add(this.txtDescricao);
            this.pnlDetalhe.Controls.Add(this.lblDescricao);
            this.pnlDetalhe.Location = new System.Drawing.Point(0, 328);
            this.pnlDetalhe.Size = new System.Drawing.Size(945, 127);
            this.pnlDetalhe.Controls.SetChildIndex(this.lblTituloDetalhe, 0);
            this.pnlDetalhe.Controls.SetChildIndex(this.lblDescricao, 0);
            this.pnlDetalhe.Controls.SetChildIndex(this.txtDescricao, 0);
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Size = new System.Drawing.Size(945, 22);
            // 
            // tblPrincipal
            // 
            this.tblPrincipal.Size = new System.Drawing.Size(959, 470);
            // 
            // tabResultado
            // 
            this.tabResultado.Location = new System.Drawing.Point(4, 5);
            this.tabResultado.Size = new System.Drawing.Size(715, 198);
            // 
            // pnlDados2
            // 
            this.pnlDados2.Size = new System.Drawing.Size(968, 476);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(968, 614);
            // 
            // txtNumeroProtocolo
            // 
            this.txtNumeroProtocolo.Location = new System.Drawing.Point(130, 17);
            this.txtNumeroProtocolo.MaxLength = 14;
            this.txtNumeroProtocolo.Name = "txtNumeroProtocolo";
            this.txtNumeroProtocolo.Size = new System.Drawing.Size(102, 22);
            this.txtNumeroProtocolo.TabIndex = 12;
            // 
            // lblNumeroProtocolo
            // 
            this.lblNumeroProtocolo.AutoSize = true;
            this.lblNumeroProtocolo.Location = new System.Drawing.Point(22, 21);
            this.lblNumeroProtocolo.Name = "lblNumeroProtocolo";
            this.lblNumeroProtocolo.Size = new System.Drawing.Size(104, 13);
            this.lblNumeroProtocolo.TabIndex = 11;
            this.lblNumeroProtocolo.Text = "Número Protocolo:";
            // 
            // chkDataCadastro
            // 
            this.chkDataCadastro.AutoSize = true;
            this.chkDataCadastro.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataCadastro.Location = new System.Drawing.Point(403, 20);
            this.chkDataCadastro.Name = "chkDataCadastro";
            this.chkDataCadastro.Size = new System.Drawing.Size(116, 17);
            this.chkDataCadastro.TabIndex = 13;
            this.chkDataCadastro.Text = "Data de cadastro:";
            this.chkDataCadastro.UseVisualStyleBackColor = true;
            this.chkDataCadastro.CheckedChanged += new System.EventHandler(this.chkDataCadastro_CheckedChanged);
            // 
            // lblDesde
            // 
            this.lblDesde.AutoSize = true;
            this.lblDesde.Location = new System.Drawing.Point(518, 21);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(21, 13);
            this.lblDesde.TabIndex = 14;
            this.lblDesde.Text = "De";
            this.lblDesde.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.Location = new System.Drawing.Point(627, 20);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(13, 13);
            this.lblAte.TabIndex = 16;
            this.lblAte.Text = "à";
            this.lblAte.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpDataCadastroInicio
            // 
            this.dtpDataCadastroInicio.Enabled = false;
            this.dtpDataCadastroInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataCadastroInicio.Location = new System.Drawing.Point(545, 16);
            this.dtpDataCadastroInicio.Name = "dtpDataCadastroInicio";
            this.dtpDataCadastroInicio.Size = new System.Drawing.Size(76, 22);
            this.dtpDataCadastroInicio.TabIndex = 15;
            this.dtpDataCadastroInicio.Value = new System.DateTime(2018, 6, 1, 0, 0, 0, 0);
            // 
            // dtpDataCadastroFim
            // 
            this.dtpDataCadastroFim.Enabled = false;
            this.dtpDataCadastroFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataCadastroFim.Location = new System.Drawing.Point(646, 17);
            this.dtpDataCadastroFim.Name = "dtpDataCadastroFim";
            this.dtpDataCadastroFim.Size = new System.Drawing.Size(90, 22);
            this.dtpDataCadastroFim.TabIndex = 17;
            this.dtpDataCadastroFim.Value = new System.DateTime(2018, 6, 1, 0, 0, 0, 0);
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(3, 22);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(70, 13);
            this.lblDescricao.TabIndex = 1;
            this.lblDescricao.Text = "Reclamação:";
            // 
            // txtNomeReclamante
            // 
            this.txtNomeReclamante.Location = new System.Drawing.Point(282, 17);
            this.txtNomeReclamante.MaxLength = 14;
            this.txtNomeReclamante.Name = "txtNomeReclamante";
            this.txtNomeReclamante.Size = new System.Drawing.Size(102, 22);
            this.txtNomeReclamante.TabIndex = 18;
            // 
            // lblNomeReclamante
            // 
            this.lblNomeReclamante.AutoSize = true;
            this.lblNomeReclamante.Location = new System.Drawing.Point(240, 21);
            this.lblNomeReclamante.Name = "lblNomeReclamante";
            this.lblNomeReclamante.Size = new System.Drawing.Size(40, 13);
            this.lblNomeReclamante.TabIndex = 19;
            this.lblNomeReclamante.Text = "Nome:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescricao.Location = new System.Drawing.Point(3, 37);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(939, 90);
            this.txtDescricao.TabIndex = 2;
            this.txtDescricao.Text = "...";
            // 
            // FormRelatorioReclamacaoInmetro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Name = "FormRelatorioReclamacaoInmetro";
            this.Text = "Consultar Reclamação/Apelação Inmetro";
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
    }
}
