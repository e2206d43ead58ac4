/*
 * A search screen for dangerous-goods inspection certificates. It turns the filled filter controls
 * into nullable arguments for InspecaoCIPP.Buscar and keeps the result in _inspecoes. It then
 * builds the grid columns by hand and copies each record into its row, so row i always matches
 * _inspecoes[i]. In selection mode, SelecionaRegistro reads the RNC number from column 0 and
 * reloads that record into CIPP. Otherwise, clicks on the link columns go to edit, cancel, print
 * or template printing, and edit and cancel reload the grid when their dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Uteis.exception;
using InspecaoCIPPServico = ZenvaTro.OIC.Servicos.UGC.InspecaoCIPP;
using SituacaoCIPP = ZenvaTro.OIC.Servicos.UGC.SituacaoCIPP;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    /// <summary>
    /// Search screen for dangerous-goods inspection certificates. When built with selecionar set,
    /// it only lets the user pick a record into CIPP. Otherwise it adds Edit, Cancel, Print and
    /// Print Template link columns.
    /// </summary>
    public class FormRelatorioCIPP : FormConsulta
    {
        /// <summary>
        /// Fixed at construction. CarregaMestre reads it to decide whether the four link columns
        /// are created, inserted and filled, so the mode cannot change later.
        /// </summary>
        private readonly bool _selecionar;
        /// <summary>
        /// These stay null until CarregaMestre runs in non-selection mode. They are replaced with
        /// new columns on every load, so their Index always refers to the grid as it stands now.
        /// </summary>
        private DataGridViewLinkColumn _cmnCancelar;
        private DataGridViewLinkColumn _cmnEditar;
        private DataGridViewLinkColumn _cmnImprimir;
        private DataGridViewLinkColumn _cmnImprimirMascara;

         /// <summary>
         /// Hides the mark and export buttons in both modes, and copies the mode into the base
         /// member FecharSelecionar.
         /// </summary>
         public FormRelatorioCIPP(bool selecionar)
        {
            InitializeComponent();

            btnMarcar.Visible = false;
            btnExportar.Visible = false;
            btnExportarExcel.Visible = false;

            _selecionar = selecionar;
            FecharSelecionar = selecionar;
            // Selects the empty first status item, so a new form starts with no status filter.
            cmbSituacao.SelectedIndex = 0;

            // The link columns exist only when selecionar is false. Wiring this handler in
            // selection mode would dereference null column fields, so it must stay conditional.
            if (!selecionar)
                gridMestre.CellClick += dataGridView1_CellClick;
        }

        /// <summary>
        /// Holds the latest search result, or null if no search has run. BuscarInspecao and
        /// Cancelar look up records here by RNC number, so it must stay in step with the rows on
        /// screen.
        /// </summary>
        private List<InspecaoCIPPServico> _inspecoes;

        /// <summary>
        /// The record picked in selection mode. SelecionaRegistro sets it, and it stays unchanged
        /// when no row is current or the RNC cell cannot be parsed.
        /// </summary>
        public InspecaoCIPP CIPP { get; set; }

        /// <summary>
        /// Each filter starts as null, meaning unfiltered, and only gets a value when its control
        /// holds a usable one.
        /// </summary>
        protected override void CarregaMestre()
        {
            int? numeroCIPP = null;
            int? numeroRNC = null;
            string numeracaoEspecial = null;
            NumeroPlaca placa = null;
            NumeroChassi chassi = null;
            DateTime? inicioInspecao = null;
            DateTime? fimInspecao = null;
            int? situcao = null;

            // A value at the control's Minimum means "no filter" for that number.
            if (nudCIPP.Value != nudCIPP.Minimum)
                numeroCIPP = (int)nudCIPP.Value;

            if (nudRNC.Value != nudRNC.Minimum)
                numeroRNC = (int)nudRNC.Value;

            // A plate or chassis that fails its Validar check is simply left out of the search.
            if (NumeroPlaca.Validar(mskPlaca.Text))
                placa = mskPlaca.Text;

            if (NumeroChassi.Validar(mskChassi.Text))
                chassi = mskChassi.Text;

            // The pickers keep a time of day as well as a date. After LimpaFormulario, for
            // example, the end value is 23:59:59, and that full DateTime is what gets sent.
            if (chkDataInspecao.Checked)
            {
                inicioInspecao = dtpInspecaoInicio.Value;
                fimInspecao = dtpInspecaoFim.Value;
            }

            if (!string.IsNullOrEmpty(txtNumeracaoEspecial.Text))
                numeracaoEspecial = txtNumeracaoEspecial.Text;

            // Index 0 is the empty entry. It matches no case, so the status filter stays null. The
            // case strings must match the combo items exactly.
            if(cmbSituacao.SelectedItem != null)
                switch (cmbSituacao.SelectedItem.ToString())
                {
                    case "Aprovado":
                        situcao = 1;
                        break;
                    case "Reprovado":
                        situcao = 2;
                        break;
                    case "Cancelado":
                        situcao = 3;
                        break;
                }

            // All eight filters go in, with null for every one the user left unset.
            _inspecoes = InspecaoCIPP.Buscar(placa, chassi, inicioInspecao, fimInspecao, numeroCIPP, numeroRNC, numeracaoEspecial, situcao);

            gridMestre.Columns.Clear();
            gridMestre.DataSource = _inspecoes;

            gridMestre.Columns.Clear();
            // With automatic columns off, binding the list does not add property columns next to
            // the hand-built ones.
            gridMestre.AutoGenerateColumns = false;

            // None of these columns sets DataPropertyName, so binding leaves their cells empty and
            // the loop below fills them.
            var cmnNumeroRNC = new DataGridViewTextBoxColumn { HeaderText = @"Número RNC", ReadOnly = true };
            var cmnNumeroInpecao = new DataGridViewTextBoxColumn {HeaderText = @"Número CIPP", ReadOnly = true};
            var cmnNumeracaoEspecial = new DataGridViewTextBoxColumn { HeaderText = @"Numeração Especial", ReadOnly = true };
            var cmnDataInspecao = new DataGridViewTextBoxColumn { HeaderText = @"Data Inspeção", ReadOnly = true };
            var cmnSituacao = new DataGridViewTextBoxColumn { HeaderText = @"Situação", ReadOnly = true };
            var cmnProprietario = new DataGridViewTextBoxColumn {HeaderText = @"Proprietário", ReadOnly = true};
            var cmnNumeroPlaca = new DataGridViewTextBoxColumn {HeaderText = @"Placa", ReadOnly = true};
            var cmnNumeroChassi = new DataGridViewTextBoxColumn {HeaderText = @"Chassi", ReadOnly = true};

            // The link columns are rebuilt here because the Columns.Clear calls above removed the
            // previous instances.
            if (!_selecionar)
            {
                _cmnEditar = new DataGridViewLinkColumn {HeaderText = @"Editar", ReadOnly = true};
                _cmnCancelar = new DataGridViewLinkColumn { HeaderText = @"Cancelar", ReadOnly = true };
                _cmnImprimir = new DataGridViewLinkColumn { HeaderText = @"Imprimir", ReadOnly = true };
                _cmnImprimirMascara = new DataGridViewLinkColumn { HeaderText = @"Imprimir Máscara", ReadOnly = true };
            }

            // The RNC column must stay at index 0, because SelecionaRegistro and the click handler
            // read the record key from column 0.
            gridMestre.Columns.Insert(0, cmnNumeroRNC);
            gridMestre.Columns.Insert(1, cmnNumeroInpecao);
            gridMestre.Columns.Insert(2, cmnNumeracaoEspecial);
            gridMestre.Columns.Insert(3, cmnDataInspecao);
            gridMestre.Columns.Insert(4, cmnSituacao);
            gridMestre.Columns.Insert(5, cmnProprietario);
            gridMestre.Columns.Insert(6, cmnNumeroPlaca);
            gridMestre.Columns.Insert(7, cmnNumeroChassi);

            if (!_selecionar)
            {
                // The link columns always follow the eight text columns. The click handler
                // compares against their Index values rather than fixed numbers.
                gridMestre.Columns.Insert(8, _cmnEditar);
                gridMestre.Columns.Insert(9, _cmnCancelar);
                gridMestre.Columns.Insert(10, _cmnImprimir);
                gridMestre.Columns.Insert(11, _cmnImprimirMascara);
            }

            if (_inspecoes != null)
            {
                // With AutoGenerateColumns off, binding only supplies one row per inspection. Row
                // i matches _inspecoes[i], and the cells are then filled by hand.
                gridMestre.DataSource = _inspecoes;
                for (int i = 0; i < _inspecoes.Count; i++)
                {
                    // ElementAt on a List reads by index, so this is the same as _inspecoes[i].
                    var inspecao = _inspecoes.ElementAt(i);
                    gridMestre[cmnNumeroInpecao.Index, i].Value = inspecao.NumeroCIPP;
                    gridMestre[cmnNumeroRNC.Index, i].Value = inspecao.NumeroRNC;
                    gridMestre[cmnDataInspecao.Index, i].Value = inspecao.DataInspecao;
                    gridMestre[cmnSituacao.Index, i].Value = inspecao.Situacao;
                    gridMestre[cmnProprietario.Index, i].Value = inspecao.Proprietario;
                    // Records with no plate leave the plate cell empty instead of failing on
                    // .Valor.
                    if (inspecao.NumeroPlaca != null) gridMestre[cmnNumeroPlaca.Index, i].Value = inspecao.NumeroPlaca.Valor;
                    gridMestre[cmnNumeroChassi.Index, i].Value = inspecao.NumeroChassi.Valor;
                    gridMestre[cmnNumeracaoEspecial.Index, i].Value = inspecao.NumeracaoEspecial;
                    if (!_selecionar)
                    {
                        // Cancelled records leave the Edit and Cancel cells empty. The click
                        // handler checks for a null value, so clicking those cells does nothing.
                        if (inspecao.Situacao != SituacaoCIPP.Cancelado)
                        {
                            gridMestre[_cmnEditar.Index, i].Value = "Editar";
                            gridMestre[_cmnCancelar.Index, i].Value = "Cancelar";
                        }
                        // Print links are written on every row, cancelled ones included, so the
                        // handler needs no null check for them.
                        gridMestre[_cmnImprimir.Index, i].Value = "Imprimir";
                        gridMestre[_cmnImprimirMascara.Index, i].Value = "Imprimir Máscara";
                    }
                }
                gridMestre.AutoSize = true;
            }
        }

        /// <summary>
        /// Sets every filter back to the value CarregaMestre treats as "not set": numbers at
        /// Minimum, date filter off, and status at the empty item.
        /// </summary>
        protected override void LimpaFormulario()
        {
            mskPlaca.Clear();
            mskChassi.Clear();
            nudCIPP.Value = nudCIPP.Minimum;
            nudRNC.Value = nudRNC.Minimum;
            chkDataInspecao.Checked = false;
            txtNumeracaoEspecial.Clear();
            cmbSituacao.SelectedIndex = 0;
            dtpInspecaoInicio.Value = DateTime.Now.Date;
            // The default range runs from midnight to 23:59:59 of today. For example, today at
            // 00:00 plus one day is tomorrow at 00:00, and minus one second is 23:59:59.
            dtpInspecaoFim.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// Collects every problem through AdicionaErro, so one run can flag several fields at once.
        /// The result is true only when TemErroFormulario reports no errors.
        /// </summary>
        protected override bool ValidaFormulario()
        {
            const string msgObrigatorio = "No mínimo um campo deve ser preenchido!";
            string msgPlacaInvalida = "Informe uma placa válida";
            const string msgChassiInvalido = "Informe uma chassi válido";

            const string msgDataInicial = "A data/hora inicial deve ser menor ou igual a data/hora final";

            // Index 0 of the status combo counts as unfilled. If every filter is empty, each field
            // gets the same required-field error.
            if (string.IsNullOrEmpty(mskPlaca.Text) &&
                string.IsNullOrEmpty(mskChassi.Text) &&
                !chkDataInspecao.Checked &&
                nudCIPP.Value == 0 &&
                nudRNC.Value == 0 &&
                string.IsNullOrEmpty(txtNumeracaoEspecial.Text) &&
                cmbSituacao.SelectedIndex == 0
                )
            {
                AdicionaErro(mskPlaca, msgObrigatorio);
                AdicionaErro(mskChassi, msgObrigatorio);
                AdicionaErro(dtpInspecaoFim, msgObrigatorio);
                AdicionaErro(nudCIPP, msgObrigatorio);
                AdicionaErro(nudRNC, msgObrigatorio);
                AdicionaErro(txtNumeracaoEspecial, msgObrigatorio);
                AdicionaErro(cmbSituacao, msgObrigatorio);
            }

            // An empty plate passes. Only a typed plate that fails NumeroPlaca.Validar is flagged.
            if (!string.IsNullOrEmpty(mskPlaca.Text) && !NumeroPlaca.Validar(mskPlaca.Text))
            {
                AdicionaErro(mskPlaca, msgPlacaInvalida);
            }

            // With short-circuit evaluation, a chassis such as "AB" of length 2 is rejected before
            // NumeroChassi.Validar is called.
            if (!string.IsNullOrEmpty(mskChassi.Text))
            {
                // The chassis must pass NumeroChassi.Validar, since the search drops any other value.
                if (mskChassi.Text.Length < 3 || !NumeroChassi.Validar(mskChassi.Text)) AdicionaErro(mskChassi, msgChassiInvalido);
            }

            if (chkDataInspecao.Checked)
            {
                // Only the dates are compared, so a start later than the end on the same day
                // passes.
                if (dtpInspecaoInicio.Value.Date > dtpInspecaoFim.Value.Date)
                {
                    AdicionaErro(dtpInspecaoInicio, msgDataInicial);
                }
            }

            // The result reflects every error added during this call, whichever checks added them.
            return !TemErroFormulario;
        }

        /// <summary>
        /// Works from the current row only, so nothing happens when the grid is empty or no row is
        /// focused.
        /// </summary>
        protected override void SelecionaRegistro()
        {
            int numero;
            if (gridMestre.CurrentRow == null) return;
            // Column 0 holds the RNC number, which BuscarInspecao uses as the lookup key.
            if (int.TryParse(gridMestre[0, gridMestre.CurrentRow.Index].Value.ToString(), out numero))
            {
                CIPP = BuscarInspecao(numero);
            }
        }

        private InspecaoCIPP BuscarInspecao(int numeroRNC)
        {
            // Matches on RNC number within the loaded results. If two rows share a number, the
            // first one wins.
            var inspecao = _inspecoes.FirstOrDefault(x => x.NumeroRNC == numeroRNC);
            if (inspecao != null)
            {
                // Reloads the record by Codigo, so the forms get current data rather than the row
                // shown in the grid. Returns null when the record is missing from the list or the
                // reload returns nothing.
                var insp = InspecaoCIPP.Obter(inspecao.Codigo);
                if (insp != null)
                    return new InspecaoCIPP(insp);
            }
            return null; 
        }

        /// <summary>
        /// Passes whatever BuscarInspecao returns straight to the edit form.
        /// </summary>
        private void Editar(int numeroRNC)
        {
            var inspecao = BuscarInspecao(numeroRNC);
            var frm = new FormCadastrarCIPP(inspecao);
            // ShowDialog blocks until the form closes, so DialogResult holds the final outcome
            // when it is read below.
            frm.ShowDialog();
            // The grid is reloaded only when the dialog confirms, so edits show up immediately.
            if (frm.DialogResult == DialogResult.OK)
            {
                CarregaMestre();
            }
        }

        private void Cancelar(int numeroRNC)
        {
            // Unlike edit and print, cancel passes the record already in the list without
            // reloading it.
            var inspecao = _inspecoes.FirstOrDefault(x => x.NumeroRNC == numeroRNC);
            if(inspecao != null)
            {
                var frm = new FormCancelarCIPP(inspecao);
                frm.ShowDialog();
                // On OK the list and grid are rebuilt from a new search using the current filters,
                // so the cancelled row loses its Edit and Cancel links.
                if (frm.DialogResult == DialogResult.OK)
                {
                    CarregaMestre();
                }
            }
        }

        /// <summary>
        /// Opens the print form modally with the reloaded record and null as its second argument.
        /// The grid is not reloaded afterwards.
        /// </summary>
        private void Imprimir(int numeroRNC)
        {
            var inspecao = BuscarInspecao(numeroRNC);
            var frm = new FormImprimirCIPP(inspecao, null);
            frm.ShowDialog();
        }

        /// <summary>
        /// Template flow: find the form series for the CIPP number, load its Excel template, ask
        /// for a folder, write the template there, fill it with the record's data, then open the
        /// file.
        /// </summary>
        private void ImprimirMascara(int numeroRNC)
        {
            var dados = BuscarInspecao(numeroRNC);
            // A missing CIPP number becomes 0, both for the series lookup and for the file name.
            var formulario = SerieFormulario.ObterSerieFormulario((dados.NumeroCIPP.HasValue ? dados.NumeroCIPP.GetValueOrDefault() : 0), TipoSerieFormulario.ChassiInspecaoCipp);
            // A CIPP number outside every registered series stops the flow here with an alert, and
            // no file is written.
            if (formulario == null)
            {
                Dialogo.MostraAlerta("Número do CIPP não pertence a uma série de formulários cadastrada");
            }
            else
            {
                // Mascara is only read after ObterMascara has run. A null or zero-length template
                // means the series has no Excel template.
                formulario.ObterMascara();
                if (formulario.Mascara == null || formulario.Mascara.Length == 0)
                {
                    Dialogo.MostraAlerta("Série de Formulário não possui máscara de impressão em Excel");
                }
                else
                {
                    // An empty or null folder path ends the flow, and nothing is written or
                    // opened.
                    string caminho = ObterCaminhoSalvarMascara("Escolha a pasta para salvar a máscara");

                    if (!string.IsNullOrEmpty(caminho))
                    {
                        // For example, CIPP 1234 saved to a chosen folder gives "CIPP-1234.xls" in
                        // that folder.
                        string arquivo = Path.Combine(caminho, string.Format("CIPP-{0}.xls", (dados.NumeroCIPP.HasValue ? dados.NumeroCIPP.GetValueOrDefault() : 0)));

                        // The write and the generate step run together inside ExecutaMetodo under
                        // the "Gerando máscara" caption. An IO failure while writing reaches it as
                        // a NegocioException raised inside the delegate.
                        ExecutaMetodo("Gerando máscara", () =>
                        {
                            try
                            {
                                // The raw template is written to disk first, because
                                // GeraImpressaoMascara fills the file at that path in place.
                                File.WriteAllBytes(arquivo, formulario.Mascara);
                            }
                            catch (IOException e)
                            {
                                // Wrapping the IO error keeps its message and raises it as a
                                // NegocioException.
                                throw new NegocioException(e.Message);
                            }

                            // The report gets the reloaded record and null for its second
                            // argument. It fills the file just written at the same path.
                            var relatorio = new RelatorioCIPP(dados, null);
                            relatorio.GeraImpressaoMascara(arquivo);
                        });
                        // The file is opened only after the generate step has run.
                        ExecutarComandoWindows(arquivo);
                    }
                }
            }
        }

        /// <summary>
        /// Wired only in non-selection mode, because it reads the four link column fields.
        /// </summary>
        void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header and row-header clicks arrive with index -1.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            int numeroRNC;
            // The RNC number is parsed before the column is checked. A click on any cell of a row
            // whose column-0 value is not an integer shows the alert, even outside the link
            // columns. Clicking a plain text column on a valid row does nothing.
            if (int.TryParse(gridMestre[0, e.RowIndex].Value.ToString(), out numeroRNC))
            {
                // Columns are matched by their current Index, so the order in which CarregaMestre
                // inserts them decides which action runs.
                if (e.ColumnIndex == _cmnEditar.Index)
                {
                    if (gridMestre[_cmnEditar.Index, e.RowIndex].Value != null)
                    {
                        Editar(numeroRNC);
                    }
                }
                else if (e.ColumnIndex == _cmnCancelar.Index)
                {
                    if (gridMestre[_cmnCancelar.Index, e.RowIndex].Value != null)
                    {
                        Cancelar(numeroRNC);
                    }
                }
                else if (e.ColumnIndex == _cmnImprimir.Index)
                {
                    // No null check here, because every row gets Print and Print Template text.
                    Imprimir(numeroRNC);
                }
                else if (e.ColumnIndex == _cmnImprimirMascara.Index)
                {
                    ImprimirMascara(numeroRNC);
                }
            }
            else
            {
                // Shown when the RNC cell in column 0 is not an integer.
                Dialogo.MostraAlerta("Não foi possível identificar o número do RNC");
            }
        }

        private void chkDataInspecao_CheckedChanged(object sender, EventArgs e)
        {
            // Both pickers follow the checkbox. They start disabled, matching the unchecked state.
            dtpInspecaoInicio.Enabled = chkDataInspecao.Checked;
            dtpInspecaoFim.Enabled = chkDataInspecao.Checked;
        }

        #region Designer

        /// <summary>
        /// Holds designer-created components. Dispose releases them only when they exist and
        /// disposal is explicit.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblPlaca;
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.Label lblChassi;
        private System.Windows.Forms.MaskedTextBox mskChassi;
        private System.Windows.Forms.Label lblInspecao;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCIPP;
        private System.Windows.Forms.CheckBox chkDataInspecao;
        private System.Windows.Forms.DateTimePicker dtpInspecaoInicio;
        private System.Windows.Forms.DateTimePicker dtpInspecaoFim;
        private System.Windows.Forms.Label label1;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudRNC;
        private System.Windows.Forms.TextBox txtNumeracaoEspecial;
        private System.Windows.Forms.Label lblNumeracaoEspecial;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbSituacao;

        /// <summary>
        /// Releases the component container before the base form's own cleanup.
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
        /// Lays out the filter controls inside the inherited pnlFiltro and hides the detail panel.
        /// The status combo's item order makes index 0 the empty entry that CarregaMestre,
        /// ValidaFormulario and LimpaFormulario treat as "no status". The "&gt;" in each mask turns
        /// typed letters to upper case, with 7 alphanumeric slots for the plate and 21 for the
        /// chassis. Both number boxes have Maximum set to 2147483647, which is int.MaxValue, so the
        /// (int) casts in CarregaMestre always fit. The date pickers start disabled to match the
        /// unchecked date checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPlaca = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.lblChassi = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.lblInspecao = new System.Windows.Forms.Label();
            this.nudCIPP = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.chkDataInspecao = new System.Windows.Forms.CheckBox();
            this.dtpInspecaoInicio = new System.Windows.Forms.DateTimePicker();
            this.dtpInspecaoFim = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.nudRNC = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.txtNumeracaoEspecial = new System.Windows.Forms.TextBox();
            this.lblNumeracaoEspecial = new System.Windows.Forms.Label();
            this.lblAte = new System.Windows.Forms.Label();
            this.cmbSituacao = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlDetalhe.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCIPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRNC)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDetalhe.Visible = false;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.label2);
            this.pnlFiltro.Controls.Add(this.cmbSituacao);
            this.pnlFiltro.Controls.Add(this.lblAte);
            this.pnlFiltro.Controls.Add(this.txtNumeracaoEspecial);
            this.pnlFiltro.Controls.Add(this.lblNumeracaoEspecial);
            this.pnlFiltro.Controls.Add(this.label1);
            this.pnlFiltro.Controls.Add(this.nudRNC);
            this.pnlFiltro.Controls.Add(this.lblPlaca);
            this.pnlFiltro.Controls.Add(this.mskPlaca);
            this.pnlFiltro.Controls.Add(this.lblChassi);
            this.pnlFiltro.Controls.Add(this.mskChassi);
            this.pnlFiltro.Controls.Add(this.lblInspecao);
            this.pnlFiltro.Controls.Add(this.nudCIPP);
            this.pnlFiltro.Controls.Add(this.chkDataInspecao);
            this.pnlFiltro.Controls.Add(this.dtpInspecaoInicio);
            this.pnlFiltro.Controls.Add(this.dtpInspecaoFim);
            this.pnlFiltro.Size = new System.Drawing.Size(1063, 77);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpInspecaoFim, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpInspecaoInicio, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkDataInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudCIPP, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudRNC, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.label1, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeracaoEspecial, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtNumeracaoEspecial, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.cmbSituacao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.label2, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(1063, 50);
            this.lblTitulo.Text = "Consultar Certificados de Inspeção de Produtos Perigosos";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlRodape.Location = new System.Drawing.Point(0, 384);
            this.pnlRodape.Size = new System.Drawing.Size(922, 33);
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(1063, 305);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(955, 42);
            this.btnLimpar.TabIndex = 18;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(857, 42);
            this.btnPesquisar.TabIndex = 17;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(1063, 432);
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(54, 16);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(36, 13);
            this.lblPlaca.TabIndex = 1;
            this.lblPlaca.Text = "Placa:";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(96, 11);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(76, 22);
            this.mskPlaca.TabIndex = 2;
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(227, 16);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(43, 13);
            this.lblChassi.TabIndex = 3;
            this.lblChassi.Text = "Chassi:";
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(276, 11);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(130, 22);
            this.mskChassi.TabIndex = 4;
            // 
            // lblInspecao
            // 
            this.lblInspecao.AutoSize = true;
            this.lblInspecao.Location = new System.Drawing.Point(14, 47);
            this.lblInspecao.Name = "lblInspecao";
            this.lblInspecao.Size = new System.Drawing.Size(76, 13);
            this.lblInspecao.TabIndex = 9;
            this.lblInspecao.Text = "Número CIPP:";
            // 
            // nudCIPP
            // 
            this.nudCIPP.AutoSelect = true;
            this.nudCIPP.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseIsOver;
            this.nudCIPP.Location = new System.Drawing.Point(96, 42);
            this.nudCIPP.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudCIPP.Name = "nudCIPP";
            this.nudCIPP.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.DeactivateUpDownButtons;
            this.nudCIPP.Size = new System.Drawing.Size(76, 22);
            this.nudCIPP.TabIndex = 10;
            // 
            // chkDataInspecao
            // 
            this.chkDataInspecao.AutoSize = true;
            this.chkDataInspecao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataInspecao.Location = new System.Drawing.Point(434, 14);
            this.chkDataInspecao.Name = "chkDataInspecao";
            this.chkDataInspecao.Size = new System.Drawing.Size(114, 17);
            this.chkDataInspecao.TabIndex = 5;
            this.chkDataInspecao.Text = "Data Insp. Inicial:";
            this.chkDataInspecao.UseVisualStyleBackColor = true;
            this.chkDataInspecao.CheckedChanged += new System.EventHandler(this.chkDataInspecao_CheckedChanged);
            // 
            // dtpInspecaoInicio
            // 
            this.dtpInspecaoInicio.Enabled = false;
            this.dtpInspecaoInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInspecaoInicio.Location = new System.Drawing.Point(554, 11);
            this.dtpInspecaoInicio.Name = "dtpInspecaoInicio";
            this.dtpInspecaoInicio.Size = new System.Drawing.Size(90, 22);
            this.dtpInspecaoInicio.TabIndex = 6;
            this.dtpInspecaoInicio.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // dtpInspecaoFim
            // 
            this.dtpInspecaoFim.Enabled = false;
            this.dtpInspecaoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInspecaoFim.Location = new System.Drawing.Point(732, 11);
            this.dtpInspecaoFim.Name = "dtpInspecaoFim";
            this.dtpInspecaoFim.Size = new System.Drawing.Size(90, 22);
            this.dtpInspecaoFim.TabIndex = 8;
            this.dtpInspecaoFim.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(194, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Número RNC:";
            // 
            // nudRNC
            // 
            this.nudRNC.AutoSelect = true;
            this.nudRNC.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseIsOver;
            this.nudRNC.Location = new System.Drawing.Point(276, 42);
            this.nudRNC.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudRNC.Name = "nudRNC";
            this.nudRNC.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.DeactivateUpDownButtons;
            this.nudRNC.Size = new System.Drawing.Size(130, 22);
            this.nudRNC.TabIndex = 12;
            // 
            // txtNumeracaoEspecial
            // 
            this.txtNumeracaoEspecial.Location = new System.Drawing.Point(554, 42);
            this.txtNumeracaoEspecial.MaxLength = 30;
            this.txtNumeracaoEspecial.Name = "txtNumeracaoEspecial";
            this.txtNumeracaoEspecial.Size = new System.Drawing.Size(90, 22);
            this.txtNumeracaoEspecial.TabIndex = 14;
            // 
            // lblNumeracaoEspecial
            // 
            this.lblNumeracaoEspecial.AutoSize = true;
            this.lblNumeracaoEspecial.Location = new System.Drawing.Point(467, 47);
            this.lblNumeracaoEspecial.Name = "lblNumeracaoEspecial";
            this.lblNumeracaoEspecial.Size = new System.Drawing.Size(81, 13);
            this.lblNumeracaoEspecial.TabIndex = 13;
            this.lblNumeracaoEspecial.Text = "Num. Especial:";
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.Location = new System.Drawing.Point(691, 16);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(35, 13);
            this.lblAte.TabIndex = 7;
            this.lblAte.Text = "Final:";
            // 
            // cmbSituacao
            // 
            this.cmbSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacao.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbSituacao.FormattingEnabled = true;
            this.cmbSituacao.Items.AddRange(new object[] {
            "",
            "Aprovado",
            "Reprovado",
            "Cancelado"});
            this.cmbSituacao.Location = new System.Drawing.Point(732, 42);
            this.cmbSituacao.Name = "cmbSituacao";
            this.cmbSituacao.Size = new System.Drawing.Size(90, 21);
            this.cmbSituacao.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(672, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Situação:";
            // 
            // FormRelatorioCIPP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1103, 547);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FormRelatorioCIPP";
            this.Text = "Consultar Certificados de Inspeção de Produtos Perigosos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlDetalhe.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCIPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRNC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
