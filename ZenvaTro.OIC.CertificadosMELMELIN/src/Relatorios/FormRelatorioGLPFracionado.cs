/*
 * Searches inspection records of type InspecaoGLPFracionado and lists them in a grid.
 * CarregaMestre turns the filter controls into nullable criteria, calls
 * InspecaoGLPFracionado.Buscar, keeps the result in _inspecoes and fills hand-built grid columns
 * row by row. When the form is not in selection mode, link columns let the user cancel, print the
 * report, open the payment slip, print the CIV or CIPP certificate, or attach an image. Every
 * later action finds its record in _inspecoes by the GLP number read from grid column 2, so
 * CarregaMestre must have run before any click or selection, and the column order it inserts must
 * stay fixed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;

using ServicosUGC = ZenvaTro.OIC.Servicos.UGC;
using dominioComum = UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Formularios;
using System.IO;
using ZenvaTro.OIC.Uteis;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Uteis.exception;
using ZenvaTro.OIC.CertificadosMELMELIN.Relatorios;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using ZenvaTro.OIC.Relatorios;


namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    public partial class FormRelatorioGLPFracionado : ZenvaTro.OIC.Controles.Formularios.FormConsulta
    {

        /// <summary>
        /// Set once in the constructor. When true, the grid gets no link columns and no cell-click
        /// handler, and a chosen row is exposed through GLPFracionado instead.
        /// </summary>
        private readonly bool _selecionar;

        /// <summary>
        /// Link columns, created only outside selection mode. The click handler compares a clicked
        /// column's Index against each of them to pick the action.
        /// </summary>
        private DataGridViewLinkColumn _cmnCancelar;
        private DataGridViewLinkColumn _cmnImprimir;
        private DataGridViewLinkColumn _cmnImprimirBoleto;
        private DataGridViewLinkColumn _cmnImprimirSelo;
        private DataGridViewLinkColumn _cmnAnexarImagem;

        /// <summary>
        /// Result of the last Buscar call. BuscarInspecao and Cancelar look records up here by
        /// NumeroGLP, and on duplicate numbers they take the first match.
        /// </summary>
        private List<ServicosUGC.InspecaoGLPFracionado> _inspecoes;

        /// <summary>
        /// Hides the marking and export buttons. Selection mode is stored both here and in the base
        /// class's FecharSelecionar.
        /// </summary>
        public FormRelatorioGLPFracionado(bool selecionar)
            : base()
        {
            InitializeComponent();

            btnMarcar.Visible = false;
            btnExportar.Visible = false;
            btnExportarExcel.Visible = false;
            _selecionar = selecionar;
            FecharSelecionar = selecionar;

            // Index 0 is the blank item, so by default there is no situation filter.
            cmbSituacao.SelectedIndex = 0;

            // Action links are only clickable outside selection mode.
            if (!selecionar)
                gridMestre.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);

            gridMestre.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Filled by SelecionaRegistro. It stays null when no row is current, when the GLP cell
        /// does not parse, or when the record is not found.
        /// </summary>
        public InspecaoGLPFracionado GLPFracionado { get; set; }

        /// <summary>
        /// Each criterion is left null when its control is at its default, so Buscar receives only
        /// the filters the user actually set.
        /// </summary>
        protected override void CarregaMestre()
        {
            #region ---------------- Filtros -----------------------------

            int? numGLP = null;
            // The designer sets Maximum to int.MaxValue, so the cast to int always fits.
            if (this.nudGLP.Value != this.nudGLP.Minimum)
                numGLP = (int)this.nudGLP.Value;

            int? numBoleto = null;
            if (this.nudBoleto.Value != this.nudBoleto.Minimum)
                numBoleto = (int)this.nudBoleto.Value;

            NumeroPlaca numPlaca = null;
            // Text that fails NumeroPlaca.Validar, such as a half-typed plate, is dropped rather
            // than used as a filter. The same applies to the chassis below.
            if (NumeroPlaca.Validar(mskPlaca.Text))
                numPlaca = this.mskPlaca.Text;

            NumeroChassi numChassi = null;
            if (NumeroChassi.Validar(this.mskChassi.Text))
                numChassi = this.mskChassi.Text;

            DateTime? dataInspecaoInicio = null;
            DateTime? dataInspecaoFim = null;
            // Both dates are used only when the checkbox is ticked, and they are passed with the
            // pickers' full date and time values.
            if (this.chkDataInspecao.Checked)
            {
                dataInspecaoInicio = this.dtpInspecaoInicio.Value;
                dataInspecaoFim = this.dtpInspecaoFim.Value;
            }

            int? situacao = null;

            // Maps the combo text to a code: "Aprovado" gives 1, "Reprovado" 2 and "Cancelado" 3.
            // The blank item matches no case and leaves situacao null.
            if (cmbSituacao.SelectedItem != null)
            {
                switch (cmbSituacao.SelectedItem.ToString())
                {
                    case "Aprovado":
                        situacao = 1;
                        break;
                    case "Reprovado":
                        situacao = 2;
                        break;
                    case "Cancelado":
                        situacao = 3;
                        break;
                }
            }
            #endregion


            this._inspecoes = InspecaoGLPFracionado.Buscar(numPlaca, numChassi, dataInspecaoInicio, dataInspecaoFim, numGLP, numBoleto, situacao);

            // With AutoGenerateColumns still on, setting DataSource adds columns for the list's
            // properties. The second Clear removes them, and turning auto-generation off keeps the
            // rebinding below from adding them back.
            gridMestre.Columns.Clear();
            gridMestre.DataSource = this._inspecoes;
            gridMestre.Columns.Clear();
            gridMestre.AutoGenerateColumns = false;

            // Unbound, read-only text columns whose cells the loop fills by hand.
            DataGridViewTextBoxColumn cmnGLP = new DataGridViewTextBoxColumn() { HeaderText = "Relatório Inspeção", ReadOnly = true };
            DataGridViewTextBoxColumn cmnNumBoleto = new DataGridViewTextBoxColumn() { HeaderText = "Número Boleto", ReadOnly = true };
            DataGridViewTextBoxColumn cmnNumeroGLP = new DataGridViewTextBoxColumn() { HeaderText = "Número GLP", ReadOnly = true };
            DataGridViewTextBoxColumn cmnTipoGLP = new DataGridViewTextBoxColumn() { HeaderText = "Tipo GLP", ReadOnly = true };
            DataGridViewTextBoxColumn cmnData = new DataGridViewTextBoxColumn() { HeaderText = "Data Inspeção", ReadOnly = true };
            DataGridViewTextBoxColumn cmnSituacao = new DataGridViewTextBoxColumn() { HeaderText = "Situação", ReadOnly = true };
            DataGridViewTextBoxColumn cmnProprietario = new DataGridViewTextBoxColumn() { HeaderText = "Proprietário", ReadOnly = true };
            DataGridViewTextBoxColumn cmnPlaca = new DataGridViewTextBoxColumn() { HeaderText = "Placa", ReadOnly = true };
            DataGridViewTextBoxColumn cmnChassi = new DataGridViewTextBoxColumn() { HeaderText = "Chassi", ReadOnly = true };

            if (!_selecionar)
            {
                _cmnCancelar = new DataGridViewLinkColumn() { HeaderText = "Cancelar", ReadOnly = true };
                _cmnImprimir = new DataGridViewLinkColumn() { HeaderText = "Imprimir", ReadOnly = true };
                _cmnImprimirBoleto = new DataGridViewLinkColumn() { HeaderText = "Imprimir Boleto", ReadOnly = true };
                _cmnImprimirSelo = new DataGridViewLinkColumn() { HeaderText = "Certificado", ReadOnly = true };
                _cmnAnexarImagem = new DataGridViewLinkColumn() { HeaderText = "Imagem", ReadOnly = true };
            }

            // Insertion order is relied on elsewhere: SelecionaRegistro and the click handler read
            // the GLP number from index 2 and the type text from index 3 by position.
            gridMestre.Columns.Insert(0, cmnGLP);
            gridMestre.Columns.Insert(1, cmnNumBoleto);
            gridMestre.Columns.Insert(2, cmnNumeroGLP);
            gridMestre.Columns.Insert(3, cmnTipoGLP);
            gridMestre.Columns.Insert(4, cmnData);
            gridMestre.Columns.Insert(5, cmnSituacao);
            gridMestre.Columns.Insert(6, cmnProprietario);
            gridMestre.Columns.Insert(7, cmnPlaca);
            gridMestre.Columns.Insert(8, cmnChassi);

            if (!_selecionar)
            {
                gridMestre.Columns.Insert(9, _cmnCancelar);
                gridMestre.Columns.Insert(10, _cmnImprimir);
                gridMestre.Columns.Insert(11, _cmnImprimirBoleto);
                gridMestre.Columns.Insert(12, _cmnImprimirSelo);
                gridMestre.Columns.Insert(13, _cmnAnexarImagem);
            }

            // When Buscar returns null, the grid is left with its headers and no rows.
            if (_inspecoes != null)
            {
                gridMestre.DataSource = _inspecoes;

                // Assumes grid row i comes from the binding to item i of _inspecoes, so both can
                // be indexed with the same i.
                for (int i = 0; i < _inspecoes.Count; i++)
                {
                    ServicosUGC.InspecaoGLPFracionado inspecao = _inspecoes.ElementAt(i);

                    gridMestre[cmnGLP.Index, i].Value = inspecao.RelatorioNumeroInspecaoString;
                    gridMestre[cmnNumBoleto.Index, i].Value = inspecao.NumeroBoleto;
                    gridMestre[cmnNumeroGLP.Index, i].Value = inspecao.NumeroGLP;
                    // For example, TipoCIV true shows "CIV-TFGLP" and false shows "CIPP-TFGLP".
                    // The click handler later tells the two apart by looking for "CIV" or "CIPP"
                    // in this text.
                    gridMestre[cmnTipoGLP.Index, i].Value = (inspecao.TipoCIV) ? "CIV-TFGLP" : "CIPP-TFGLP";
                    gridMestre[cmnData.Index, i].Value = inspecao.DataInspecao;
                    gridMestre[cmnSituacao.Index, i].Value = inspecao.Situacao;
                    gridMestre[cmnProprietario.Index, i].Value = inspecao.Proprietario;

                    // A null plate leaves the Placa cell empty.
                    if (inspecao.NumeroPlaca != null)
                        gridMestre[cmnPlaca.Index, i].Value = inspecao.NumeroPlaca.Valor;

                    gridMestre[cmnChassi.Index, i].Value = inspecao.NumeroChassi.Valor;

                    if (!_selecionar)
                    {
                        // Cancelled rows get no "Cancelar" text. The click handler skips
                        // cancellation when this cell is null.
                        if (inspecao.Situacao != ServicosUGC.SituacaoGLP.Cancelado)
                            gridMestre[_cmnCancelar.Index, i].Value = "Cancelar";

                        gridMestre[_cmnImprimir.Index, i].Value = "Imprimir";
                        gridMestre[_cmnImprimirBoleto.Index, i].Value = "Imprimir Boleto";
                        gridMestre[_cmnImprimirSelo.Index, i].Value = "Imprimir";
                        // The link reads "Reenviar" once an image has been attached, otherwise
                        // "Anexar".
                        if (inspecao.AnexouImagemCertificado)
                            gridMestre[_cmnAnexarImagem.Index, i].Value = "Reenviar";
                        else
                            gridMestre[_cmnAnexarImagem.Index, i].Value = "Anexar";
                    }
                }

                gridMestre.AutoSize = true;
            }
        }

        /// <summary>
        /// Returns every filter to its "no filter" state. The date range defaults to today, from
        /// 00:00:00 to 23:59:59, because midnight plus one day minus one second ends the same day.
        /// </summary>
        protected override void LimpaFormulario()
        {
            this.mskPlaca.Clear();
            this.mskChassi.Clear();
            this.nudGLP.Value = this.nudGLP.Minimum;
            this.nudBoleto.Value = this.nudBoleto.Minimum;
            chkDataInspecao.Checked = false;
            this.cmbSituacao.SelectedIndex = 0;

            this.dtpInspecaoInicio.Value = DateTime.Now.Date;
            this.dtpInspecaoFim.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// Errors pile up through AdicionaErro, and the result is whatever TemErroFormulario
        /// reports afterwards. When every filter is empty, each field gets the same message, with
        /// the date range marked on dtpInspecaoFim.
        /// </summary>
        protected override bool ValidaFormulario()
        {
            if (string.IsNullOrEmpty(this.mskPlaca.Text)
                && string.IsNullOrEmpty(this.mskChassi.Text)
                && !chkDataInspecao.Checked
                && this.nudGLP.Value == 0
                && this.nudBoleto.Value == 0
                && cmbSituacao.SelectedIndex == 0)
            {
                string msgAdiciona = "No mínimo um campo deve ser preenchido!";
                AdicionaErro(mskPlaca, msgAdiciona);
                AdicionaErro(mskChassi, msgAdiciona);
                AdicionaErro(dtpInspecaoFim, msgAdiciona);
                AdicionaErro(nudGLP, msgAdiciona);
                AdicionaErro(nudBoleto, msgAdiciona);
                AdicionaErro(cmbSituacao, msgAdiciona);
            }

            if (!string.IsNullOrEmpty(this.mskPlaca.Text) && !NumeroPlaca.Validar(mskPlaca.Text))
                AdicionaErro(mskPlaca, "Informe uma placa válida");

            if (!string.IsNullOrEmpty(this.mskChassi.Text) && !NumeroChassi.Validar(this.mskChassi.Text))
                AdicionaErro(mskChassi, "Informe uma chassi válido");

            // Only the date parts are compared, so the same day with a later start time still
            // passes.
            if (this.chkDataInspecao.Checked)
            {
                if (dtpInspecaoInicio.Value.Date > dtpInspecaoFim.Value.Date)
                    AdicionaErro(dtpInspecaoInicio, "A data/hora inicial deve ser menor ou igual a data/hora final");
            }

            return !TemErroFormulario;
        }

        /// <summary>
        /// Reads the GLP number from column 2 of the current row and reloads the full record
        /// through BuscarInspecao.
        /// </summary>
        protected override void SelecionaRegistro()
        {
            int numGLP;
            if (this.gridMestre.CurrentRow != null && int.TryParse(this.gridMestre[2, this.gridMestre.CurrentRow.Index].Value.ToString(), out numGLP))
                this.GLPFracionado = BuscarInspecao(numGLP);
        }

        /// <summary>
        /// Two steps: first find the summary in _inspecoes by GLP number, then call Obter with its
        /// Codigo to fetch the full record and wrap it in InspecaoGLPFracionado. Returns null if
        /// either step finds nothing.
        /// </summary>
        private InspecaoGLPFracionado BuscarInspecao(int numeroGLP)
        {
            ServicosUGC.InspecaoGLPFracionado inspecao = _inspecoes.FirstOrDefault(x => x.NumeroGLP == numeroGLP);

            if (inspecao != null)
            {
                ServicosUGC.InspecaoGLPFracionado inspGLP = InspecaoGLPFracionado.Obter(inspecao.Codigo);

                if (inspGLP != null)
                {
                    return new InspecaoGLPFracionado(inspGLP);
                }
            }
            return null;
        }

        /// <summary>
        /// Negative indexes are header clicks and are ignored. Otherwise the GLP number in column 2
        /// must parse before any action is dispatched by column index.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                int numGLP;
                if (int.TryParse(this.gridMestre[2, e.RowIndex].Value.ToString(), out numGLP))
                {
                    if (e.ColumnIndex == _cmnCancelar.Index)
                    {
                        // An empty cell means the row is already cancelled, so the click does
                        // nothing.
                        if (this.gridMestre[_cmnCancelar.Index, e.RowIndex].Value != null)
                            Cancelar(numGLP);
                    }
                    else if (e.ColumnIndex == _cmnImprimir.Index)
                        Imprimir(numGLP);
                    else if (e.ColumnIndex == _cmnImprimirBoleto.Index)
                        ImprimirBoleto(numGLP);

                    else if (e.ColumnIndex == _cmnImprimirSelo.Index)
                    {
                        // The certificate form is chosen from the type text in column 3, with CIV
                        // checked before CIPP.
                        if (this.gridMestre[3, e.RowIndex].Value.ToString().ToUpper().Contains("CIV"))
                        {
                            this.ImprimirSeloCIV(numGLP);
                        }
                        else if (this.gridMestre[3, e.RowIndex].Value.ToString().ToUpper().Contains("CIPP"))
                        {
                            this.ImprimirSeloCIPP(numGLP);
                        }
                    }
                    else if (e.ColumnIndex == _cmnAnexarImagem.Index)
                    {
                        // Any type text without "CIV" is treated as "CIPP".
                        string tipoSelo = this.gridMestre[3, e.RowIndex].Value.ToString().ToUpper().Contains("CIV") ? "CIV" : "CIPP";
                        AnexarImagem(numGLP, tipoSelo);
                    }
                }
                else
                    Dialogo.MostraAlerta("Não foi possível identificar o número do GLP");
            }
        }

        /// <summary>
        /// Passes the cached summary object to the cancellation dialog. On OK the grid is reloaded
        /// so the Cancelar link disappears for that row.
        /// </summary>
        private void Cancelar(int numeroGLP)
        {
            ServicosUGC.InspecaoGLPFracionado inspecao = this._inspecoes.FirstOrDefault(x => x.NumeroGLP == numeroGLP);
            if (inspecao != null)
            {
                FormCancelarGLP form = new FormCancelarGLP(inspecao);
                form.ShowDialog();
                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                    CarregaMestre();
            }
        }

        /// <summary>
        /// Runs inside ExecutaMetodo with a progress message. The PDF bytes are generated before
        /// the folder prompt, and an empty path, as when the prompt is dismissed, saves nothing.
        /// </summary>
        private void Imprimir(int numeroGLP)
        {
            ExecutaMetodo("Gerando relatório GLP", delegate
            {
                try
                {
                    InspecaoGLPFracionado inspecao = BuscarInspecao(numeroGLP);

                    if (inspecao != null)
                    {
                        RelatorioGLPFracionado rel = new RelatorioGLPFracionado(inspecao, "GLP");

                        byte[] byteRelatorio = rel.GeraImpressao();

                        string caminho = ObterCaminhoSalvarMascara("Escolha a pasta para salvar o GLP");

                        if (!string.IsNullOrEmpty(caminho))
                        {
                            // For example, GLP number 1234 becomes GLP-1234.pdf.
                            // File.WriteAllBytes overwrites any file already at that path.
                            string caminhoCompleto = Path.Combine(caminho, string.Format("GLP-{0}.pdf", inspecao.NumeroGLP));

                            File.WriteAllBytes(caminhoCompleto, byteRelatorio);

                            ExecutarComandoWindows(caminhoCompleto);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is rethrown as a NegocioException that carries only the original
                    // message.
                    throw new NegocioException(ex.Message);
                }
            });
        }

        /// <summary>
        /// Opens the slip URL stored on the inspection and alerts the user when there is none.
        /// Errors are wrapped the same way as in Imprimir.
        /// </summary>
        private void ImprimirBoleto(int numeroGLP)
        {
            ExecutaMetodo("Gerando visualização do boleto", delegate
            {
                try
                {
                    InspecaoGLPFracionado inspecao = BuscarInspecao(numeroGLP);

                    if (inspecao != null)
                    {
                        string url = inspecao.URLBoleto;
                        if (!string.IsNullOrEmpty(url))
                        {
                            Adobe.Abrir(url);
                        }
                        else
                        {
                            Dialogo.MostraAlerta("Não foi possível identificar o boleto registrado para este GLP");
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new NegocioException(ex.Message);
                }
            });
        }

        /// <summary>
        /// Adds issuing-station data taken from Orgao.Instancia to the reloaded inspection before a
        /// certificate is printed. The street number and complement are always blank, and the
        /// technician and inspector appear as "Nome - CREA", or empty when absent.
        /// </summary>
        private InspecaoGLPFracionado GerarDadosCIV_CIPP(int numeroGLP)
        {
            InspecaoGLPFracionado inspecao = BuscarInspecao(numeroGLP);

            PostoInspecao postoInspecao = new PostoInspecao();
            postoInspecao.NomeEmpresa = Orgao.Instancia.NomeFantasia;
            postoInspecao.Logradouro = Orgao.Instancia.Endereco;
            postoInspecao.LogradouroNumero = "";
            postoInspecao.LogradouroComplemento = "";
            postoInspecao.Cidade = Orgao.Instancia.Municipio.Nome;
            postoInspecao.UF = Orgao.Instancia.Municipio.UF.Sigla;
            postoInspecao.Estado = Orgao.Instancia.Municipio.UF.Nome;
            postoInspecao.CEP = NumeroCEP.Formatar(Orgao.Instancia.CEP);
            postoInspecao.TelefoneFixo = NumeroTelefone.Formatar(Orgao.Instancia.Telefone);
            postoInspecao.CNPJ = NumeroCNPJ.Formatar(Orgao.Instancia.CNPJ);
            postoInspecao.ResponsavelTecnicoNome = inspecao.ResponsavelTecnico != null ? string.Concat(inspecao.ResponsavelTecnico.Nome, " - ", inspecao.ResponsavelTecnico.CREA) : "";
            postoInspecao.SupervisorNome = inspecao.Inspetor != null ? string.Concat(inspecao.Inspetor.Nome, " - ", inspecao.Inspetor.CREA) : "";

            inspecao.PostoInspecao = postoInspecao;

            return inspecao;
        }

        private void ImprimirSeloCIV(int numeroGLP)
        {
            InspecaoGLPFracionado inspecao = GerarDadosCIV_CIPP(numeroGLP);

            // The second argument, "GLP-CIV" here and "GLP-CIPP" below, is the only difference
            // between the two certificate paths.
            FormImprimirGLP_CIV_CIPP form = new FormImprimirGLP_CIV_CIPP(inspecao, "GLP-CIV");
            form.ShowDialog();
        }

        private void ImprimirSeloCIPP(int numeroGLP)
        {
            InspecaoGLPFracionado inspecao = GerarDadosCIV_CIPP(numeroGLP);

            FormImprimirGLP_CIV_CIPP form = new FormImprimirGLP_CIV_CIPP(inspecao, "GLP-CIPP");
            form.ShowDialog();
        }

        /// <summary>
        /// Keeps both date pickers enabled only while the date filter is ticked, matching their
        /// disabled state in the designer.
        /// </summary>
        private void chkDataInspecao_CheckedChanged(object sender, EventArgs e)
        {
            this.dtpInspecaoInicio.Enabled = this.chkDataInspecao.Checked;
            this.dtpInspecaoFim.Enabled = this.chkDataInspecao.Checked;
        }

        /// <summary>
        /// On OK the grid is reloaded, so the link can change from "Anexar" to "Reenviar" once
        /// AnexouImagemCertificado becomes true.
        /// </summary>
        private void AnexarImagem(int numeroGLP, string tipoSelo)
        {
            InspecaoGLPFracionado inspecao = BuscarInspecao(numeroGLP);
            FormAnexarImagemGLPFracionado form = new FormAnexarImagemGLPFracionado(inspecao, tipoSelo);
            form.ShowDialog();
            if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                CarregaMestre();
        }
    }
}
