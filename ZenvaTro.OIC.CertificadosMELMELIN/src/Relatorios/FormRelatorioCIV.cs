/*
 * Searches vehicle inspection certificates by plate, chassi, inspection number, date range and
 * printed number, and shows the results in the inherited master grid. ValidaFormulario checks the
 * filters. CarregaMestre turns them into arguments for InspecaoCIV.Buscar, keeps the result in
 * _inspecoes, rebuilds the grid columns and writes each cell by hand. In selection mode,
 * SelecionaRegistro turns the current row into the CIV property. Otherwise, link clicks read the
 * number in column 0, find the record in _inspecoes, reload it by Codigo and open the edit, cancel
 * or print dialogs. A search must therefore run before any row action, because every lookup goes
 * through the last result list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis.exception;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using UGC.Comum.Negocio.Dominio;
using System.Drawing;
using System.IO;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    /// <summary>
    /// This form searches hazardous-goods inspection certificates. In selection mode it only lists
    /// them and exposes the chosen one through CIV. Otherwise it adds Editar, Cancelar, Imprimir
    /// and Imprimir Máscara link columns.
    /// </summary>
    public class FormRelatorioCIV : FormConsulta
    {
        /// <summary>
        /// Fixed at construction, this decides whether the four action columns are built and
        /// whether the click handler is attached.
        /// </summary>
        private readonly bool _selecionar;

        /// <summary>
        /// These fields are replaced by new column objects on every search, and the click handler
        /// compares the clicked column index against their current Index values.
        /// </summary>
        private DataGridViewLinkColumn _cmnCancelar;
        private DataGridViewLinkColumn _cmnEditar;
        private DataGridViewLinkColumn _cmnImprimir;
        private DataGridViewLinkColumn _cmnImprimirMascara;
        /// <summary>
        /// Holds the last search result in the same order as the grid rows, and is the list that
        /// BuscarInspecao and Cancelar search by NumeroCIV.
        /// </summary>
        private List<Servicos.UGC.InspecaoCIV> _inspecoes;
        private Label lblPlaca;
        private MaskedTextBox mskPlaca;
        private Label lblChassi;
        private MaskedTextBox mskChassi;
        private Label lblInspecao;
        private Controles.Controles.NumericUpDownEx nudInspecao;
        private CheckBox chkDataInspecao;
        private Label lblAte;
        private DateTimePicker dtpInspecaoInicio;
        private DateTimePicker dtpInspecaoFim;
        private Label label1;
        private TextBox txtNumeroCIVImpresso;
        private System.ComponentModel.IContainer components = null;

        public FormRelatorioCIV(bool selecionar)
        {
            InitializeComponent();
            // These inherited buttons are hidden on this screen.
            btnMarcar.Visible = false;
            btnExportar.Visible = false;
            btnExportarExcel.Visible = false;

            _selecionar = selecionar;
            FecharSelecionar = selecionar;

            // The handler is attached only outside selection mode. That is the only mode where the
            // action columns exist, so their fields are set whenever it runs.
            if (!selecionar)
                gridMestre.CellClick += dataGridView1_CellClick;
        }

        /// <summary>
        /// Set by SelecionaRegistro to a record reloaded by Codigo. It can be null when the lookup
        /// finds nothing.
        /// </summary>
        public Negocio.InspecaoCIV CIV { get; set; }

        protected override void CarregaMestre()
        {
            // Each filter starts null and gets a value only when its control holds a usable entry.
            int? numeroInspecao = null;
            // The string cast routes null through the same conversion from string that assigns the
            // plate text below.
            NumeroPlaca numeroPlaca = (string)null;
            NumeroChassi chassi = (string)null;
            DateTime? dtInspecaoInicial = null;
            DateTime? dtInspecaoFinal = null;
            int? numeroCIVImpresso = null;

            // The control's Minimum means "no number filter", so that value is never sent to the
            // search.
            if (nudInspecao.Value != nudInspecao.Minimum)
                numeroInspecao = (int)nudInspecao.Value;

            // A plate that fails validation is dropped from the filter here. ValidaFormulario is
            // what reports it to the user.
            if (NumeroPlaca.Validar(mskPlaca.Text))
                numeroPlaca = mskPlaca.Text;

            // The chassi must pass NumeroChassi.Validar to be used. ValidaFormulario only rejects
            // texts shorter than 3 characters, so other failing values still search without a
            // chassi filter.
            if (NumeroChassi.Validar(mskChassi.Text))
                chassi = mskChassi.Text;

            // Both bounds are taken only together and only while the box is ticked, so a half-set
            // range is never sent.
            if (chkDataInspecao.Checked)
            {
                dtInspecaoInicial = dtpInspecaoInicio.Value;
                dtInspecaoFinal = dtpInspecaoFim.Value;
            }

            int num;
            // This only filters when the text parses as an int. Non-digits or values above int
            // range leave it null.
            if (int.TryParse(txtNumeroCIVImpresso.Text, out num))
                numeroCIVImpresso = num;

            // The result is bound at once and then the columns are cleared again, so nothing
            // generated by that first bind survives into the final layout.
            _inspecoes = Negocio.InspecaoCIV.Buscar(numeroPlaca, chassi, dtInspecaoInicial, dtInspecaoFinal, numeroInspecao, numeroCIVImpresso);
            gridMestre.Columns.Clear();
            gridMestre.DataSource = _inspecoes;

            //local para controlar os indíces das colunas
            gridMestre.Columns.Clear();
            // Turned off before the second bind further down, so that bind adds no columns of its
            // own beside the ones inserted here.
            gridMestre.AutoGenerateColumns = false;

            // No column gets a DataPropertyName, so the binding fills none of them and the loop
            // below writes every cell value itself.
            var cmnNumero = new DataGridViewTextBoxColumn { HeaderText = @"Número", ReadOnly = true };
            var cmnNumeroRNC = new DataGridViewTextBoxColumn { HeaderText = @"Número RNC", ReadOnly = true };
            var cmnNumeroCIV = new DataGridViewTextBoxColumn { HeaderText = @"Número CIV", ReadOnly = true };
            var cmnData = new DataGridViewTextBoxColumn { HeaderText = @"Data Inspeção", ReadOnly = true };
            var cmnSituacao = new DataGridViewTextBoxColumn { HeaderText = @"Situação", ReadOnly = true };
            var cmnProprietario = new DataGridViewTextBoxColumn { HeaderText = @"Proprietário", ReadOnly = true };
            var cmnPlaca = new DataGridViewTextBoxColumn { HeaderText = @"Placa", ReadOnly = true };
            var cmnChassi = new DataGridViewTextBoxColumn { HeaderText = @"Chassi", ReadOnly = true };

            // New link columns are made each time, because the earlier ones were removed with the
            // Clear above.
            if (!_selecionar)
            {
                _cmnEditar = new DataGridViewLinkColumn { HeaderText = @"Editar", ReadOnly = true };
                _cmnCancelar = new DataGridViewLinkColumn { HeaderText = @"Cancelar", ReadOnly = true };
                _cmnImprimir = new DataGridViewLinkColumn { HeaderText = @"Imprimir", ReadOnly = true };
                _cmnImprimirMascara = new DataGridViewLinkColumn { HeaderText = @"Imprimir Máscara", ReadOnly = true };
            }

            //criação da coluna em uma determinada posição, para que se mantenha a mesma ordem das colunas
            gridMestre.Columns.Insert(0, cmnNumero);
            // Fixed positions matter here: column 0 must hold the number that the click handler
            // and SelecionaRegistro parse back.
            gridMestre.Columns.Insert(1, cmnNumeroRNC);
            gridMestre.Columns.Insert(2, cmnNumeroCIV);
            gridMestre.Columns.Insert(3, cmnData);
            gridMestre.Columns.Insert(4, cmnSituacao);
            gridMestre.Columns.Insert(5, cmnProprietario);
            gridMestre.Columns.Insert(6, cmnPlaca);
            gridMestre.Columns.Insert(7, cmnChassi);

            if (!_selecionar)
            {
                // The links take indices 8 to 11, after the eight data columns.
                gridMestre.Columns.Insert(8, _cmnEditar);
                gridMestre.Columns.Insert(9, _cmnCancelar);
                gridMestre.Columns.Insert(10, _cmnImprimir);
                gridMestre.Columns.Insert(11, _cmnImprimirMascara);
            }


            if (_inspecoes != null)
            {
                // The rebind happens with AutoGenerateColumns off. It only creates one row per
                // list item, so row index equals list index in the loop that fills the cells.
                gridMestre.DataSource = _inspecoes;

                // ElementAt on a List is plain indexed access, so each row index maps to the list
                // item at the same index.
                for (int index = 0; index < _inspecoes.Count; index++)
                {
                    Servicos.UGC.InspecaoCIV civ = _inspecoes.ElementAt(index);

                    // The "Número" column gets NumeroCIV, the key used by every row action, not
                    // the printed number.
                    gridMestre[cmnNumero.Index, index].Value = civ.NumeroCIV;
                    gridMestre[cmnNumeroRNC.Index, index].Value = civ.NumeroCIVNaoConforme;
                    gridMestre[cmnData.Index, index].Value = civ.DataInspecao;
                    // The situation text is the value stored under the record's Situacao in the
                    // map returned by Enums.SituacoesCIV.
                    gridMestre[cmnSituacao.Index, index].Value = Enums.SituacoesCIV()[civ.Situacao];
                    gridMestre[cmnProprietario.Index, index].Value = civ.Proprietario;
                    // The plate may be null and is then left blank. The chassi has no such check.
                    if (civ.NumeroPlaca != null)
                        gridMestre[cmnPlaca.Index, index].Value = civ.NumeroPlaca.Valor;
                    gridMestre[cmnChassi.Index, index].Value = civ.NumeroChassi.Valor;
                    // The printed number goes to the "Número CIV" column at index 2. Searching by
                    // it uses txtNumeroCIVImpresso, not column 0.
                    gridMestre[cmnNumeroCIV.Index, index].Value = civ.NumeroCIVImpresso;

                    if (!_selecionar)
                    {
                        // Cancelled certificates get no Editar/Cancelar text. The click handler
                        // checks for a null cell value, so clicks there do nothing.
                        if (civ.Situacao != SituacaoCIV.Cancelado)
                        {
                            gridMestre[_cmnEditar.Index, index].Value = @"Editar";
                            gridMestre[_cmnCancelar.Index, index].Value = @"Cancelar";
                        }

                        // The print links are set on every row, cancelled ones included, so their
                        // click branches need no null check.
                        gridMestre[_cmnImprimir.Index, index].Value = @"Imprimir";
                        gridMestre[_cmnImprimirMascara.Index, index].Value = @"Imprimir Máscara";
                    }
                }

                // AutoSize is set only when the search returned a list.
                gridMestre.AutoSize = true;
            }
        }

        /// <summary>
        /// Each filter is set back to the value CarregaMestre treats as unused: empty texts, the
        /// number at Minimum and the date box unticked.
        /// </summary>
        protected override void LimpaFormulario()
        {
            mskPlaca.Clear();
            mskChassi.Clear();
            nudInspecao.Value = nudInspecao.Minimum;

            chkDataInspecao.Checked = false;
            dtpInspecaoInicio.Value = DateTime.Now.Date;
            // The default range covers the whole current day. For example, it runs from today
            // 00:00:00 to today 23:59:59.
            dtpInspecaoFim.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            txtNumeroCIVImpresso.Text = string.Empty;
        }

        /// <summary>
        /// Errors pile up through AdicionaErro and the result is read from TemErroFormulario at the
        /// end, so every check runs and several controls can be flagged at once.
        /// </summary>
        protected override bool ValidaFormulario()
        {

            // At least one filter must be set. Ticking the date box counts as a filter.
            if (string.IsNullOrEmpty(mskPlaca.Text) &&
                String.IsNullOrEmpty(mskChassi.Text) &&
                !chkDataInspecao.Checked &&
                nudInspecao.Value == decimal.Zero &&
                String.IsNullOrEmpty(txtNumeroCIVImpresso.Text))
            {

                // The "at least one field" message is attached to every filter control. The date
                // filter shows it on dtpInspecaoFim.
                AdicionaErro(mskPlaca, "No mínimo um campo deve ser preenchido!");
                AdicionaErro(mskChassi, "No mínimo um campo deve ser preenchido!");
                AdicionaErro(dtpInspecaoFim, "No mínimo um campo deve ser preenchido!");
                AdicionaErro(nudInspecao, "No mínimo um campo deve ser preenchido!");
                AdicionaErro(txtNumeroCIVImpresso, "No mínimo um campo deve ser preenchido!");
            }

            // An empty plate passes. Only text that is present but rejected by NumeroPlaca.Validar
            // is flagged.
            if (!string.IsNullOrEmpty(mskPlaca.Text) &&
                !NumeroPlaca.Validar(mskPlaca.Text))
            {
                AdicionaErro(mskPlaca, "Informe uma placa válida");
            }

            // For example, "AB" is flagged for its length alone, whatever Validar returns, and an
            // empty chassi passes.
            if (!string.IsNullOrEmpty(mskChassi.Text) &&
                (mskChassi.Text.Length < 3 || !NumeroChassi.Validar(mskChassi.Text)))
            {
                AdicionaErro(mskChassi, "Informe uma chassi válido");
            }


            if (chkDataInspecao.Checked)
            {
                // Only the date parts are compared, so a start and end on the same day always
                // pass.
                if (dtpInspecaoInicio.Value.Date > dtpInspecaoFim.Value.Date)
                {
                    AdicionaErro(dtpInspecaoInicio, "A data/hora inicial deve ser menor ou igual a data/hora final");
                }
            }

            int num;
            // This uses the same int.TryParse rule as CarregaMestre. For example, "12a" and
            // "99999999999" are both flagged, and empty text is skipped.
            if (!string.IsNullOrEmpty(txtNumeroCIVImpresso.Text) && !int.TryParse(txtNumeroCIVImpresso.Text, out num))
            {
                AdicionaErro(txtNumeroCIVImpresso, "O número do CIV deve conter apenas números");
            }


            // True only when no check above, including any error already recorded, has left the
            // form in error.
            return !TemErroFormulario;
        }

        /// <summary>
        /// Reads the selected grid row and resolves it into the CIV property for the caller.
        /// </summary>
        protected override void SelecionaRegistro()
        {
            int numeroCIV;
            // This uses the same column-0 rule as the click handler. If nothing can be parsed, CIV
            // keeps its previous value.
            if (gridMestre.CurrentRow != null && int.TryParse(gridMestre[0, gridMestre.CurrentRow.Index].Value.ToString(), out numeroCIV))
            {
                CIV = BuscarInspecao(numeroCIV);
            }

        }

        private Negocio.InspecaoCIV BuscarInspecao(int numeroCIV)
        {
            // The row is found in the current results, then reloaded by Codigo to get full data.
            // This returns null if the number is not in the results or the reload finds nothing.
            Servicos.UGC.InspecaoCIV civ = _inspecoes.FirstOrDefault(x => x.NumeroCIV == numeroCIV);

            if (civ != null)
            {
                // Obter returns the service-layer record, which is wrapped below in the business
                // type that the dialogs take.
                Servicos.UGC.InspecaoCIV inspecaoCiv = Negocio.InspecaoCIV.Obter(civ.Codigo);

                if (inspecaoCiv != null)
                {
                    var inspecao = new Negocio.InspecaoCIV(inspecaoCiv);
                    return inspecao;
                }
            }


            return null;
        }

        /// <summary>
        /// The record is reloaded before the dialog opens, so FormCadastrarCIV gets the result of
        /// Obter rather than the grid row.
        /// </summary>
        private void Editar(int numeroCiv)
        {
            var _inspecao = BuscarInspecao(numeroCiv);

            var form = new Rotinas.FormCadastrarCIV(_inspecao);
            form.ShowDialog();

            // Any result other than OK leaves the grid as it is.
            if (form.DialogResult == DialogResult.OK)
            {
                // This reruns the search with the current filter values so the edited row is
                // refreshed.
                CarregaMestre();
            }
        }

        /// <summary>
        /// Only the Codigo of the grid row is passed on, so unlike Editar there is no reload before
        /// the dialog.
        /// </summary>
        private void Cancelar(int numeroCIV)
        {
            Servicos.UGC.InspecaoCIV inspecao = _inspecoes.FirstOrDefault(x => x.NumeroCIV == numeroCIV);

            if (inspecao != null)
            {
                var form = new FormCancelarCIV(inspecao.Codigo);
                form.ShowDialog();

                if (form.DialogResult == DialogResult.OK)
                {
                    // A reload shows the new situation and removes the Editar/Cancelar links from
                    // the cancelled row.
                    CarregaMestre();
                }
            }
        }

        /// <summary>
        /// The steps run in this order: load the record and photos, find the form series for the
        /// printed number, load its template, ask for a folder, write and fill the file, then open
        /// it. Each failed check stops the method with an alert.
        /// </summary>
        private void ImprimirMascara(int numeroCIV)
        {
            Negocio.InspecaoCIV dados = BuscarInspecao(numeroCIV);
            // Photos are loaded into the data before the template is filled.
            dados.ObterFotosBinarios();

            // A missing printed number is looked up as 0.
            SerieFormulario formulario = SerieFormulario.ObterSerieFormulario(dados.NumeroCIVImpresso ?? default(int),
                                                                              TipoSerieFormulario.CIV);

            if (formulario == null)
            {
                Dialogo.MostraAlerta("Número do CIV não pertence a uma série de formulários cadastrada");
                return;
            }

            // Mascara is read only after ObterMascara runs, and the check below treats null and
            // zero length the same way.
            formulario.ObterMascara();

            if (formulario.Mascara == null || formulario.Mascara.Length == 0)
            {
                Dialogo.MostraAlerta("Série de Formulário não possui máscara de impressão em Excel");
                return;
            }


            // An empty or null path ends the method with no message.
            string caminhoSalvar = ObterCaminhoSalvarMascara("Escolha a pasta para salvar a máscara");

            if (string.IsNullOrEmpty(caminhoSalvar))
                return;

            // For example, printed number 1234 gives "CIV-1234.xls" in the chosen folder.
            // WriteAllBytes replaces any existing file with that name.
            var arquivo = Path.Combine(caminhoSalvar, "CIV-" + dados.NumeroCIVImpresso + ".xls");

            ExecutaMetodo("Gerando máscara",
                          () =>
                          {
                              try
                              {
                                  // The template bytes must be on disk first, because
                                  // GeraImpressaoMascara fills the file at this path.
                                  File.WriteAllBytes(arquivo, formulario.Mascara);
                              }
                              catch (IOException e)
                              {
                                  // Only IOException is converted. Other exceptions pass through
                                  // unchanged.
                                  throw new NegocioException(e.Message);
                              }

                              // Filling starts only after the template bytes are on disk at
                              // arquivo.
                              var relatorio = new RelatorioCIV(dados, null);
                              relatorio.GeraImpressaoMascara(arquivo);
                          });


            // This opens the generated file once ExecutaMetodo returns.
            base.ExecutarComandoWindows(arquivo);
        }

        /// <summary>
        /// The dialog is modal and the grid is not reloaded afterwards.
        /// </summary>
        private void Imprimir(int numeroCIV)
        {
            Negocio.InspecaoCIV dados = BuscarInspecao(numeroCIV);
            // Photos are loaded before the print dialog receives the data.
            dados.ObterFotosBinarios();
            
            var form = new FormImprimirCIV(dados, null);
            form.ShowDialog();
        }

        /// <summary>
        /// Handles clicks on the action links. It is attached only outside selection mode.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row or the row header have index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            int numeroCiv;
            // Column 0 holds NumeroCIV, because cmnNumero is always inserted at index 0. The
            // actions look the row up by that number, not by the printed certificate number.
            if (int.TryParse(gridMestre[0, e.RowIndex].Value.ToString(), out numeroCiv))
            {
                // A click on a data column matches none of the link indices and does nothing.
                // Editar and Cancelar also need the cell text, which cancelled rows lack.
                if (e.ColumnIndex == _cmnEditar.Index)
                {
                    if (gridMestre[_cmnEditar.Index, e.RowIndex].Value != null)
                    {
                        Editar(numeroCiv);
                    }
                }
                else if (e.ColumnIndex == _cmnCancelar.Index)
                {
                    if (gridMestre[_cmnCancelar.Index, e.RowIndex].Value != null)
                    {
                        Cancelar(numeroCiv);
                    }
                }
                else if (e.ColumnIndex == _cmnImprimir.Index)
                {
                    Imprimir(numeroCiv);
                }
                else if (e.ColumnIndex == _cmnImprimirMascara.Index)
                {
                    ImprimirMascara(numeroCiv);
                }
            }
            else
            {
                // Shown when column 0 of the clicked row does not hold an int, whichever column
                // was clicked.
                Dialogo.MostraAlerta("Não foi possível identificar o número do CIV");
            }
        }

        private void chkDataInspecao_CheckedChanged(object sender, EventArgs e)
        {
            // The date pickers are editable only while the box is ticked, which is also the only
            // time their values reach the search.
            dtpInspecaoInicio.Enabled = chkDataInspecao.Checked;
            dtpInspecaoFim.Enabled = chkDataInspecao.Checked;
        }

        /// <summary>
        /// Container components are disposed only on an explicit Dispose, and the base form is
        /// disposed in both cases.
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
        /// Builds the filter controls. The pickers start disabled to match the unticked date box.
        /// The plate and chassi masks force upper case and allow up to 7 and 21 characters.
        /// nudInspecao's Maximum is int.MaxValue, so the (int) cast in CarregaMestre stays in
        /// range. txtNumeroCIVImpresso accepts 50 characters, but only text that parses as an int
        /// filters the search.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPlaca = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.lblChassi = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.lblInspecao = new System.Windows.Forms.Label();
            this.nudInspecao = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.chkDataInspecao = new System.Windows.Forms.CheckBox();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpInspecaoInicio = new System.Windows.Forms.DateTimePicker();
            this.dtpInspecaoFim = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNumeroCIVImpresso = new System.Windows.Forms.TextBox();
            this.pnlDetalhe.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInspecao)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDetalhe.Visible = false;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.txtNumeroCIVImpresso);
            this.pnlFiltro.Controls.Add(this.label1);
            this.pnlFiltro.Controls.Add(this.lblPlaca);
            this.pnlFiltro.Controls.Add(this.mskPlaca);
            this.pnlFiltro.Controls.Add(this.lblChassi);
            this.pnlFiltro.Controls.Add(this.mskChassi);
            this.pnlFiltro.Controls.Add(this.lblInspecao);
            this.pnlFiltro.Controls.Add(this.nudInspecao);
            this.pnlFiltro.Controls.Add(this.chkDataInspecao);
            this.pnlFiltro.Controls.Add(this.dtpInspecaoInicio);
            this.pnlFiltro.Controls.Add(this.lblAte);
            this.pnlFiltro.Controls.Add(this.dtpInspecaoFim);
            this.pnlFiltro.Size = new System.Drawing.Size(811, 77);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpInspecaoFim, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpInspecaoInicio, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkDataInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.label1, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtNumeroCIVImpresso, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(811, 50);
            this.lblTitulo.Text = "Consultar Cert. de Inspeção Veicular - Transp. Produtos Perigosos";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlRodape.Size = new System.Drawing.Size(811, 33);
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(811, 224);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(510, 43);
            this.btnLimpar.TabIndex = 13;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(412, 43);
            this.btnPesquisar.TabIndex = 12;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(811, 351);
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(37, 15);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(36, 13);
            this.lblPlaca.TabIndex = 0;
            this.lblPlaca.Text = "Placa:";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(79, 10);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(76, 22);
            this.mskPlaca.TabIndex = 1;
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(196, 15);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(43, 13);
            this.lblChassi.TabIndex = 2;
            this.lblChassi.Text = "Chassi:";
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(245, 10);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(130, 22);
            this.mskChassi.TabIndex = 3;
            // 
            // lblInspecao
            // 
            this.lblInspecao.AutoSize = true;
            this.lblInspecao.Location = new System.Drawing.Point(22, 48);
            this.lblInspecao.Name = "lblInspecao";
            this.lblInspecao.Size = new System.Drawing.Size(51, 13);
            this.lblInspecao.TabIndex = 8;
            this.lblInspecao.Text = "Número:";
            // 
            // nudInspecao
            // 
            this.nudInspecao.AutoSelect = true;
            this.nudInspecao.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.Never;
            this.nudInspecao.Location = new System.Drawing.Point(79, 43);
            this.nudInspecao.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudInspecao.Name = "nudInspecao";
            this.nudInspecao.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.WhenMouseOver;
            this.nudInspecao.Size = new System.Drawing.Size(76, 22);
            this.nudInspecao.TabIndex = 9;
            // 
            // chkDataInspecao
            // 
            this.chkDataInspecao.AutoSize = true;
            this.chkDataInspecao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataInspecao.Location = new System.Drawing.Point(412, 13);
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
            this.lblAte.Location = new System.Drawing.Point(648, 15);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(35, 13);
            this.lblAte.TabIndex = 6;
            this.lblAte.Text = "Final:";
            // 
            // dtpInspecaoInicio
            // 
            this.dtpInspecaoInicio.Enabled = false;
            this.dtpInspecaoInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInspecaoInicio.Location = new System.Drawing.Point(532, 10);
            this.dtpInspecaoInicio.Name = "dtpInspecaoInicio";
            this.dtpInspecaoInicio.Size = new System.Drawing.Size(90, 22);
            this.dtpInspecaoInicio.TabIndex = 5;
            this.dtpInspecaoInicio.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // dtpInspecaoFim
            // 
            this.dtpInspecaoFim.Enabled = false;
            this.dtpInspecaoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInspecaoFim.Location = new System.Drawing.Point(689, 10);
            this.dtpInspecaoFim.Name = "dtpInspecaoFim";
            this.dtpInspecaoFim.Size = new System.Drawing.Size(90, 22);
            this.dtpInspecaoFim.TabIndex = 7;
            this.dtpInspecaoFim.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(196, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Nº CIV:";
            // 
            // txtNumeroCIVImpresso
            // 
            this.txtNumeroCIVImpresso.Location = new System.Drawing.Point(245, 43);
            this.txtNumeroCIVImpresso.MaxLength = 50;
            this.txtNumeroCIVImpresso.Name = "txtNumeracaoEspecial";
            this.txtNumeroCIVImpresso.Size = new System.Drawing.Size(130, 22);
            this.txtNumeroCIVImpresso.TabIndex = 11;
            // 
            // FormRelatorioCIV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(851, 466);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FormRelatorioCIV";
            this.Text = "Consultar Certificados de Inspeção Veicular - Transporte de Produtos Perigosos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlDetalhe.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInspecao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
