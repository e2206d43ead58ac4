/*
 * Searches inspection reports by plate, chassis, date range and several report numbers, and lets
 * the user edit, print or deactivate the reports found. ValidaFormulario requires at least one
 * filter and checks the plate, chassis and date range. CarregaMestre turns the filled fields into
 * nullable search arguments, keeps the result in _inspecoes and builds the grid columns and cells
 * by hand. Grid clicks read the report number from column 1 and go to Editar, Imprimir or a
 * checkbox toggle. Desativar gathers the ticked numbers, refuses any that are already deactivated,
 * asks for a user and reason, and deactivates each report. Throughout, _inspecoes is the shared
 * state that maps a shown number back to its internal Codigo, so it must match the grid rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Drawing;

using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;

using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    /// <summary>
    /// Search screen for inspection reports. The grid's column 0 holds the selection checkbox and
    /// column 1 the report number, and selection, deactivation and the link clicks all read the
    /// number from column 1.
    /// </summary>
    public class FormRelatorioCI : FormConsulta
    {
        /// <summary>
        /// These link columns are created again on every CarregaMestre call. The CellClick handler
        /// compares the clicked column with their Index, so they must always refer to the columns
        /// currently in the grid.
        /// </summary>
        private DataGridViewLinkColumn _cmnEditar;
        private DataGridViewLinkColumn _cmnImprimir;
        private DataGridViewCheckBoxColumn _cmnSelecionar;
        /// <summary>
        /// Holds the result of the last search, and row i of the grid shows entry i. Lookups by
        /// NumeroCIGlobal use First or FirstOrDefault, so if two reports share a number the earlier
        /// one in the list is used.
        /// </summary>
        private List<InspecaoCI> _inspecoes;
        private Label lblChassi;
        private MaskedTextBox mskChassi;
        private Button btnDesativar;
        private Label lblAte;
        private DateTimePicker dtpInspecaoInicio;
        private DateTimePicker dtpInspecaoFim;
        private CheckBox chkDataInspecao;
        private Label lblPlaca;
        private MaskedTextBox mskPlaca;
        private Label lblNumeroCINaoConforme;
        private NumericUpDownEx nudNumeroCINaoConforme;
        private Label lblNumeroCIConforme;
        private NumericUpDownEx nudNumeroCIConforme;
        private Label lblNumeroCI;
        private NumericUpDownEx nudNumeroCI;
        private Label lblNumeroOS;
        private Label lblNumeroCSV;
        private NumericUpDownEx nudNumeroCSV;
        private TextBox txtNumeroOS;
        private TextBox txtNumeracaoEspecial;
        private Label lblNumeracaoEspecial;
        private System.ComponentModel.IContainer components = null;

        public FormRelatorioCI()
        {
            InitializeComponent();

            // The button background comes from the shared theme instance rather than from the
            // designer.
            this.btnDesativar.BackgroundImage = ZenvaTro.OIC.Controles.Tema.Instancia.FundoBotaoLogin;
            this.btnExportarExcel.Visible = false;
            this.btnExportar.Visible = false;
            FecharSelecionar = false;

            // The handler is attached in code, not in InitializeComponent, and every edit, print
            // and checkbox click on the grid goes through it.
            this.gridMestre.CellClick += dataGridView1_CellClick;
        }
        /// <summary>
        /// Builds the search arguments, runs the search and fills the grid. Editar and Desativar
        /// also call it to reload after a change.
        /// </summary>
        protected override void CarregaMestre()
        {
            // A plate or chassis that fails validation is passed as null, so that field does not
            // filter the search.
            NumeroPlaca numeroPlaca = null;
            // Assigning the masked text to a NumeroPlaca variable relies on an implicit conversion
            // from string. The same applies to NumeroChassi below.
            if (NumeroPlaca.Validar(this.mskPlaca.Text))
                numeroPlaca = this.mskPlaca.Text;

            UGC.Comum.Negocio.Dominio.NumeroChassi numeroChassi = null;
            if (UGC.Comum.Negocio.Dominio.NumeroChassi.Validar(this.mskChassi.Text))
                numeroChassi = this.mskChassi.Text;

            // Both dates stay null unless the checkbox is ticked, so the picker values are ignored
            // when it is not.
            DateTime? dataInicial = null;
            DateTime? dataFinal = null;
            if (this.chkDataInspecao.Checked)
            {
                dataInicial = this.dtpInspecaoInicio.Value;
                dataFinal = this.dtpInspecaoFim.Value;
            }

            int? numeroCsv = null;
            // Zero in a numeric field means "no filter", which is why LimpaFormulario resets these
            // fields to 0.
            if (this.nudNumeroCSV.Value > 0)
                numeroCsv = (int)this.nudNumeroCSV.Value;

            // OS and special numbering are passed exactly as typed, including an empty string.
            // Unlike the numeric fields, they are not turned into null.
            var numeroOs = this.txtNumeroOS.Text;

            int? numeroCi = null;
            if (this.nudNumeroCI.Value > 0)
                numeroCi = (int)this.nudNumeroCI.Value;

            int? numeroCiConforme = null;
            if (this.nudNumeroCIConforme.Value > 0)
                numeroCiConforme = (int)this.nudNumeroCIConforme.Value;

            int? numeroCiNaoConforme = null;
            if (this.nudNumeroCINaoConforme.Value > 0)
                numeroCiNaoConforme = (int)this.nudNumeroCINaoConforme.Value;

            var numeracaoEspecial = this.txtNumeracaoEspecial.Text;

            // The result may be null. In that case the manual columns below are still created but
            // stay empty, because the fill loop is skipped.
            _inspecoes = OIC.Negocio.InspecaoCI.Buscar(numeroPlaca, numeroChassi, dataInicial, dataFinal, numeroCsv,
                numeroOs, numeroCi, numeroCiConforme, numeroCiNaoConforme, numeracaoEspecial);

            // Columns are cleared, the list is bound, then columns are cleared again and rebuilt
            // by hand. Binding is repeated below, after the manual columns exist, so there is one
            // row per inspection to fill by index.
            this.gridMestre.Columns.Clear();
            this.gridMestre.DataSource = _inspecoes;

            gridMestre.Columns.Clear();
            // With automatic columns turned off, the second binding does not add a column for each
            // property next to the manual ones.
            gridMestre.AutoGenerateColumns = false;
            // None of these columns has a DataPropertyName, so their cells show only what the loop
            // below writes.
            var columnText1 = new DataGridViewTextBoxColumn { HeaderText = "Número", ReadOnly = true };
            var columnTest2 = new DataGridViewTextBoxColumn { HeaderText = "Número Cfe.", ReadOnly = true };
            var columnTest3 = new DataGridViewTextBoxColumn { HeaderText = "Número NC", ReadOnly = true };
            var columnTest4 = new DataGridViewTextBoxColumn { HeaderText = "CSV", ReadOnly = true };
            var columnTest5 = new DataGridViewTextBoxColumn { HeaderText = "OS", ReadOnly = true };
            var columnTest6 = new DataGridViewTextBoxColumn { HeaderText = "Data Inspeção", ReadOnly = true };
            var columnTest7 = new DataGridViewTextBoxColumn { HeaderText = "Placa", ReadOnly = true };
            var columnTest8 = new DataGridViewTextBoxColumn { HeaderText = "Chassi", ReadOnly = true };
            var columnTest9 = new DataGridViewTextBoxColumn { HeaderText = "Situação", ReadOnly = true };
            this._cmnEditar = new DataGridViewLinkColumn { HeaderText = "Editar", ReadOnly = true };
            this._cmnImprimir = new DataGridViewLinkColumn { HeaderText = "Imprimir", ReadOnly = true };

            //Checkbox para Selecionar (certificados para desativar)
            _cmnSelecionar = new DataGridViewCheckBoxColumn();

            // These positions matter: code elsewhere reads cells at index 0 (selected) and 1
            // (report number), not through the column objects.
            this.gridMestre.Columns.Insert(0, _cmnSelecionar);
            this.gridMestre.Columns.Insert(1, columnText1);
            this.gridMestre.Columns.Insert(2, columnTest2);
            this.gridMestre.Columns.Insert(3, columnTest3);
            this.gridMestre.Columns.Insert(4, columnTest4);
            this.gridMestre.Columns.Insert(5, columnTest5);
            this.gridMestre.Columns.Insert(6, columnTest6);
            this.gridMestre.Columns.Insert(7, columnTest7);
            this.gridMestre.Columns.Insert(8, columnTest8);
            this.gridMestre.Columns.Insert(9, columnTest9);
            this.gridMestre.Columns.Insert(10, this._cmnEditar);
            this.gridMestre.Columns.Insert(11, this._cmnImprimir);

            if (_inspecoes != null)
            {
                this.gridMestre.DataSource = _inspecoes;
                // Cells are written by row index i, so row i must stay the report at
                // _inspecoes[i].
                for (int i = 0; i < _inspecoes.Count; i++)
                {
                    var inspecao = _inspecoes.ElementAt(i);

                    // For example, a report with NumeroCIGlobal 123 puts 123 in column 1.
                    // CertificadosSelecionados and the CellClick handler turn it back into the int
                    // 123 through ToString.
                    this.gridMestre[columnText1.Index, i].Value = inspecao.NumeroCIGlobal;
                    this.gridMestre[columnTest2.Index, i].Value = inspecao.NumeroCIConforme;
                    this.gridMestre[columnTest3.Index, i].Value = inspecao.NumeroCINaoConforme;
                    this.gridMestre[columnTest4.Index, i].Value = inspecao.NumeroCSVNovo;
                    this.gridMestre[columnTest5.Index, i].Value = inspecao.NumeroOS;
                    this.gridMestre[columnTest6.Index, i].Value = inspecao.DataInspecao;
                    // A report without a plate leaves its Placa cell empty. The chassis is read
                    // with no null check.
                    if (inspecao.NumeroPlaca != null)
                        this.gridMestre[columnTest7.Index, i].Value = inspecao.NumeroPlaca.Valor;
                    this.gridMestre[columnTest8.Index, i].Value = inspecao.NumeroChassi.Valor;

                    this.gridMestre[_cmnEditar.Index, i].Value = "Editar";
                    this.gridMestre[_cmnImprimir.Index, i].Value = "Imprimir";
                    // The selection and click code cast this cell to bool, so every row needs a
                    // value here.
                    this.gridMestre[0, i].Value = false;

                    // The Situação column shows the text that Enums.SituacoesCI() maps to the
                    // report's Situacao value, not the enum name.
                    this.gridMestre[columnTest9.Index, i].Value = Enums.SituacoesCI()[inspecao.Situacao];
                }

                this.gridMestre.AutoSize = true;
            }
        }

        /// <summary>
        /// Puts every filter back into the state that ValidaFormulario treats as empty: text fields
        /// cleared, numbers at 0 and the date filter unticked.
        /// </summary>
        protected override void LimpaFormulario()
        {
            this.mskPlaca.Clear();
            this.mskChassi.Clear();
            this.chkDataInspecao.Checked = false;
            // The start picker gets today at 00:00.
            this.dtpInspecaoInicio.Value = DateTime.Now.Date;
            // Default range is the whole current day. For example, today 00:00 plus one day minus
            // one minute gives today 23:59, the last value the "HH:mm" picker can show.
            this.dtpInspecaoFim.Value = DateTime.Now.Date.AddDays(1).AddMinutes(-1);
            this.nudNumeroCSV.Value = 0;
            this.txtNumeroOS.Clear();
            this.nudNumeroCI.Value = 0;
            this.nudNumeroCIConforme.Value = 0;
            this.nudNumeroCINaoConforme.Value = 0;
            this.txtNumeracaoEspecial.Clear();
        }

        /// <summary>
        /// Errors build up through AdicionaErro, and all checks run in one pass. For example, an
        /// invalid plate and an inverted date range are both reported together. The result is the
        /// negation of TemErroFormulario, so any recorded error makes it false.
        /// </summary>
        protected override bool ValidaFormulario()
        {
            // At least one filter is required. The date filter counts once its checkbox is ticked,
            // and its error is placed on the end picker.
            if (String.IsNullOrEmpty(mskPlaca.Text) && String.IsNullOrEmpty(mskChassi.Text) && !chkDataInspecao.Checked
                && nudNumeroCSV.Value == 0 && String.IsNullOrEmpty(txtNumeroOS.Text) && String.IsNullOrEmpty(txtNumeracaoEspecial.Text)
                && nudNumeroCI.Value == 0 && nudNumeroCIConforme.Value == 0 && nudNumeroCINaoConforme.Value == 0)
            {
                // The same message is attached to every filter control so that each one shows the
                // error.
                var erro = "No mínimo um campo deve ser preenchido!";

                AdicionaErro(mskPlaca, erro);
                AdicionaErro(mskChassi, erro);
                AdicionaErro(dtpInspecaoFim, erro);
                AdicionaErro(nudNumeroCSV, erro);
                AdicionaErro(txtNumeroOS, erro);
                AdicionaErro(nudNumeroCI, erro);
                AdicionaErro(nudNumeroCIConforme, erro);
                AdicionaErro(nudNumeroCINaoConforme, erro);
                AdicionaErro(txtNumeracaoEspecial, erro);
            }

            // Plate and chassis are only checked when something was typed. An empty field is
            // simply not used as a filter.
            if (!String.IsNullOrEmpty(mskPlaca.Text) && !NumeroPlaca.Validar(mskPlaca.Text))
            {
                AdicionaErro(mskPlaca, "Informe uma Placa válida!");
            }

            if (!String.IsNullOrEmpty(mskChassi.Text) && !UGC.Comum.Negocio.Dominio.NumeroChassi.Validar(mskChassi.Text))
            {
                AdicionaErro(mskChassi, "Informe um Chassi válido!");
            }

            if (chkDataInspecao.Checked)
            {
                // Only the dates are compared, so on the same day a start of 10:00 and an end of
                // 08:00 still passes.
                if (dtpInspecaoInicio.Value.Date > dtpInspecaoFim.Value.Date)
                {
                    AdicionaErro(dtpInspecaoInicio, "A data/hora inicial deve ser menor ou igual a data/hora final");
                }
            }

            return !TemErroFormulario;
        }

        /// <summary>
        /// Returns the report numbers of the ticked rows, read from column 1.
        /// </summary>
        private List<int> CertificadosSelecionados()
        {
            // For example, ticked flags true, false, true next to numbers 10, 11, 12 give the list
            // [10, 12]. Each number is converted through ToString and then Convert.ToInt32.
            return (from DataGridViewRow item in this.gridMestre.Rows
                    where (((Boolean)this.gridMestre[0, item.Index].Value))
                    select Convert.ToInt32(this.gridMestre[1, item.Index].Value.ToString())).ToList();
        }

        /// <summary>
        /// Called from the Desativar button. It checks the selection first, then opens the reason
        /// dialog, and only after that deactivates the reports.
        /// </summary>
        protected void Desativar()
        {
            var certificadosSelecionados = CertificadosSelecionados();
            // With nothing ticked, the user gets an alert and no dialog opens.
            if (certificadosSelecionados.Count == 0)
            {
                Dialogo.MostraAlerta("Nenhum certificado selecionado!");
            }
            else
            {
                // aux counts how many numbers are on the current line of the alert text.
                var aux = 0;
                var certificados = new StringBuilder();
                foreach (var item in certificadosSelecionados)
                {
                    // The number came from a row filled from _inspecoes, so a matching entry is
                    // expected here.
                    var inspecaoDesativada = _inspecoes.First(i => (i.NumeroCIGlobal == item));
                    // If any selected report is already deactivated, the whole operation stops
                    // before the reason dialog. Nothing is deactivated, not even the other
                    // selected reports.
                    if (inspecaoDesativada.Situacao == SituacaoCI.Desativado)
                    {
                        aux++;
                        certificados.Append(item + ", ");
                        // Starts a new line after every 10 numbers so a long list stays readable
                        // in the alert.
                        if (aux == 10)
                        {
                            aux = 0;
                            certificados.Append("\n");
                        }
                    }
                }
                if (certificados.Length > 0)
                {
                    // Removes the trailing comma only. For example, "12, 15, " becomes "12, 15 ".
                    var string2 = certificados.ToString();
                    Dialogo.MostraAlerta("Os seguintes Certificados não podem ser desativados, pois estão\n" +
                        "com situação diferente de Conforme e Não Conforme:\n\n" + string2.Remove(string2.Length-2, 1));
                    return;
                }

                // The dialog supplies Usuario, Motivo and Observacao. The same values are passed
                // to every deactivation below.
                var form = new FormCancelarCI();
                // Deactivation needs both an OK result and a user from the dialog. Anything else
                // leaves every report untouched.
                if (form.ShowDialog() == DialogResult.OK && (form.Usuario != null))
                {
                    var usuario = form.Usuario;

                    foreach (var item in certificadosSelecionados)
                    {
                        // Each lambda captures this local, so it works on its own report number.
                        var certificado = item;
                        // Each report is deactivated through its own ExecutaMetodo call, with the
                        // same user, reason and note for all of them.
                        ExecutaMetodo("Desativando Certificado " + item,
                            () =>
                            {
                                // Reports are found by their shown number, but Desativar receives
                                // the internal Codigo.
                                var inspecao = _inspecoes.FirstOrDefault(x => (x.NumeroCIGlobal == certificado));
                                if (inspecao != null)
                                {
                                    var inspecaoCodigo = inspecao.Codigo;
                                    OIC.Negocio.InspecaoCI.Desativar(inspecaoCodigo, usuario, form.Motivo, form.Observacao);
                                }
                            });
                    }

                    Dialogo.MostraInformacao(certificadosSelecionados.Count + " Certificado(s) cancelado(s) com sucesso.");
                    // Reloading refreshes each row's situation and clears all checkboxes.
                    CarregaMestre();
                }
            }
        }

        /// <summary>
        /// The cached list only supplies the Codigo. The full record is then fetched again through
        /// Obter. Returns null when the number is not in the list or Obter finds nothing.
        /// </summary>
        private OIC.Negocio.InspecaoCI BuscarInspecao(int numeroCI)
        {
            var inspecao = _inspecoes.FirstOrDefault(x => (x.NumeroCIGlobal == numeroCI));
            if (inspecao != null)
            {
                var inspecaoDomain = OIC.Negocio.InspecaoCI.Obter(inspecao.Codigo);
                if (inspecaoDomain != null)
                {
                    // The domain object is wrapped in a new OIC.Negocio.InspecaoCI, which is the
                    // type that both the edit form and the print form receive.
                    OIC.Negocio.InspecaoCI inspecaoEditar = new OIC.Negocio.InspecaoCI(inspecaoDomain);
                    return inspecaoEditar;
                }
            }

            return null;
        }

        /// <summary>
        /// Opens the edit form for the report with the shown number.
        /// </summary>
        private void Editar(int numeroCI)
        {
            var inspecaoEditar = BuscarInspecao(numeroCI);
            // inspecaoEditar can be null here if the lookup fails. The grid is reloaded only when
            // the edit form returns OK.
            // The photo binaries are loaded first, as the save sends them to the portal again.
            inspecaoEditar?.ObterFotosBinarios();
            // The form is modal, and its DialogResult is read after ShowDialog returns.
            var form = new FormCadastrarCI(inspecaoEditar);
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                this.CarregaMestre();
            }
        }

        /// <summary>
        /// Opens the print form for the report with the shown number. Unlike Editar, the grid is
        /// not reloaded afterwards.
        /// </summary>
        private void Imprimir(int numeroCI)
        {
            var inspecaoEditar = BuscarInspecao(numeroCI);
            // Photo binaries are loaded before the print form receives the report.
            inspecaoEditar.ObterFotosBinarios();
            var form = new FormImprimirCI(inspecaoEditar, false);
            form.ShowDialog();
        }



        /// <summary>
        /// Column 1 is parsed before the clicked column is checked. If a row's number does not
        /// parse, a click on any cell of that row shows the alert, even a click that is not on a
        /// link or the checkbox.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes come from header clicks and are ignored.
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                int numeroCI;
                if (int.TryParse(gridMestre[1, e.RowIndex].Value.ToString(), out numeroCI))
                {
                    // The clicked column is matched against the current column objects rather than
                    // fixed indexes. Clicks on the plain text columns do nothing.
                    if (e.ColumnIndex == _cmnImprimir.Index)
                    {
                        this.Imprimir(numeroCI);
                    }
                    else if (e.ColumnIndex == _cmnEditar.Index)
                    {
                        this.Editar(numeroCI);
                    }
                    else if (e.ColumnIndex == _cmnSelecionar.Index)
                    {
                        // The checkbox is flipped in code here. Desativar later reads it through
                        // the same bool cast.
                        gridMestre[0, e.RowIndex].Value = !((bool)gridMestre[0, e.RowIndex].Value);
                    }
                }
                else
                {
                    Dialogo.MostraAlerta("Não foi possível identificar o número do Certificado!");
                }
            }
        }

        /// <summary>
        /// The footer button is wired to this handler in InitializeComponent.
        /// </summary>
        private void btnDesativar_Click(object sender, EventArgs e)
        {
            this.Desativar();
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// The designer's components container is disposed only on an explicit dispose. The base
        /// class then releases its own resources.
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
        /// Creates the filter controls and adds them to pnlFiltro, which is inherited from
        /// FormConsulta, and places the Desativar button in pnlRodape. The numeric fields have a
        /// Maximum of int.MaxValue, so the (int) casts in CarregaMestre cannot overflow. The "&gt;"
        /// at the start of the plate and chassis masks turns typed letters to upper case before
        /// validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblChassi = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.btnDesativar = new System.Windows.Forms.Button();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpInspecaoInicio = new System.Windows.Forms.DateTimePicker();
            this.dtpInspecaoFim = new System.Windows.Forms.DateTimePicker();
            this.chkDataInspecao = new System.Windows.Forms.CheckBox();
            this.lblPlaca = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.lblNumeroCSV = new System.Windows.Forms.Label();
            this.nudNumeroCSV = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.lblNumeroOS = new System.Windows.Forms.Label();
            this.lblNumeroCI = new System.Windows.Forms.Label();
            this.nudNumeroCI = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.lblNumeroCIConforme = new System.Windows.Forms.Label();
            this.nudNumeroCIConforme = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.lblNumeroCINaoConforme = new System.Windows.Forms.Label();
            this.nudNumeroCINaoConforme = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.txtNumeroOS = new System.Windows.Forms.TextBox();
            this.txtNumeracaoEspecial = new System.Windows.Forms.TextBox();
            this.lblNumeracaoEspecial = new System.Windows.Forms.Label();
            this.pnlFiltro.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlDetalhe.SuspendLayout();
            this.tblPrincipal.SuspendLayout();
            this.pnlDados2.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroCSV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroCIConforme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroCINaoConforme)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.txtNumeracaoEspecial);
            this.pnlFiltro.Controls.Add(this.lblNumeracaoEspecial);
            this.pnlFiltro.Controls.Add(this.txtNumeroOS);
            this.pnlFiltro.Controls.Add(this.lblPlaca);
            this.pnlFiltro.Controls.Add(this.mskPlaca);
            this.pnlFiltro.Controls.Add(this.lblChassi);
            this.pnlFiltro.Controls.Add(this.mskChassi);
            this.pnlFiltro.Controls.Add(this.chkDataInspecao);
            this.pnlFiltro.Controls.Add(this.dtpInspecaoInicio);
            this.pnlFiltro.Controls.Add(this.lblAte);
            this.pnlFiltro.Controls.Add(this.dtpInspecaoFim);
            this.pnlFiltro.Controls.Add(this.lblNumeroCSV);
            this.pnlFiltro.Controls.Add(this.nudNumeroCSV);
            this.pnlFiltro.Controls.Add(this.lblNumeroOS);
            this.pnlFiltro.Controls.Add(this.lblNumeroCI);
            this.pnlFiltro.Controls.Add(this.nudNumeroCI);
            this.pnlFiltro.Controls.Add(this.lblNumeroCIConforme);
            this.pnlFiltro.Controls.Add(this.nudNumeroCIConforme);
            this.pnlFiltro.Controls.Add(this.lblNumeroCINaoConforme);
            this.pnlFiltro.Controls.Add(this.nudNumeroCINaoConforme);
            this.pnlFiltro.Size = new System.Drawing.Size(888, 120);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudNumeroCINaoConforme, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeroCINaoConforme, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudNumeroCIConforme, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeroCIConforme, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudNumeroCI, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeroCI, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeroOS, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudNumeroCSV, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeroCSV, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpInspecaoFim, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpInspecaoInicio, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkDataInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtNumeroOS, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeracaoEspecial, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtNumeracaoEspecial, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(888, 50);
            this.lblTitulo.Text = "Consultar Relatório de Inspeção";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnDesativar);
            this.pnlRodape.Location = new System.Drawing.Point(0, 396);
            this.pnlRodape.Size = new System.Drawing.Size(888, 33);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(781, 80);
            this.btnLimpar.TabIndex = 21;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(683, 80);
            this.btnPesquisar.TabIndex = 20;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(865, 205);
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDetalhe.Size = new System.Drawing.Size(865, 92);
            this.pnlDetalhe.Visible = false;
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Size = new System.Drawing.Size(865, 22);
            // 
            // tblPrincipal
            // 
            this.tblPrincipal.Size = new System.Drawing.Size(879, 220);
            // 
            // tabResultado
            // 
            this.tabResultado.Location = new System.Drawing.Point(4, 5);
            this.tabResultado.Size = new System.Drawing.Size(715, 133);
            // 
            // pnlDados2
            // 
            this.pnlDados2.Location = new System.Drawing.Point(0, 170);
            this.pnlDados2.Size = new System.Drawing.Size(888, 226);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(888, 429);
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(227, 21);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(43, 13);
            this.lblChassi.TabIndex = 2;
            this.lblChassi.Text = "Chassi:";
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(276, 16);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(123, 22);
            this.mskChassi.TabIndex = 3;
            // 
            // btnDesativar
            // 
            this.btnDesativar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesativar.BackColor = System.Drawing.Color.DimGray;
            this.btnDesativar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesativar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesativar.ForeColor = System.Drawing.Color.White;
            this.btnDesativar.Location = new System.Drawing.Point(753, 4);
            this.btnDesativar.Name = "btnDesativar";
            this.btnDesativar.Size = new System.Drawing.Size(135, 25);
            this.btnDesativar.TabIndex = 4;
            this.btnDesativar.Text = "&Desativar";
            this.btnDesativar.UseVisualStyleBackColor = false;
            this.btnDesativar.Click += new System.EventHandler(this.btnDesativar_Click);
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.Location = new System.Drawing.Point(684, 21);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(35, 13);
            this.lblAte.TabIndex = 6;
            this.lblAte.Text = "Final:";
            // 
            // dtpInspecaoInicio
            // 
            this.dtpInspecaoInicio.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpInspecaoInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInspecaoInicio.Location = new System.Drawing.Point(539, 16);
            this.dtpInspecaoInicio.Name = "dtpInspecaoInicio";
            this.dtpInspecaoInicio.Size = new System.Drawing.Size(129, 22);
            this.dtpInspecaoInicio.TabIndex = 5;
            this.dtpInspecaoInicio.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // dtpInspecaoFim
            // 
            this.dtpInspecaoFim.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpInspecaoFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInspecaoFim.Location = new System.Drawing.Point(725, 16);
            this.dtpInspecaoFim.Name = "dtpInspecaoFim";
            this.dtpInspecaoFim.Size = new System.Drawing.Size(129, 22);
            this.dtpInspecaoFim.TabIndex = 7;
            this.dtpInspecaoFim.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // chkDataInspecao
            // 
            this.chkDataInspecao.AutoSize = true;
            this.chkDataInspecao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataInspecao.Location = new System.Drawing.Point(419, 19);
            this.chkDataInspecao.Name = "chkDataInspecao";
            this.chkDataInspecao.Size = new System.Drawing.Size(114, 17);
            this.chkDataInspecao.TabIndex = 4;
            this.chkDataInspecao.Text = "Data Insp. Inicial:";
            this.chkDataInspecao.UseVisualStyleBackColor = true;
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(54, 21);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(36, 13);
            this.lblPlaca.TabIndex = 0;
            this.lblPlaca.Text = "Placa:";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(96, 16);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(68, 22);
            this.mskPlaca.TabIndex = 1;
            // 
            // lblNumeroCSV
            // 
            this.lblNumeroCSV.AutoSize = true;
            this.lblNumeroCSV.Location = new System.Drawing.Point(16, 54);
            this.lblNumeroCSV.Name = "lblNumeroCSV";
            this.lblNumeroCSV.Size = new System.Drawing.Size(74, 13);
            this.lblNumeroCSV.TabIndex = 8;
            this.lblNumeroCSV.Text = "Número CSV:";
            // 
            // nudNumeroCSV
            // 
            this.nudNumeroCSV.AutoSelect = true;
            this.nudNumeroCSV.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseOver;
            this.nudNumeroCSV.Location = new System.Drawing.Point(96, 49);
            this.nudNumeroCSV.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudNumeroCSV.Name = "nudNumeroCSV";
            this.nudNumeroCSV.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.OnMouseOver;
            this.nudNumeroCSV.Size = new System.Drawing.Size(68, 22);
            this.nudNumeroCSV.TabIndex = 9;
            // 
            // lblNumeroOS
            // 
            this.lblNumeroOS.AutoSize = true;
            this.lblNumeroOS.Location = new System.Drawing.Point(201, 54);
            this.lblNumeroOS.Name = "lblNumeroOS";
            this.lblNumeroOS.Size = new System.Drawing.Size(69, 13);
            this.lblNumeroOS.TabIndex = 10;
            this.lblNumeroOS.Text = "Número OS:";
            // 
            // lblNumeroCI
            // 
            this.lblNumeroCI.AutoSize = true;
            this.lblNumeroCI.Location = new System.Drawing.Point(26, 85);
            this.lblNumeroCI.Name = "lblNumeroCI";
            this.lblNumeroCI.Size = new System.Drawing.Size(64, 13);
            this.lblNumeroCI.TabIndex = 14;
            this.lblNumeroCI.Text = "Número RI:";
            // 
            // nudNumeroCI
            // 
            this.nudNumeroCI.AutoSelect = true;
            this.nudNumeroCI.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseOver;
            this.nudNumeroCI.Location = new System.Drawing.Point(96, 80);
            this.nudNumeroCI.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudNumeroCI.Name = "nudNumeroCI";
            this.nudNumeroCI.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.OnMouseOver;
            this.nudNumeroCI.Size = new System.Drawing.Size(68, 22);
            this.nudNumeroCI.TabIndex = 15;
            // 
            // lblNumeroCIConforme
            // 
            this.lblNumeroCIConforme.AutoSize = true;
            this.lblNumeroCIConforme.Location = new System.Drawing.Point(183, 85);
            this.lblNumeroCIConforme.Name = "lblNumeroCIConforme";
            this.lblNumeroCIConforme.Size = new System.Drawing.Size(87, 13);
            this.lblNumeroCIConforme.TabIndex = 16;
            this.lblNumeroCIConforme.Text = "Número RI Cfe.:";
            // 
            // nudNumeroCIConforme
            // 
            this.nudNumeroCIConforme.AutoSelect = true;
            this.nudNumeroCIConforme.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseOver;
            this.nudNumeroCIConforme.Location = new System.Drawing.Point(276, 80);
            this.nudNumeroCIConforme.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudNumeroCIConforme.Name = "nudNumeroCIConforme";
            this.nudNumeroCIConforme.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.OnMouseOver;
            this.nudNumeroCIConforme.Size = new System.Drawing.Size(123, 22);
            this.nudNumeroCIConforme.TabIndex = 17;
            // 
            // lblNumeroCINaoConforme
            // 
            this.lblNumeroCINaoConforme.AutoSize = true;
            this.lblNumeroCINaoConforme.Location = new System.Drawing.Point(451, 85);
            this.lblNumeroCINaoConforme.Name = "lblNumeroCINaoConforme";
            this.lblNumeroCINaoConforme.Size = new System.Drawing.Size(82, 13);
            this.lblNumeroCINaoConforme.TabIndex = 18;
            this.lblNumeroCINaoConforme.Text = "Número RI NC:";
            // 
            // nudNumeroCINaoConforme
            // 
            this.nudNumeroCINaoConforme.AutoSelect = true;
            this.nudNumeroCINaoConforme.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseOver;
            this.nudNumeroCINaoConforme.Location = new System.Drawing.Point(539, 80);
            this.nudNumeroCINaoConforme.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudNumeroCINaoConforme.Name = "nudNumeroCINaoConforme";
            this.nudNumeroCINaoConforme.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.OnMouseOver;
            this.nudNumeroCINaoConforme.Size = new System.Drawing.Size(129, 22);
            this.nudNumeroCINaoConforme.TabIndex = 19;
            // 
            // txtNumeroOS
            // 
            this.txtNumeroOS.Location = new System.Drawing.Point(276, 49);
            this.txtNumeroOS.MaxLength = 30;
            this.txtNumeroOS.Name = "txtNumeroOS";
            this.txtNumeroOS.Size = new System.Drawing.Size(123, 22);
            this.txtNumeroOS.TabIndex = 11;
            // 
            // txtNumeracaoEspecial
            // 
            this.txtNumeracaoEspecial.Location = new System.Drawing.Point(539, 48);
            this.txtNumeracaoEspecial.MaxLength = 30;
            this.txtNumeracaoEspecial.Name = "txtNumeracaoEspecial";
            this.txtNumeracaoEspecial.Size = new System.Drawing.Size(129, 22);
            this.txtNumeracaoEspecial.TabIndex = 13;
            // 
            // lblNumeracaoEspecial
            // 
            this.lblNumeracaoEspecial.AutoSize = true;
            this.lblNumeracaoEspecial.Location = new System.Drawing.Point(452, 53);
            this.lblNumeracaoEspecial.Name = "lblNumeracaoEspecial";
            this.lblNumeracaoEspecial.Size = new System.Drawing.Size(81, 13);
            this.lblNumeracaoEspecial.TabIndex = 12;
            this.lblNumeracaoEspecial.Text = "Num. Especial:";
            // 
            // FormRelatorioCI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 544);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FormRelatorioCI";
            this.Text = "Consultar Relatório de Inspeção";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlRodape.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlDetalhe.ResumeLayout(false);
            this.tblPrincipal.ResumeLayout(false);
            this.pnlDados2.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroCSV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroCIConforme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroCINaoConforme)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
