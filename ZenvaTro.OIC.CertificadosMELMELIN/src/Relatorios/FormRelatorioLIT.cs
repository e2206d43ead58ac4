/*
 * Provides a search screen for technical inspection reports, built on the FormConsulta base, which
 * calls CarregaMestre, LimpaFormulario, ValidaFormulario and SelecionaRegistro. CarregaMestre
 * turns the filter panel into nullable arguments for Negocio.InspecaoLIT.Buscar, keeps the
 * returned list in _inspecoes, binds it to the grid and fills the cells by position. Clicks on the
 * Editar, Cancelar and Imprimir link cells read the row's NumeroLIT from column 0 and use that
 * cached list to find the record's Codigo. They then open the matching dialog, and Editar and
 * Cancelar reload the grid on OK. NumeroDigito formats a number and digit pair as text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    /// <summary>
    /// Formulário para relatório de Laudo de Inspeção Técnica
    /// </summary>
    public class FormRelatorioLIT : FormConsulta
    {
        /// <summary>
        /// Link columns are recreated on each CarregaMestre, and the click handler tells them apart
        /// by their Index.
        /// </summary>
        private DataGridViewLinkColumn _cmnCancelar;
        private DataGridViewLinkColumn _cmnEditar;
        private DataGridViewLinkColumn _cmnImprimir;
        /// <summary>
        /// Holds the last search result and stays null until the first search. Grid column 0 shows
        /// NumeroLIT, and every lookup maps it back to Codigo through this list.
        /// </summary>
        private List<Servicos.UGC.InspecaoLIT> _inspecoes;

        private Label lblPlaca;
        private MaskedTextBox mskPlaca;
        private Label lblChassi;
        private MaskedTextBox mskChassi;
        private Label lblNumeroLaudo;
        private TextBox txtNumeroLaudo;
        private CheckBox chkDataInspecao;
        private Label lblAte;
        private DateTimePicker dtpInspecaoInicio;
        private DateTimePicker dtpInspecaoFim;
        private Label lblCodigo;
        private Controles.Controles.NumericUpDownEx nudCodigo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Construtor
        /// </summary>
        public FormRelatorioLIT(bool selecionar)
            : base()
        {
            // Creates the filter controls and resizes the base panels. The lines below then hide
            // base buttons this screen does not use.
            InitializeComponent();

            this.btnMarcar.Visible = false;
            this.btnExportar.Visible = false;
            this.btnExportarExcel.Visible = false;

            this.FecharSelecionar = selecionar;

            // The handler compares e.ColumnIndex with the link columns' Index, so it relies on
            // CarregaMestre having built those columns.
            gridMestre.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
        }

        /// <summary>
        /// Inspeção técnica veicular selecionada
        /// </summary>
        public Negocio.InspecaoLIT LIT { get; set; }

        /// <summary>
        /// Carrega lista de inspeções
        /// </summary>
        protected override void CarregaMestre()
        {
            // An invalid plate is dropped from the filter rather than rejected here;
            // ValidaFormulario reports it. A valid string is converted to NumeroPlaca.
            NumeroPlaca placa = null;
            if (NumeroPlaca.Validar(mskPlaca.Text))
                placa = mskPlaca.Text;

            NumeroChassi chassi = null;
            if (NumeroChassi.Validar(mskChassi.Text))
                chassi = mskChassi.Text;

            DateTime? dataInspecaoInicial = null;
            DateTime? dataInspecaoFinal = null;
            // When the box is unchecked, both bounds stay null and the picker values are ignored,
            // including the defaults set by LimpaFormulario.
            if (this.chkDataInspecao.Checked)
            {
                dataInspecaoInicial = this.dtpInspecaoInicio.Value;
                dataInspecaoFinal = this.dtpInspecaoFim.Value;
            }

            // Passed on as typed, even when empty.
            String numeroLaudo = this.txtNumeroLaudo.Text;

            // Zero in the number box means no filter. Its Maximum is Int32.MaxValue, so the cast
            // cannot overflow.
            Int32? codigo = null;
            if (this.nudCodigo.Value > 0)
                codigo = (int)this.nudCodigo.Value;

            // The order of these columns in the AddRange call below fixes the positional indexes 0
            // to 7 used when the cells are filled.
            DataGridViewColumn cmnNumero = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Número",
                ReadOnly = true
            };

            DataGridViewColumn cmnNumeroLaudo = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Num. Especial",
                ReadOnly = true
            };

            DataGridViewColumn cmnDataInspecao = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Data da inspeção",
                ReadOnly = true
            };

            DataGridViewColumn cmnModalidade = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Modalidade",
                ReadOnly = true
            };

            DataGridViewColumn cmnConforme = new DataGridViewCheckBoxColumn()
            {
                HeaderText = "Conforme",
                ReadOnly = true
            };

            DataGridViewColumn cmnProprietario = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Proprietário",
                ReadOnly = true
            };

            DataGridViewColumn cmnPlaca = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Placa",
                ReadOnly = true
            };

            DataGridViewColumn cmnChassi = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Chassi",
                ReadOnly = true
            };

            this._cmnEditar = new DataGridViewLinkColumn()
            {
                HeaderText = "Editar",
                ReadOnly = true
            };

            this._cmnCancelar = new DataGridViewLinkColumn()
            {
                HeaderText = "Cancelar",
                ReadOnly = true
            };

            this._cmnImprimir = new DataGridViewLinkColumn()
            {
                HeaderText = "Imprimir",
                ReadOnly = true
            };

            // Each filter is null when it is unused, except numeroLaudo, which is always passed as
            // text.
            this._inspecoes = Negocio.InspecaoLIT.Buscar(placa //Número de placa
                                                , chassi //Número do chassi
                                                , dataInspecaoInicial //Período inicial para consulta de inspeções
                                                , dataInspecaoFinal //Período final para consulta de inspeções
                                                , codigo
                                                , numeroLaudo //Número do laudo
                                                );

            // With AutoGenerateColumns still on, binding adds one column per property. The second
            // Clear removes those, and the eleven unbound columns are added in their place. The
            // bound list still supplies one row per item, and the loop below fills those rows.
            this.gridMestre.Columns.Clear();
            this.gridMestre.DataSource = this._inspecoes; //Carrega o DataGridView pai
            this.gridMestre.Columns.Clear();
            this.gridMestre.AutoGenerateColumns = false;
            this.gridMestre.Columns.AddRange(cmnNumero, cmnNumeroLaudo, cmnDataInspecao, cmnModalidade, cmnConforme, cmnProprietario, cmnPlaca, cmnChassi, this._cmnEditar, this._cmnCancelar, this._cmnImprimir);

            if (this._inspecoes != null)
            {
                for (int i = 0; i < this._inspecoes.Count; i++)
                {
                    // Row i matches item i because the rows come from binding this same list.
                    Servicos.UGC.InspecaoLIT insp = this._inspecoes.ElementAt(i);
                    this.gridMestre[0, i].Value = insp.NumeroLIT;
                    this.gridMestre[1, i].Value = insp.NumeroLaudo;
                    this.gridMestre[2, i].Value = insp.DataInspecao;
                    this.gridMestre[3, i].Value = insp.Modalidade.Nome;
                    this.gridMestre[4, i].Value = insp.Conforme;
                    this.gridMestre[5, i].Value = insp.Proprietario;
                    // A missing plate or chassis leaves the cell empty.
                    if (insp.NumeroPlaca != null)
                        this.gridMestre[6, i].Value = insp.NumeroPlaca.Valor;
                    if (insp.NumeroChassi != null)
                        this.gridMestre[7, i].Value = insp.NumeroChassi.Valor;
                    // A cancelled record gets no Editar or Cancelar text. Its cell value stays
                    // null, and the click handler ignores null cells, so those links do nothing.
                    // Imprimir is always offered.
                    if (insp.Situacao != SituacaoLIT.Cancelado)
                    {
                        this.gridMestre[this._cmnEditar.Index, i].Value = "Editar";
                        this.gridMestre[this._cmnCancelar.Index, i].Value = "Cancelar";
                    }
                    this.gridMestre[this._cmnImprimir.Index, i].Value = "Imprimir";
                }
            }

            this.gridMestre.AutoSize = true;
        }

        /// <summary>
        /// Limpar campos de pesquisa
        /// </summary>
        protected override void LimpaFormulario()
        {
            this.mskPlaca.Clear();
            this.mskChassi.Clear();
            this.txtNumeroLaudo.Clear();
            this.chkDataInspecao.Checked = false;
            // The start is today at midnight and the end is the last second of today. For example,
            // 00:00:00 plus one day minus one second gives 23:59:59 on the same day, so the whole
            // day is covered.
            this.dtpInspecaoInicio.Value = DateTime.Now.Date;
            this.dtpInspecaoFim.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// Valida formulário de pesquisa
        /// </summary>
        /// <returns>Indica se o formulário é válido</returns>
        protected override Boolean ValidaFormulario()
        {
            // An empty plate is allowed; only non-empty text that fails validation is flagged.
            if (!String.IsNullOrEmpty(this.mskPlaca.Text))
            {
                if (!NumeroPlaca.Validar(this.mskPlaca.Text))
                    this.AdicionaErro(this.mskPlaca, "Informe uma placa válida");
            }
            if (!String.IsNullOrEmpty(this.mskChassi.Text))
            {
                // A chassis must have three or more characters and pass NumeroChassi.Validar,
                // since CarregaMestre drops any value that Validar rejects.
                if (this.mskChassi.Text.Length < 3 || !NumeroChassi.Validar(this.mskChassi.Text))
                    this.AdicionaErro(this.mskChassi, "Informe uma chassi válido");
            }
            // Returns the inverse of the base form's error flag after the checks above.
            return !this.TemErroFormulario;
        }

        /// <summary>
        /// Adiciona o registro selecionado na propriedade
        /// Chamada pelas classes base
        /// </summary>
        protected override void SelecionaRegistro()
        {
            int codigo;
            // Column 0 holds NumeroLIT, not the stored code; BuscarInspecao performs the mapping.
            // LIT is left unchanged when there is no current row or the text does not parse.
            if (this.gridMestre.CurrentRow != null && Int32.TryParse(this.gridMestre[0, this.gridMestre.CurrentRow.Index].Value.ToString(), out codigo))
                this.LIT = this.BuscarInspecao(codigo);
        }

        /// <summary>
        /// Consulta o código real do laudo na lista de inspeções
        /// </summary>
        private Int32? BuscarCodigoInspecao(int numeroLIT)
        {
            if (_inspecoes != null)
            {
                // If two items share a NumeroLIT, the first one wins. The method returns null when
                // nothing has been loaded or the number is not in the list.
                Servicos.UGC.InspecaoLIT insp = this._inspecoes.FirstOrDefault(x => x.NumeroLIT == numeroLIT);
                if (insp != null)
                    return insp.Codigo;
            }
            return null;
        }

        /// <summary>
        /// Buscar inspeção selecionada
        /// </summary>
        private Negocio.InspecaoLIT BuscarInspecao(int codigo)
        {
            if (_inspecoes != null)
            {
                // Works in two steps: NumeroLIT to Codigo through the cached list, then a fresh
                // load with Obter wrapped in a new Negocio.InspecaoLIT. Any missing step yields
                // null, so LIT can end up null.
                var codigoInsp = this.BuscarCodigoInspecao(codigo);
                if (codigoInsp != null)
                {
                    var i = Negocio.InspecaoLIT.Obter(codigoInsp.Value);
                    if (i != null)
                    {
                        Negocio.InspecaoLIT insp = new Negocio.InspecaoLIT(i);
                        return insp;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Cancelar Laudo de Inspeção Técnica
        /// </summary>
        private void Cancelar(int numeroLIT)
        {
            // Passes the cached search item itself to the cancel dialog instead of reloading it.
            var insp = _inspecoes.FirstOrDefault(x => x.NumeroLIT == numeroLIT);
            if (insp != null)
            {
                FormCancelarLIT form = new FormCancelarLIT(insp);
                form.ShowDialog();
                // Only on OK is the grid rebuilt and the search rerun with the current filters,
                // which removes the Editar and Cancelar links of a cancelled record.
                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    this.CarregaMestre();
                }
            }
        }

        private void chkDataInspecao_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps both pickers enabled exactly when the date filter is on. The designer starts
            // them disabled, matching the unchecked default.
            this.dtpInspecaoInicio.Enabled = this.chkDataInspecao.Checked;
            this.dtpInspecaoFim.Enabled = this.chkDataInspecao.Checked;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                int numeroLIT;
                // Column 0 is parsed for every data-cell click, including clicks on plain columns,
                // so a parse failure shows the alert wherever the row was clicked.
                if (Int32.TryParse(this.gridMestre[0, e.RowIndex].Value.ToString(), out numeroLIT))
                {
                    if (e.ColumnIndex == this._cmnEditar.Index)
                    {
                        // A null value marks a cancelled row, which has no edit link.
                        if (this.gridMestre[this._cmnEditar.Index, e.RowIndex].Value != null)
                        {
                            int? codigo = this.BuscarCodigoInspecao(numeroLIT);
                            if (codigo != null)
                            {
                                FormCadastrarLIT form = new FormCadastrarLIT(codigo.Value);
                                form.ShowDialog();
                                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    this.CarregaMestre();
                                }
                            }
                        }
                    } else if (e.ColumnIndex == this._cmnCancelar.Index)
                    {
                        if (this.gridMestre[this._cmnCancelar.Index, e.RowIndex].Value != null)
                        {
                            this.Cancelar(numeroLIT);
                        }
                    } else if (e.ColumnIndex == this._cmnImprimir.Index)
                    {
                        if (this.gridMestre[this._cmnImprimir.Index, e.RowIndex].Value != null)
                        {
                            int? codigo = this.BuscarCodigoInspecao(numeroLIT);
                            if (codigo != null)
                            {
                                // Printing does not change data, so the grid is not reloaded.
                                FormImprimirLIT form = new FormImprimirLIT(codigo.Value);
                                form.ShowDialog();
                            }
                        }
                    }
                }
                else
                {
                    Dialogo.MostraAlerta("Não foi possível identificar o número da inspeção!");
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the components container created for this form, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPlaca = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.lblChassi = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.lblNumeroLaudo = new System.Windows.Forms.Label();
            this.txtNumeroLaudo = new System.Windows.Forms.TextBox();
            this.chkDataInspecao = new System.Windows.Forms.CheckBox();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpInspecaoInicio = new System.Windows.Forms.DateTimePicker();
            this.dtpInspecaoFim = new System.Windows.Forms.DateTimePicker();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.nudCodigo = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.pnlDetalhe.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCodigo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDetalhe.Visible = false;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.nudCodigo);
            this.pnlFiltro.Controls.Add(this.lblCodigo);
            this.pnlFiltro.Controls.Add(this.lblPlaca);
            this.pnlFiltro.Controls.Add(this.mskPlaca);
            this.pnlFiltro.Controls.Add(this.lblChassi);
            this.pnlFiltro.Controls.Add(this.mskChassi);
            this.pnlFiltro.Controls.Add(this.lblNumeroLaudo);
            this.pnlFiltro.Controls.Add(this.chkDataInspecao);
            this.pnlFiltro.Controls.Add(this.txtNumeroLaudo);
            this.pnlFiltro.Controls.Add(this.lblAte);
            this.pnlFiltro.Controls.Add(this.dtpInspecaoInicio);
            this.pnlFiltro.Controls.Add(this.dtpInspecaoFim);
            this.pnlFiltro.Size = new System.Drawing.Size(887, 77);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpInspecaoFim, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpInspecaoInicio, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtNumeroLaudo, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkDataInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeroLaudo, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblCodigo, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudCodigo, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(887, 50);
            this.lblTitulo.Text = "Consultar Laudo de Inspeção Técnica";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlRodape.Size = new System.Drawing.Size(887, 33);
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(887, 224);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(641, 42);
            this.btnLimpar.TabIndex = 13;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(543, 42);
            this.btnPesquisar.TabIndex = 12;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(887, 351);
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(53, 16);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(36, 13);
            this.lblPlaca.TabIndex = 0;
            this.lblPlaca.Text = "Placa:";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(92, 11);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(68, 22);
            this.mskPlaca.TabIndex = 1;
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(224, 16);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(43, 13);
            this.lblChassi.TabIndex = 2;
            this.lblChassi.Text = "Chassi:";
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(273, 11);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(129, 22);
            this.mskChassi.TabIndex = 3;
            // 
            // lblNumeroLaudo
            // 
            this.lblNumeroLaudo.AutoSize = true;
            this.lblNumeroLaudo.Location = new System.Drawing.Point(186, 47);
            this.lblNumeroLaudo.Name = "lblNumeroLaudo";
            this.lblNumeroLaudo.Size = new System.Drawing.Size(81, 13);
            this.lblNumeroLaudo.TabIndex = 10;
            this.lblNumeroLaudo.Text = "Num. Especial:";
            // 
            // txtNumeroLaudo
            // 
            this.txtNumeroLaudo.Location = new System.Drawing.Point(273, 42);
            this.txtNumeroLaudo.MaxLength = 20;
            this.txtNumeroLaudo.Name = "txtNumeroLaudo";
            this.txtNumeroLaudo.Size = new System.Drawing.Size(129, 22);
            this.txtNumeroLaudo.TabIndex = 11;
            // 
            // chkDataInspecao
            // 
            this.chkDataInspecao.AutoSize = true;
            this.chkDataInspecao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataInspecao.Location = new System.Drawing.Point(423, 14);
            this.chkDataInspecao.Name = "chkDataInspecao";
            this.chkDataInspecao.Size = new System.Drawing.Size(114, 17);
            this.chkDataInspecao.TabIndex = 4;
            this.chkDataInspecao.Text = "Data Insp. Inicial:";
            this.chkDataInspecao.UseVisualStyleBackColor = true;
            this.chkDataInspecao.CheckedChanged += new System.EventHandler(this.chkDataInspecao_CheckedChanged);
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.Location = new System.Drawing.Point(651, 16);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(35, 13);
            this.lblAte.TabIndex = 6;
            this.lblAte.Text = "Final:";
            // 
            // dtpInspecaoInicio
            // 
            this.dtpInspecaoInicio.Enabled = false;
            this.dtpInspecaoInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInspecaoInicio.Location = new System.Drawing.Point(543, 11);
            this.dtpInspecaoInicio.Name = "dtpInspecaoInicio";
            this.dtpInspecaoInicio.Size = new System.Drawing.Size(90, 22);
            this.dtpInspecaoInicio.TabIndex = 5;
            this.dtpInspecaoInicio.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // dtpInspecaoFim
            // 
            this.dtpInspecaoFim.Enabled = false;
            this.dtpInspecaoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInspecaoFim.Location = new System.Drawing.Point(692, 11);
            this.dtpInspecaoFim.Name = "dtpInspecaoFim";
            this.dtpInspecaoFim.Size = new System.Drawing.Size(90, 22);
            this.dtpInspecaoFim.TabIndex = 7;
            this.dtpInspecaoFim.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(38, 47);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(51, 13);
            this.lblCodigo.TabIndex = 8;
            this.lblCodigo.Text = "Número:";
            // 
            // nudCodigo
            // 
            this.nudCodigo.AutoSelect = true;
            this.nudCodigo.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenFocused;
            this.nudCodigo.Location = new System.Drawing.Point(92, 42);
            this.nudCodigo.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudCodigo.Name = "nudCodigo";
            this.nudCodigo.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.WhenFocused;
            this.nudCodigo.Size = new System.Drawing.Size(68, 22);
            this.nudCodigo.TabIndex = 9;
            // 
            // FormRelatorioLIT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(927, 466);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.KeyPreview = true;
            this.Name = "FormRelatorioLIT";
            this.Text = "Consultar Laudo de Inspeção Técnica";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlDetalhe.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCodigo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

    /// <summary>
    /// Classe auxilixar que trata o número do laudo e o dígito
    /// </summary>
    class NumeroDigito
    {
        /// <summary>
        /// Check digit shown after the hyphen, padded to two digits.
        /// </summary>
        public int Digito;
        /// <summary>
        /// Main number, padded to nine digits.
        /// </summary>
        public int Numero;

        public override string ToString()
        {
            // Numero 123 with Digito 5 gives "000000123-05". PadLeft only adds zeros and never
            // shortens, so longer values print in full.
            return String.Format("{0}-{1}", this.Numero.ToString().PadLeft(9, '0'), this.Digito.ToString().PadLeft(2, '0'));
        }
    }
}
