/*
 * Lets a user search inspection certificates by plate, chassis, number and inspection date, list
 * them in a grid, and act on single rows or on a checked batch. CarregaMestre runs the search,
 * keeps the result in _inspecoes and rebuilds every grid column and cell. gridMestre_CellClick and
 * CsvsSelecionadosComDigito then read the number text back out of the grid and find the matching
 * entry in _inspecoes, so the grid and the list must come from the same search. Row actions export
 * first or second copy PDFs, open CITV or ANTT print forms, or open CVC registration. Desativar
 * checks every checked row's situation, asks for a reason and a biometric user, and then
 * DesativaCSV deactivates each certificate and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Autenticacao;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Uteis.exception;
using InspecaoCSV = ZenvaTro.OIC.Servicos.UGC.InspecaoCSV;
using SituacaoCSV = ZenvaTro.OIC.Servicos.UGC.SituacaoCSV;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    /// <summary>
    /// Search screen for certificates. Grid column 0 is the selection checkbox and column 1 the
    /// formatted number; several methods read them by those fixed indexes.
    /// </summary>
    public class FormRelatorioCSV : FormConsulta
    {
        #region Colunas Grid

        /// <summary>
        /// Recreated on every CarregaMestre call, but inserted into the grid only under
        /// MELMELINBahia.
        /// </summary>
        private DataGridViewLinkColumn _cmnEmitirCVC;

        /// <summary>
        /// Link columns are kept as fields so gridMestre_CellClick can compare the clicked column
        /// index with theirs. Each load replaces them with new instances.
        /// </summary>
        private DataGridViewLinkColumn _cmnImprimirANTT;
        private DataGridViewLinkColumn _cmnImprimirCITV;

        /// <summary>
        /// Both copy columns export a PDF the same way and differ only in the bool passed to
        /// ObterBinarioFinal.
        /// </summary>
        private DataGridViewLinkColumn _cmnImprimirPrimeira;
        private DataGridViewLinkColumn _cmnImprimirSegunda;

        /// <summary>
        /// Its cells hold bool values. CarregaMestre sets them and gridMestre_CellClick toggles
        /// them.
        /// </summary>
        private DataGridViewCheckBoxColumn _cmnSelecionar;

        #endregion

        /// <summary>
        /// Holds the last search result. Grid row i shows _inspecoes[i], and number lookups below
        /// go through this list.
        /// </summary>
        private List<InspecaoCSV> _inspecoes;

        /// <summary>
        /// Filter inputs read by CarregaMestre and checked by ValidaFormulario.
        /// </summary>
        private System.Windows.Forms.Label lblPlaca;
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.Label lblChassi;
        private System.Windows.Forms.MaskedTextBox mskChassi;
        private System.Windows.Forms.Label lblCSV;
        /// <summary>
        /// Its Maximum is set to int.MaxValue in InitializeComponent, so values up to that bound
        /// fit the int cast in CarregaMestre.
        /// </summary>
        private NumericUpDownEx nudCSV;
        /// <summary>
        /// When unchecked, the dates are not read and DateTime.MinValue goes to the search for both
        /// ends.
        /// </summary>
        private System.Windows.Forms.CheckBox chkDataInspecao;
        private System.Windows.Forms.Label lblDesde;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private System.Windows.Forms.DateTimePicker dtpAte;
        /// <summary>
        /// Footer button whose click handler calls Desativar.
        /// </summary>
        private Button btnDesativar;
        /// <summary>
        /// Released in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Hides the export button and hooks the cell click handler after the designer setup has
        /// created the grid.
        /// </summary>
        public FormRelatorioCSV()
        {
            InitializeComponent();
            // Set after InitializeComponent so the theme image is applied to the button the
            // designer created.
            btnDesativar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnExportar.Visible = false;
            gridMestre.CellClick += gridMestre_CellClick;
            FecharSelecionar = false;
        }

        /// <summary>
        /// Turns the filters into search arguments, replaces _inspecoes with the result, and
        /// rebuilds the grid from scratch. Each call therefore drops earlier selections and
        /// recreates the link column fields that the click handler compares against. Filters that
        /// are not set are passed as a null plate or chassis, number 0 and DateTime.MinValue dates.
        /// </summary>
        protected override void CarregaMestre()
        {
            // Each default stands for "no filter" on that field.
            NumeroPlaca placa = null;
            NumeroChassi chassi = null;
            int csv = 0;
            DateTime dataInspecaoDe = DateTime.MinValue;
            DateTime dataInspecaoAte = DateTime.MinValue;

            // The control's minimum means "no number filter", and 0 is passed instead.
            if (nudCSV.Value != nudCSV.Minimum)
            {
                csv = (int) nudCSV.Value;
            }

            // Plate text that does not validate is silently ignored here rather than reported.
            // ValidaFormulario is where a non-empty invalid plate becomes an error.
            if (NumeroPlaca.Validar(mskPlaca.Text))
            {
                // Relies on a conversion from string to NumeroPlaca, as does the chassis line
                // below.
                placa = mskPlaca.Text;
            }

            if (NumeroChassi.Validar(mskChassi.Text))
            {
                chassi = mskChassi.Text;
            }

            // The picked values are used with their time parts as they stand.
            if (chkDataInspecao.Checked)
            {
                dataInspecaoDe = dtpDesde.Value;
                dataInspecaoAte = dtpAte.Value;
            }

            // The result replaces the previous list, so all later lookups by number refer to this
            // search.
            _inspecoes = Negocio.InspecaoCSV.Buscar(dataInspecaoDe, dataInspecaoAte, csv, 0, placa, chassi);

            gridMestre.Columns.Clear();
            // The bound list supplies one row per inspection. The loop below then fills cells by
            // row index.
            gridMestre.DataSource = _inspecoes;

            #region Adiciona Colunas Grid

            // Removes the columns that binding generated. Turning auto-generation off keeps them
            // from returning, so only the columns built below exist.
            gridMestre.Columns.Clear();
            gridMestre.AutoGenerateColumns = false;

            // Cria colunas utilizadas grid
            var CmnNumero = new DataGridViewTextBoxColumn {HeaderText = "Número", ReadOnly = true};
            var CmnDataInspecao = new DataGridViewTextBoxColumn {HeaderText = "Data Inspeção", ReadOnly = true};
            var CmnDataEmissao = new DataGridViewTextBoxColumn {HeaderText = "Data Emissão", ReadOnly = true};
            var CmnSituacao = new DataGridViewTextBoxColumn {HeaderText = "Situação", ReadOnly = true};
            var CmnProprietario = new DataGridViewTextBoxColumn {HeaderText = "Proprietário", ReadOnly = true};
            var CmnCNPJ = new DataGridViewTextBoxColumn {HeaderText = "CNPJ", ReadOnly = true};
            var CmnCPF = new DataGridViewTextBoxColumn {HeaderText = "CPF", ReadOnly = true};
            var CmnPlaca = new DataGridViewTextBoxColumn {HeaderText = "Placa", ReadOnly = true};
            var CmnChassi = new DataGridViewTextBoxColumn {HeaderText = "Chassi", ReadOnly = true};
            var CmnTipo = new DataGridViewTextBoxColumn {HeaderText = "Tipo", ReadOnly = true};
            var CmnAutorizacao = new DataGridViewTextBoxColumn {HeaderText = "Autorização", ReadOnly = true};
            _cmnImprimirPrimeira = new DataGridViewLinkColumn {HeaderText = "Imprimir 1ª Via", ReadOnly = true};
            _cmnImprimirSegunda = new DataGridViewLinkColumn {HeaderText = "Imprimir 2ª Via", ReadOnly = true};
            _cmnImprimirCITV = new DataGridViewLinkColumn {HeaderText = "Imprimir CITV", ReadOnly = true};
            _cmnImprimirANTT = new DataGridViewLinkColumn { HeaderText = "Imprimir LIT ANTT", ReadOnly = true };
            _cmnEmitirCVC = new DataGridViewLinkColumn { HeaderText = "Emitir CVC", ReadOnly = true };
            _cmnSelecionar = new DataGridViewCheckBoxColumn();
            // Selection must stay at index 0 and the number at index 1, because other methods read
            // the grid by those fixed indexes.
            gridMestre.Columns.Insert(0, _cmnSelecionar);
            gridMestre.Columns.Insert(1, CmnNumero);
            gridMestre.Columns.Insert(2, CmnDataInspecao);
            gridMestre.Columns.Insert(3, CmnDataEmissao);
            gridMestre.Columns.Insert(4, CmnSituacao);
            gridMestre.Columns.Insert(5, CmnProprietario);
            gridMestre.Columns.Insert(6, CmnCNPJ);
            gridMestre.Columns.Insert(7, CmnCPF);
            gridMestre.Columns.Insert(8, CmnPlaca);
            gridMestre.Columns.Insert(9, CmnChassi);
            gridMestre.Columns.Insert(10, CmnTipo);
            gridMestre.Columns.Insert(11, CmnAutorizacao);
            gridMestre.Columns.Insert(12, _cmnImprimirPrimeira);
            gridMestre.Columns.Insert(13, _cmnImprimirSegunda);
            gridMestre.Columns.Insert(14, _cmnImprimirCITV);
            gridMestre.Columns.Insert(15, _cmnImprimirANTT);
            // Outside MELMELINBahia this column is never added, so its Index stays -1. No click matches
            // it and the loop never writes to it.
            if (Orgao.Instancia.MELMELINBahia)
                gridMestre.Columns.Insert(16, _cmnEmitirCVC);
            #endregion

            // i serves as both list index and grid row index, which holds only because row i shows
            // _inspecoes[i].
            for (int i = 0; i < _inspecoes.Count; i++)
            {                
                // ElementAt on a List reads by position, here the same element as _inspecoes[i].
                InspecaoCSV entidade = _inspecoes.ElementAt(i);
               
                // Every row gets an explicit false, because CsvsSelecionadosComDigito and the
                // select toggle cast this cell straight to bool.
                gridMestre[0, i].Value = false;
                // Builds "number-digit", e.g. 12345 and 7 become "000012345-07".
                // CsvsSelecionadosComDigito and gridMestre_CellClick split this text on '-', so
                // the format must stay parseable.
                gridMestre[CmnNumero.Index, i].Value = (entidade.NumeroCSV.ToString().PadLeft(9, '0') + "-" +
                                                       entidade.DigitoVerificadorCSV.ToString().PadLeft(2, '0'));
                gridMestre[CmnDataInspecao.Index, i].Value = entidade.DataInspecao;
                gridMestre[CmnDataEmissao.Index, i].Value = entidade.DataEmissao;
                // The business enum value is the service situation shifted by two, so service
                // value 0 looks up entry 2 of Enums.SituacoesCSV().
                gridMestre[CmnSituacao.Index, i].Value = Enums.SituacoesCSV()[(Negocio.Enums.SituacaoCSV)((int)entidade.Situacao + 2)];
                gridMestre[CmnProprietario.Index, i].Value = entidade.Proprietario;
                // Plate, chassis and authorization are written only when present, so those cells
                // stay empty for rows without them.
                if (entidade.VeiculoAtual.Placa != null)
                    gridMestre[CmnPlaca.Index, i].Value = entidade.VeiculoAtual.Placa.Valor;
                gridMestre[CmnCNPJ.Index, i].Value = entidade.CNPJ;
                gridMestre[CmnCPF.Index, i].Value = entidade.CPF;
                if (entidade.VeiculoAtual.Chassi != null)
                    gridMestre[CmnChassi.Index, i].Value = entidade.VeiculoAtual.Chassi.Valor;
                // Type name is written without a null check on Tipo.
                gridMestre[CmnTipo.Index, i].Value = entidade.Tipo.Nome;
                if (entidade.Autorizacao != null)
                    gridMestre[CmnAutorizacao.Index, i].Value = entidade.Autorizacao.Codigo;
                // Every row gets the first-copy link. The CITV and ANTT links below are also
                // written on every row, and the click handler decides later whether the
                // certificate qualifies.
                gridMestre[_cmnImprimirPrimeira.Index, i].Value = "Imprimir";

                // Only NaoConforme and AguardandoPrazo rows get a second-copy link. These are the
                // same two situations Desativar accepts.
                if (entidade.Situacao == SituacaoCSV.NaoConforme || entidade.Situacao == SituacaoCSV.AguardandoPrazo)
                    gridMestre[_cmnImprimirSegunda.Index, i].Value = "Imprimir";

                // Whether a certificate is really CITV or ANTT is checked only at click time, on a
                // freshly fetched object.
                gridMestre[_cmnImprimirCITV.Index, i].Value = "Imprimir CITV";

                gridMestre[_cmnImprimirANTT.Index, i].Value = "Imprimir LIT ANTT";

                // The CVC link is offered only for vehicles without a plate.
                if(Orgao.Instancia.MELMELINBahia && entidade.VeiculoAtual.Placa == null)
                    gridMestre[_cmnEmitirCVC.Index, i].Value = "Emitir CVC";
            }

            // Sizing is set after all cells are filled.
            gridMestre.AutoSize = true;
        }

        /// <summary>
        /// Restores the no-filter state: empty plate and chassis, number at its minimum, date
        /// filter off, and a range covering today.
        /// </summary>
        protected override void LimpaFormulario()
        {
            mskPlaca.Clear();
            mskChassi.Clear();
            // Setting Minimum matches the "no number filter" test in CarregaMestre.
            nudCSV.Value = nudCSV.Minimum;
            // If the box was checked, this change also fires chkDataInspecao_CheckedChanged, which
            // disables both pickers.
            chkDataInspecao.Checked = false;
            dtpDesde.Value = DateTime.Now.Date;
            // Ends the default range at the last second of today, e.g. today 00:00:00 to today
            // 23:59:59.
            dtpAte.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// Runs the batch deactivation in stages: read the checked rows, stop with an alert if
        /// there are none, stop with a list of offending numbers if any is in another situation,
        /// and only then ask for reason, observation and biometric user before calling DesativaCSV.
        /// </summary>
        protected void Desativar()
        {
            List<NumeroDigito> csvs = CsvsSelecionadosComDigito();
            if (csvs.Count == 0)
            {
                Dialogo.MostraAlerta("Nenhum CSV selecionado!");
            }
            else
            {
                // i counts the entries on the current line of the alert text.
                int i = 0;
                StringBuilder sb = new StringBuilder();
                foreach (NumeroDigito csv in csvs)
                {
                    // Matches on number only, and throws if the number is not in the current
                    // result list.
                    var inspecao = _inspecoes.First(x => x.NumeroCSV == csv.Numero);
                    // Any selected certificate outside NaoConforme or AguardandoPrazo blocks the
                    // whole batch; nothing is deactivated.
                    if (inspecao.Situacao != SituacaoCSV.NaoConforme && inspecao.Situacao != SituacaoCSV.AguardandoPrazo)
                    {
                        i++;
                        // Each entry is followed by ", ", which the trim below relies on.
                        sb.Append(csv + ", ");
                        // Starts a new line after every ten numbers to keep the alert readable.
                        if (i == 10)
                        {
                            i = 0;
                            sb.Append("\n");
                        }
                    }
                }

                if (sb.Length > 0)
                {
                    // Removes the character two from the end, normally the final comma: "A, B, "
                    // becomes "A, B ". When the tenth entry closed a line, the text ends ", \n"
                    // and the space is removed instead.
                    var csvsProibidos = sb.ToString();
                    Dialogo.MostraAlerta(
                        "As seguintes inspeções não podem ser desativadas, pois estão\ncom situação diferente de Aguardando Prazo e Não Conforme:\n\n" +
                        csvsProibidos.Remove(csvsProibidos.Length - 2, 1));
                }
                else
                {
                    // The reason and observation are read from this form after it closes and are
                    // passed unchanged to DesativaCSV.
                    FormCancelarCSV formCancelarCSV = new FormCancelarCSV();
                    formCancelarCSV.ShowDialog();

                    MotivoCancelamento motivo = formCancelarCSV.Motivo;
                    string observacao = formCancelarCSV.Observacao;

                    // The Usuario this form exposes decides below whether anything is deactivated.
                    FormBiometria formBiometria = FormBiometria.FormBiometriaRT();
                    formBiometria.ShowDialog();

                    Usuario usuario = formBiometria.Usuario;
                    // Deactivation runs only when the biometric form returns a user. Otherwise
                    // nothing changes.
                    if (usuario != null)
                    {
                        DesativaCSV(csvs, motivo, observacao, usuario);
                    }
                }
            }
        }

        /// <summary>
        /// Deactivates each number inside ExecutaMetodo, labelled with its own progress message. It
        /// counts successful deactivations and collects the numbers whose mobile inspection could
        /// not be duplicated, then reports both and reloads the grid. The counters and builder are
        /// changed inside the lambda and read after the loop.
        /// </summary>
        private void DesativaCSV(List<NumeroDigito> csvs, MotivoCancelamento motivo, string observacao,
                                 Usuario usuario)
        {
            // i and sb lay out the image-failure alert ten numbers per line, as in Desativar.
            int i = 0;
            int desativados = 0;
            StringBuilder sb = new StringBuilder();
            foreach (NumeroDigito csv in csvs)
            {
                // The lambda captures this copy, so it sees this iteration's value even where the
                // foreach variable is shared across iterations.
                NumeroDigito csvClosure = csv;
                ExecutaMetodo(
                    "Desativando CSV " + csv.Numero,
                    () =>
                        {
                            // Without a NumeroDENATRAN this certificate is not deactivated, and
                            // the lookup and duplicate below do not run.
                            if(!usuario.NumeroDENATRAN.HasValue)
                                return;
                            // The user's NumeroDENATRAN is passed along. desativados grows only
                            // after this call returns.
                            Negocio.InspecaoCSV.Desativar(csvClosure.Numero, csvClosure.Digito, motivo, observacao, usuario.NumeroDENATRAN.Value);
                            desativados++;
                            // A NegocioException here is only listed in the image alert, so one
                            // failure does not stop the remaining certificates.
                            try
                            {
                                // Only NegocioException is caught. Any other exception from the
                                // lookup or duplicate leaves this try block.
                                var inspMovel = Negocio.InspecaoMovelCSV.BuscarInspecaoMovelNumeroCSV(csvClosure.Numero);
                                // Duplicated as Autorizada after deactivation, unlike the CVC path
                                // in gridMestre_CellClick.
                                inspMovel.Duplicar(SituacaoInspecaoMovel.Autorizada);
                            }
                            catch (NegocioException)
                            {
                                i++;
                                sb.Append(csvClosure + ", ");
                                if (i == 10)
                                {
                                    i = 0;
                                    sb.Append("\n");
                                }
                            }
                        });
            }

            // The count is only the certificates actually deactivated.
            Dialogo.MostraInformacao(desativados + " CSV(s) cancelado(s) com sucesso.");

            if (sb.Length > 0)
            {
                // The same trim as in Desativar removes the last comma, or the space after a tenth
                // entry.
                var csvs2 = sb.ToString();
                Dialogo.MostraAlerta(
                    "Não foi possível recuperar as imagens dos seguintes CSVs:\n\n" + csvs2.Remove(csvs2.Length - 2, 1));
            }

            // Reloading rebuilds the columns, so the grid shows the new situations and all
            // selections are cleared.
            CarregaMestre();
        }

        /// <summary>
        /// Writes the bytes to a file in the chosen folder through Adobe.Exportar and then opens it
        /// with Adobe.Abrir. The caminho parameter is reused to hold the full file path.
        /// </summary>
        private void ExportarCSVPDF(int codigo, string caminho, byte[] pdf)
        {
            // The file name depends only on the number, e.g. 12345 gives "CSV12345.pdf". First and
            // second copies therefore get the same name.
            caminho = System.IO.Path.Combine(caminho, "CSV" + codigo + ".pdf");
            // A file already at that path gets the same name, so exporting both copies of one
            // certificate to the same folder targets one file.
            Adobe.Exportar(caminho, pdf);
            Adobe.Abrir(caminho);
        }

        /// <summary>
        /// Records problems with AdicionaErro and returns true only when TemErroFormulario is still
        /// false after all checks.
        /// </summary>
        protected override bool ValidaFormulario()
        {
            // With no filter at all the search is refused. The error is attached to the clear
            // button.
            if (String.IsNullOrEmpty(mskPlaca.Text) && String.IsNullOrEmpty(mskChassi.Text) &&
                nudCSV.Value == decimal.Zero && !chkDataInspecao.Checked)
            {
                AdicionaErro(btnLimpar, "Preencha algum campo");
            }
            else
            {
                // An empty plate or chassis is allowed; only a non-empty invalid value is an
                // error.
                if (!String.IsNullOrEmpty(mskPlaca.Text) && !NumeroPlaca.Validar(mskPlaca.Text))
                {
                    AdicionaErro(mskPlaca, "Informe uma placa válida");
                }

                if (!String.IsNullOrEmpty(mskChassi.Text) && !NumeroChassi.Validar(mskChassi.Text))
                {
                    AdicionaErro(mskChassi, "Informe um chassi válido");
                }

                // Only dates are compared, so any start and end on the same day pass.
                if (chkDataInspecao.Checked && dtpDesde.Value.Date > dtpAte.Value.Date)
                {
                    AdicionaErro(dtpDesde, "A data/hora inicial deve ser menor ou igual a data/hora final");
                }
            }

            return !TemErroFormulario;
        }

        /// <summary>
        /// Keeps both pickers enabled exactly while the date filter is checked. InitializeComponent
        /// wires it to CheckedChanged.
        /// </summary>
        private void chkDataInspecao_CheckedChanged(object sender, EventArgs e)
        {
            dtpDesde.Enabled = chkDataInspecao.Checked;
            dtpAte.Enabled = chkDataInspecao.Checked;
        }

        /// <summary>
        /// Walks every grid row in order, keeps rows whose column 0 holds true, and parses number
        /// and digit from the column 1 text. It returns an empty list when nothing is checked.
        /// Desativar uses the count to decide whether to continue.
        /// </summary>
        private List<NumeroDigito> CsvsSelecionadosComDigito()
        {
            List<NumeroDigito> csvs = new List<NumeroDigito>();
            foreach (DataGridViewRow row in gridMestre.Rows)
            {
                // The cast needs a bool in every row, which CarregaMestre guarantees by writing
                // false on each one.
                if ((bool) gridMestre[0, row.Index].Value)
                {
                    var numeroCsv = new NumeroDigito();
                    // Parses "000012345-07" into 12345 and 7.
                    numeroCsv.Numero = Convert.ToInt32(gridMestre[1, row.Index].Value.ToString().Split('-')[0]);
                    numeroCsv.Digito = Convert.ToInt32(gridMestre[1, row.Index].Value.ToString().Split('-')[1]);
                    csvs.Add(numeroCsv);
                }
            }
            return csvs;
        }

        /// <summary>
        /// Reads the number from column 1 of the clicked row, then picks the action by comparing
        /// the clicked column index with each column field. Because those fields are recreated on
        /// every load, their Index values always refer to the current grid.
        /// </summary>
        private void gridMestre_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give index -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Receives the number part of the cell text, e.g. "000012345-07" gives 12345.
                int codigo;
                // Every action below needs the number from column 1. If it does not parse, the
                // user gets an alert.
                if (Int32.TryParse(gridMestre[1, e.RowIndex].Value.ToString().Split('-')[0], out codigo))
                {
                    if (e.ColumnIndex == _cmnImprimirPrimeira.Index)
                    {
                        // Finds the row's entry by number to get its check digit for the PDF
                        // request.
                        var csvs = _inspecoes.First(x => x.NumeroCSV == codigo);
                        // true for the first-copy column, false for the second.
                        byte[] pdf = Negocio.InspecaoCSV.ObterBinarioFinal(csvs.NumeroCSV, csvs.DigitoVerificadorCSV,true);
                        // The PDF is fetched before the folder is asked for, so it is built even
                        // when no folder is chosen.
                        string caminho = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar o arquivo.");
                        // Nothing is saved when no folder comes back.
                        if (!String.IsNullOrEmpty(caminho))
                        {
                            ExportarCSVPDF(codigo, caminho, pdf);
                        }
                    }
                    else if (e.ColumnIndex == _cmnImprimirSegunda.Index)
                    {
                        // Same steps as the first copy, with false passed to ObterBinarioFinal.
                        var csvs = _inspecoes.First(x => x.NumeroCSV == codigo);
                        byte[] pdf = Negocio.InspecaoCSV.ObterBinarioFinal(csvs.NumeroCSV, csvs.DigitoVerificadorCSV,false);
                        string caminho = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar o arquivo.");
                        if (!String.IsNullOrEmpty(caminho))
                        {
                            ExportarCSVPDF(codigo, caminho, pdf);
                        }
                    }

                    else if (e.ColumnIndex == _cmnImprimirCITV.Index)
                    {
                        var csvs = _inspecoes.First(x => x.NumeroCSV == codigo);
                        // Uses a freshly fetched business object, not the list entry, for the CITV
                        // flag and the print form.
                        Negocio.InspecaoCSV csv = Negocio.InspecaoCSV.ObterCSV(csvs.NumeroCSV, csvs.DigitoVerificadorCSV);
                        // ObterCSV may return null, and only certificates flagged Csvgnvcitv can
                        // be printed as CITV.
                        if ((csv == null) || (!csv.Csvgnvcitv))
                        {
                            Dialogo.MostraAlerta("CSV não é do tipo CITV Conforme!");
                        }
                        else
                        {
                            FormImprimirCITV formCITV = new FormImprimirCITV(csv);
                            formCITV.ShowDialog();
                        }
                    }

                    else if (e.ColumnIndex == _cmnImprimirANTT.Index)
                    {
                        var csvs = _inspecoes.First(x => x.NumeroCSV == codigo);
                        // Fetched fresh as in the CITV branch, and the ANTT flag is read from it.
                        Negocio.InspecaoCSV csv = Negocio.InspecaoCSV.ObterCSV(csvs.NumeroCSV, csvs.DigitoVerificadorCSV);
                        if ((csv == null) || (!csv.CSVANTT))
                        {
                            Dialogo.MostraAlerta("CSV não é do tipo ANTT!");
                        }
                        else
                        {
                            // Photos are loaded before the print form receives the certificate.
                            csv.ObterFotosBinarios();
                            FormImprimirANTT formImpresso = new FormImprimirANTT(csv);
                            formImpresso.ShowDialog();
                        }
                    }

                    else if (e.ColumnIndex == _cmnSelecionar.Index)
                    {
                        // Clicking a selection cell flips the stored bool directly.
                        gridMestre[0, e.RowIndex].Value = !(bool)gridMestre[0, e.RowIndex].Value;
                    }

                    else if (e.ColumnIndex != -1 && (e.ColumnIndex == _cmnEmitirCVC.Index))
                    {
                        
                        // Only rows that got the "Emitir CVC" text act, i.e. MELMELINBahia rows without
                        // a plate.
                        if(gridMestre[_cmnEmitirCVC.Index, e.RowIndex].Value!= null)
                        {
                            // Found by the number parsed from the row. The duplicate below runs
                            // before the CVC form opens, so it stays even if that form is closed
                            // without saving.
                            Negocio.InspecaoMovelCSV inspecaocsvmovel = Negocio.InspecaoMovelCSV.BuscarInspecaoMovelNumeroCSV(codigo);
                            // Here the mobile inspection is duplicated as Concluida before the CVC
                            // form opens. DesativaCSV uses Autorizada instead.
                            inspecaocsvmovel.Duplicar(SituacaoInspecaoMovel.Concluida);

                            // Receives the duplicated mobile inspection, null and the certificate
                            // number.
                            FormCadastrarCVC cadastroCVC = new FormCadastrarCVC(inspecaocsvmovel, null,codigo);
                            cadastroCVC.ShowDialog();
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
        /// Wired to the footer button in InitializeComponent.
        /// </summary>
        private void btnDesativar_Click(object sender, EventArgs e)
        {
            Desativar();
        }

        #region Dispose
        /// <summary>
        /// Disposes components when disposing and it exists, then always defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Código gerado pelo Designer
        /// <summary>
        /// Lays out the filter controls in pnlFiltro and the deactivate button in pnlRodape, hides
        /// pnlDetalhe, upper-cases plate and chassis input with masks, and starts both date pickers
        /// disabled to match the unchecked date box. It also wires the CheckedChanged and
        /// deactivate Click handlers, while the grid click handler is attached in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPlaca = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.lblChassi = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.lblCSV = new System.Windows.Forms.Label();
            this.nudCSV = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.chkDataInspecao = new System.Windows.Forms.CheckBox();
            this.lblDesde = new System.Windows.Forms.Label();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.dtpAte = new System.Windows.Forms.DateTimePicker();
            this.btnDesativar = new System.Windows.Forms.Button();
            this.pnlDetalhe.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSV)).BeginInit();
            this.SuspendLayout();
            this.pnlDetalhe.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDetalhe.Visible = false;
            this.pnlFiltro.Controls.Add(this.lblPlaca);
            this.pnlFiltro.Controls.Add(this.mskPlaca);
            this.pnlFiltro.Controls.Add(this.lblChassi);
            this.pnlFiltro.Controls.Add(this.lblCSV);
            this.pnlFiltro.Controls.Add(this.chkDataInspecao);
            this.pnlFiltro.Controls.Add(this.nudCSV);
            this.pnlFiltro.Controls.Add(this.lblDesde);
            this.pnlFiltro.Controls.Add(this.lblAte);
            this.pnlFiltro.Controls.Add(this.mskChassi);
            this.pnlFiltro.Controls.Add(this.dtpDesde);
            this.pnlFiltro.Controls.Add(this.dtpAte);
            this.pnlFiltro.Size = new System.Drawing.Size(1041, 55);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpDesde, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblDesde, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudCSV, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkDataInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblCSV, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblPlaca, 0);
            this.lblTitulo.Size = new System.Drawing.Size(1041, 50);
            this.lblTitulo.Text = "Consultar Certificados de Segurança Veicular - Antigo";
            this.pnlRodape.Controls.Add(this.btnDesativar);
            this.pnlRodape.Location = new System.Drawing.Point(0, 434);
            this.pnlRodape.Size = new System.Drawing.Size(1041, 33);
            this.pnlDados.Size = new System.Drawing.Size(1041, 329);
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(935, 16);
            this.btnLimpar.TabIndex = 12;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(837, 16);
            this.btnPesquisar.TabIndex = 11;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            this.pnlConteudo.Size = new System.Drawing.Size(1041, 467);
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(12, 21);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(36, 13);
            this.lblPlaca.TabIndex = 0;
            this.lblPlaca.Text = "Placa:";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(54, 16);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(51, 22);
            this.mskPlaca.TabIndex = 1;
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(122, 21);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(43, 13);
            this.lblChassi.TabIndex = 2;
            this.lblChassi.Text = "Chassi:";
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(171, 16);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(123, 22);
            this.mskChassi.TabIndex = 3;
            // 
            // lblCSV
            // 
            this.lblCSV.AutoSize = true;
            this.lblCSV.Location = new System.Drawing.Point(314, 21);
            this.lblCSV.Name = "lblCSV";
            this.lblCSV.Size = new System.Drawing.Size(74, 13);
            this.lblCSV.TabIndex = 4;
            this.lblCSV.Text = "Número CSV:";
            // 
            // nudCSV
            // 
            this.nudCSV.AutoSelect = true;
            this.nudCSV.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseOver;
            this.nudCSV.Location = new System.Drawing.Point(394, 16);
            this.nudCSV.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudCSV.Name = "nudCSV";
            this.nudCSV.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Never;
            this.nudCSV.Size = new System.Drawing.Size(68, 22);
            this.nudCSV.TabIndex = 5;
            // 
            // chkDataInspecao
            // 
            this.chkDataInspecao.AutoSize = true;
            this.chkDataInspecao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataInspecao.Location = new System.Drawing.Point(476, 19);
            this.chkDataInspecao.Name = "chkDataInspecao";
            this.chkDataInspecao.Size = new System.Drawing.Size(118, 17);
            this.chkDataInspecao.TabIndex = 6;
            this.chkDataInspecao.Text = "Data da inspeção:";
            this.chkDataInspecao.UseVisualStyleBackColor = true;
            this.chkDataInspecao.CheckedChanged += new System.EventHandler(this.chkDataInspecao_CheckedChanged);
            // 
            // lblDesde
            // 
            this.lblDesde.AutoSize = true;
            this.lblDesde.Location = new System.Drawing.Point(598, 21);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(21, 13);
            this.lblDesde.TabIndex = 7;
            this.lblDesde.Text = "De";
            this.lblDesde.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.Location = new System.Drawing.Point(711, 21);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(13, 13);
            this.lblAte.TabIndex = 9;
            this.lblAte.Text = "à";
            this.lblAte.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Enabled = false;
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Location = new System.Drawing.Point(623, 16);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(76, 22);
            this.dtpDesde.TabIndex = 8;
            this.dtpDesde.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // dtpAte
            // 
            this.dtpAte.Enabled = false;
            this.dtpAte.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAte.Location = new System.Drawing.Point(728, 16);
            this.dtpAte.Name = "dtpAte";
            this.dtpAte.Size = new System.Drawing.Size(90, 22);
            this.dtpAte.TabIndex = 10;
            this.dtpAte.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // btnDesativar
            // 
            this.btnDesativar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesativar.BackColor = System.Drawing.Color.DimGray;
            this.btnDesativar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesativar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesativar.ForeColor = System.Drawing.Color.White;
            this.btnDesativar.Location = new System.Drawing.Point(906, 4);
            this.btnDesativar.Name = "btnDesativar";
            this.btnDesativar.Size = new System.Drawing.Size(135, 25);
            this.btnDesativar.TabIndex = 4;
            this.btnDesativar.Text = "&Desativar";
            this.btnDesativar.UseVisualStyleBackColor = false;
            this.btnDesativar.Click += new System.EventHandler(this.btnDesativar_Click);
            // 
            // FormRelatorioCSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1081, 582);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FormRelatorioCSV";
            this.Text = "Consultar Certificados de Segurança Veicular - Antigo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlDetalhe.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlRodape.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
