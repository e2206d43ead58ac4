/*
 * Lists GLP numbering requests, filtered by order number and an optional date range. It builds a
 * fifteen-column grid and chooses each row's action cells from the request's status code. Two
 * hidden columns, 13 and 14, hold the received totals and the number ranges as pipe-delimited
 * strings. The cell click handler parses those strings back, then either opens the update, cancel
 * or receipt-confirmation flow or writes a summary into the description box. CarregaMestre has to
 * run before any click is handled, because it creates the link-column fields the handler compares
 * against. The update action always rebuilds the grid afterwards; the cancel and confirm actions
 * rebuild it only when their dialog returns Cancel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Controles;
using System.Collections.Generic;
using ZenvaTro.OIC.Negocio;
using System.IO.Compression;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    public partial class FormRelatorioSolicitacaoGLPNumeracao : FormConsulta
    {
        /// <summary>
        /// Lista que será mostrado no resultado da pesquisa.
        /// </summary>
        private List<InspecaoGLPFracionadoNumeracao> _inspGLPNumeracao;
        /// <summary>
        /// Atualizar data alteração
        /// </summary>
        private DataGridViewLinkColumn _cmnAtualizar;
        /// <summary>
        /// Cancelar a numeração
        /// </summary>
        private DataGridViewLinkColumn _cmnCancelar;
        /// <summary>
        /// Link column at index 12. The click handler compares a clicked column with this column's
        /// Index to open the receipt confirmation. A new instance replaces it on every
        /// CarregaMestre.
        /// </summary>
        private DataGridViewLinkColumn _cmnConfirmarRecebimento;
        /// <summary>
        /// tem a finalidade de conter totais separados por por "|" para um uso interno de conferencias no codigo
        /// </summary>
        private DataGridViewLinkColumn _cmnTotaisRecebimento;
        /// <summary>
        /// tem a finalidade de conter totais separados por por "|" e intervalos separados por "_" para um uso interno de conferencias no codigo
        /// </summary>
        private DataGridViewLinkColumn _cmnIntervaloRecebimento;
        /// <summary>
        ///objeto Negócio para uso geral
        /// </summary>
        private InspecaoGLPFracionado _inspecao;
        private string _statusOrdemTipoCertificado;

        private string _NumIni;
        private string _NumFim;
        /// <summary>
        /// All four quantity fields are set back to "0" in the constructor, at the start of every
        /// CarregaMestre and at the start of every cell click.
        /// </summary>
        private string _qtdeDispoCIV;
        private string _qtdeDispoCIPP;
        private string _qtdeDispoSelo;
        private string _qtdeDispoPlaca;
        /// <summary>
        /// Holds thirteen values in the order of placeholders {0} to {12} in AtualizarDescricao.
        /// The click handler fills it just before calling that method, so it must be set before
        /// AtualizarDescricao runs.
        /// </summary>
        private object[] _argsDescricao;

        /// <summary>
        /// Sets up the inherited query form: the mark button and tool strip are hidden, the grid
        /// fills its width with full-row selection at a height of 100, and the detail panel with
        /// the description box is shown.
        /// </summary>
        public FormRelatorioSolicitacaoGLPNumeracao()
        {
            InitializeComponent();
            btnMarcar.Visible = false;

            // Subscribed once per form instance. The grid's columns are rebuilt on every load, but
            // the grid itself stays, so the handler does not need to be attached again.
            gridMestre.CellClick += new DataGridViewCellEventHandler(gridMestre_CellClick);

            gridMestre.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridMestre.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // A single business object lives as long as the form, and Atualizar uses it for every
            // update call.
            _inspecao = new InspecaoGLPFracionado();

            pnlDetalhe.Visible = true;
            gridMestre.Height = 100;

            toolStrip1.Visible = false;
            Icon = Tema.Instancia.Icone;

            _qtdeDispoCIPP = "0";
            _qtdeDispoCIV = "0";
            _qtdeDispoPlaca = "0";
            _qtdeDispoSelo = "0";
        }

        #region Métodos
        /// <summary>
        /// Método responsável por preencher o grid de resultado da pesquisa.
        /// </summary>
        protected override void CarregaMestre()
        {
            // Resets the quantity fields so nothing from the previous result carries over into the
            // new load.
            _qtdeDispoCIPP = "0";
            _qtdeDispoCIV = "0";
            _qtdeDispoPlaca = "0";
            _qtdeDispoSelo = "0";

            DateTime? dataInicial = null;
            DateTime? DataFinal = null;
            string numeroOrdemConfeccao = null;

            // An empty box leaves the order number null, so the listing is not filtered by order.
            // The designer caps the text at 14 characters.
            if (!String.IsNullOrEmpty(txtOrdemConfeccao.Text))
            {
                numeroOrdemConfeccao = txtOrdemConfeccao.Text;
            }

            // The dates are passed only while the checkbox is ticked; otherwise both stay null.
            // The pickers' values are passed as they stand, with no check here that the start date
            // comes before the end date.
            if (chkDataSolicitado.Checked)
            {
                dataInicial = dtpDataSolicitadoInicio.Value;
                DataFinal = dtpDataSolicitadoFim.Value;
            }

            // Clears rows and columns so the grid is rebuilt from scratch. Every column object,
            // including the _cmn fields, is a new instance after each load.
            gridMestre.Rows.Clear();
            gridMestre.Columns.Clear();

            // Filters that were not chosen reach the listing as null arguments.
            _inspGLPNumeracao = InspecaoGLPFracionado.ListarSolicitacoesNumeracaoGLP(dataInicial, DataFinal, numeroOrdemConfeccao);

            // 0                                 
            DataGridViewTextBoxColumn cmnOrdemConfeccao = new DataGridViewTextBoxColumn
            {
                HeaderText = "Ordem Confec.",             
                ReadOnly = true,
            };

            // 1
            DataGridViewTextBoxColumn cmnDataSolicitado = new DataGridViewTextBoxColumn
            {
                HeaderText = "Solicitado",
                ReadOnly = true
            };

            // 2
            DataGridViewTextBoxColumn cmnTotalSolicitado = new DataGridViewTextBoxColumn
            {
                HeaderText = "Total Solicitado",
                ReadOnly = true
            };

            // 3
            DataGridViewTextBoxColumn cmnQtdCIV = new DataGridViewTextBoxColumn
            {
                HeaderText = "Qtde CIV-TFGLP",
                ReadOnly = true
            };

            // 4
            DataGridViewTextBoxColumn cmnQtdCIPP = new DataGridViewTextBoxColumn
            {
                HeaderText = "Qtde CIPP-TFGLP",
                ReadOnly = true
            };

            // 5
            DataGridViewTextBoxColumn cmnQtdSelo = new DataGridViewTextBoxColumn
            {
                HeaderText = "Qtde Selo",
                ReadOnly = true
            };

            // 6
            DataGridViewTextBoxColumn cmnQtdPlaca = new DataGridViewTextBoxColumn
            {
                HeaderText = "Qtde Placa",
                ReadOnly = true
            };

            // 7
            DataGridViewTextBoxColumn cmnDescricaoStatus = new DataGridViewTextBoxColumn
            {
                HeaderText = "Descrição Status",
                ReadOnly = true
            };

            // 8
            DataGridViewTextBoxColumn cmnDataStatus = new DataGridViewTextBoxColumn
            {
                HeaderText = "Atualizado",
                ReadOnly = true
            };

            // 9
            DataGridViewTextBoxColumn cmnDataConfimacaoRecebido = new DataGridViewTextBoxColumn
            {
                HeaderText = "Conf. Recebido",
                ReadOnly = true
            };

            // 10
            _cmnAtualizar = new DataGridViewLinkColumn
            {                
                HeaderText = "Atualizar",
                ReadOnly = true
            };

            // 11
            _cmnCancelar = new DataGridViewLinkColumn
            {
                HeaderText = "Cancelar",
                ReadOnly = true
                
            };

            // 12
            _cmnConfirmarRecebimento = new DataGridViewLinkColumn
            {
                HeaderText = "Confirmar Recebido",
                ReadOnly = true
            };

            // 13
            _cmnTotaisRecebimento = new DataGridViewLinkColumn
            {
                HeaderText = "TESTE",
                ReadOnly = true,
                Visible = false
            };

            // 14
            _cmnIntervaloRecebimento = new DataGridViewLinkColumn
            {
                HeaderText = "TESTE",
                ReadOnly = true,
                Visible = false
            };

            // This insertion order fixes the literal column indexes used below and in the click
            // handler: 0 for the order number, 7 for the status description, 13 for totals and 14
            // for ranges. Reordering the columns would break those reads.
            gridMestre.Columns.Insert(0, cmnOrdemConfeccao);
            gridMestre.Columns.Insert(1, cmnDataSolicitado);
            gridMestre.Columns.Insert(2, cmnTotalSolicitado);
            gridMestre.Columns.Insert(3, cmnQtdCIV);
            gridMestre.Columns.Insert(4, cmnQtdCIPP);
            gridMestre.Columns.Insert(5, cmnQtdSelo);
            gridMestre.Columns.Insert(6, cmnQtdPlaca);
            gridMestre.Columns.Insert(7, cmnDescricaoStatus);
            gridMestre.Columns.Insert(8, cmnDataStatus);
            gridMestre.Columns.Insert(9, cmnDataConfimacaoRecebido);
            gridMestre.Columns.Insert(10, _cmnAtualizar);
            gridMestre.Columns.Insert(11, _cmnCancelar);
            gridMestre.Columns.Insert(12, _cmnConfirmarRecebimento);
            gridMestre.Columns.Insert(13, _cmnTotaisRecebimento);
            gridMestre.Columns.Insert(14, _cmnIntervaloRecebimento);

            // Adds one grid row per listed item, so row i always shows item i. This relies on the
            // rows having been cleared above.
            for (int i = 0; i < _inspGLPNumeracao.Count(); i++)
            {
                gridMestre.Rows.Add();

                InspecaoGLPFracionadoNumeracao item = _inspGLPNumeracao[i];

                // Column 0 is stored as text because the click handler reads it back as the order
                // number passed to every action.
                gridMestre[0, i].Value = item.NumeroOrdemConfeccao.ToString();
                gridMestre[1, i].Value = item.DataSolicitado;
                gridMestre[2, i].Value = item.QuantidadeSolicitada;
                gridMestre[3, i].Value = item.QuantidadeCIV;
                gridMestre[4, i].Value = item.QuantidadeCIPP;
                gridMestre[5, i].Value = item.QuantidadeSelo;
                gridMestre[6, i].Value = item.QuantidadePlaca;
                gridMestre[7, i].Value = item.DescricaoStatus;
                gridMestre[8, i].Value = item.DataStatus;
                gridMestre[9, i].Value = item.DataConfirmacaoRecebido;

                // Atualizar
                if (item.SolicitacaoStatus != "FI" &&
                        item.SolicitacaoStatus != "CA" &&
                        item.SolicitacaoStatus != "EC" &&
                        item.SolicitacaoStatus != "EF")
                {
                    // Any status other than FI, CA, EC or EF gets the "ATUALIZAR" link. The click
                    // handler matches this exact text, so the cell text is what turns an action on
                    // or off.
                    gridMestre[10, i].Value = "ATUALIZAR";
                }
                else
                {
                    // For the four closed statuses, the link cell is swapped for a read-only text
                    // cell so it no longer acts as a link. It then shows a label; for example,
                    // status "CA" puts "CANCELADO" in column 10.
                    gridMestre[10, i] = new DataGridViewTextBoxCell();
                    gridMestre[10, i].ReadOnly = true;

                    if (item.SolicitacaoStatus == "FI")
                    {
                        gridMestre[10, i].Value = "FINALIZADO";
                    }
                    else if (item.SolicitacaoStatus == "CA")
                    {
                        gridMestre[10, i].Value = "CANCELADO";
                    }
                    else if (item.SolicitacaoStatus == "EC")
                    {
                        gridMestre[10, i].Value = "ENTREGUE AO CORREIOS";
                    }
                    else if (item.SolicitacaoStatus == "EF")
                    {
                        gridMestre[10, i].Value = "RETIRADA NA GRÁFICA";
                    }

                    // The column 11 cell is set again by the Cancel block below, and for these
                    // four statuses that block replaces it with a new text cell.
                    gridMestre[11, i].Dispose();
                }

                // Cancelar
                if (item.SolicitacaoStatus == "SL")
                {
                    // Only status "SL" gets the "CANCELAR" link. For example, a status that shows
                    // "ATUALIZAR" but is not SL falls to the final branch and shows "EM
                    // ANDAMENTO".
                    gridMestre[11, i].Value = "CANCELAR";
                }
                else if (item.SolicitacaoStatus == "CA" ||
                            item.SolicitacaoStatus == "FI" ||
                            item.SolicitacaoStatus == "EC" ||
                            item.SolicitacaoStatus == "EF")
                {
                    // Closed statuses get a read-only text cell whose label and tooltip both carry
                    // the same status wording.
                    gridMestre[11, i] = new DataGridViewTextBoxCell();
                    gridMestre[11, i].ReadOnly = true;

                    string status ="";
                    if (item.SolicitacaoStatus == "FI")
                    {
                        status = "FINALIZADO";
                    }
                    else if (item.SolicitacaoStatus == "CA")
                    {
                        status = "CANCELADO";
                    }
                    else if (item.SolicitacaoStatus == "EC")
                    {
                        status = "ENTREGUE AO CORREIOS";
                    }
                    else if (item.SolicitacaoStatus == "EF")
                    {
                        status = "RETIRADA NA GRÁFICA";
                    }

                    gridMestre[11, i].Value = status;
                    gridMestre[11, i].ToolTipText = "Esta Ordem/Tipo certificado já encontra-se "+ status+ ".";
                    gridMestre[11, i].Dispose();

                }
                else
                {
                    // Any other open status cannot be cancelled here, so a text cell explains why
                    // in its tooltip.
                    gridMestre[11, i] = new DataGridViewTextBoxCell();
                    gridMestre[11, i].ReadOnly = true;
                    gridMestre[11, i].Value = "EM ANDAMENTO";
                    gridMestre[11, i].ToolTipText = "Ordem de confecção já em andamento junto a gráfica,\nnão pode ser cancelada.";
                    gridMestre[11, i].Dispose();

                }

                // Confirmar Recebimento
                if ((item.SolicitacaoStatus == "EF" ||
                        item.SolicitacaoStatus == "EC")
                        && (item.DataConfirmacaoRecebido == null))
                {
                    // 12
                    gridMestre[12, i].Value = "CONFIRMAR";
                }
                else if (item.SolicitacaoStatus == "FI" && item.DataConfirmacaoRecebido != null) //Quando o status da solicitacao for finalizado
                {
                    // The link "CONFIRMAR" above is offered only for EF or EC with no confirmation
                    // date. FI with a date shows "JÁ INFORMADO". EF or EC that already has a date,
                    // and FI without one, fall to the next branch, so FI without a date shows
                    // "FINALIZADO".
                    gridMestre[12, i] = new DataGridViewTextBoxCell();
                    gridMestre[12, i].ReadOnly = true;
                    gridMestre[12, i].Value = "JÁ INFORMADO";
                    gridMestre[12, i].ToolTipText = "Este documento já foi recebido pelo PIC e informado ao IPEM";
                    gridMestre[12, i].Dispose();
                }
                else if (item.SolicitacaoStatus == "CA" ||
                            item.SolicitacaoStatus == "FI" ||
                            item.SolicitacaoStatus == "EC" ||
                            item.SolicitacaoStatus == "EF")
                {
                    string status = "";
                    if (item.SolicitacaoStatus == "FI")
                    {
                        status = "FINALIZADO";
                    }
                    else if (item.SolicitacaoStatus == "CA")
                    {
                        status = "CANCELADO";
                    }
                    else if (item.SolicitacaoStatus == "EC")
                    {
                        status = "ENTREGUE AO CORREIOS";
                    }
                    else if (item.SolicitacaoStatus == "EF")
                    {
                        status = "RETIRADA NA GRÁFICA";
                    }
                    // The cell written here is replaced two lines below, so the value that is
                    // displayed is the one set on the new text cell.
                    gridMestre[12, i].Value = status;

                    gridMestre[12, i] = new DataGridViewTextBoxCell();
                    gridMestre[12, i].ReadOnly = true;
                    gridMestre[12, i].Value = status.ToUpper();
                    gridMestre[12, i].ToolTipText = "Esta Ordem/Tipo certificado já encontra-se "+ status+".";
                    gridMestre[12, i].Dispose();

                }
                else
                {
                    // Statuses that are neither closed nor delivered show "EM ANDAMENTO", with a
                    // tooltip saying confirmation comes after delivery.
                    gridMestre[12, i] = new DataGridViewTextBoxCell();
                    gridMestre[12, i].ReadOnly = true;
                    gridMestre[12, i].Value = "EM ANDAMENTO";
                    gridMestre[12, i].ToolTipText = "Após o(s) documento(s) físico for(em) entregue(s),\na confirmação ficará disponível ";
                    gridMestre[12, i].Dispose();

                }

                // 13
                gridMestre[13, i] = new DataGridViewTextBoxCell();
                // Hidden column 13 holds four received counts joined by "|" in the order CIV,
                // CIPP, Selo, Placa. A null count becomes an empty segment; for example, 10, 5,
                // null, 2 gives "10|5||2".
                gridMestre[13, i].ReadOnly = true;
                gridMestre[13, i].Value =
                        item.QuantidadeRecebidoCIV + "|" +                                                                          // Totais separados pelo pipe "|"
                        item.QuantidadeRecebidoCIPP + "|" +
                        item.QuantidadeRecebidoSelo + "|" +
                        item.QuantidadeRecebidoPlaca
                        ;
                gridMestre[13, i].Dispose();
                // 14
                gridMestre[14, i] = new DataGridViewTextBoxCell();
                gridMestre[14, i].ReadOnly = true;
                // Hidden column 14 holds four "start_end" pairs, each followed by "|", so the
                // string has a fifth, empty segment at the end. For example, CIV 100 to 150 with
                // the others null gives "100_150|_|_|_|". The click handler reads only segments 0
                // to 3.
                gridMestre[14, i].Value =
                        ///  Numeração Inicial e Final 
                        ///  Para fazer as conferências do recebimento dos documentos físicos
                        ///  separamos cada documento por pipe "|".
                        ///  Dentro de cada documento intervalamos de numeração Inicial_Numeração Final 
                        item.NumeroInicialCiv + "_" + item.NumeroFinalCiv + "|" +       // Primeiro pipe marca o começo dos intervalos dos documentos, ex: 50000005_50000010
                        item.NumeroInicialCipp + "_" + item.NumeroFinalCipp + "|" +
                        item.NumeroInicialSelo + "_" + item.NumeroFinalSelo + "|" +
                        item.NumeroInicialPlacaInspecao + "_" + item.NumeroFinalPlacaInspecao + "|"
                        ;
                gridMestre[14, i].Dispose();
            }
            // Lets the grid grow to fit the rows just added.
            gridMestre.AutoSize = true;
        }
        #endregion
        #region Eventos

        /// <summary>
        /// Keeps both date pickers enabled or disabled together with the checkbox. The designer
        /// starts them disabled, so dates are ignored until the box is ticked.
        /// </summary>
        private void chkDataSolicitado_CheckedChanged(object sender, EventArgs e)
        {
            dtpDataSolicitadoInicio.Enabled = dtpDataSolicitadoFim.Enabled = ((CheckBox)sender).Checked;
        }
        /// <summary>
        /// Evento click para a célula do grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridMestre_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The quantity fields are reset on every click, even on header clicks that return
            // right after.
            _qtdeDispoCIPP = "0";
            _qtdeDispoCIV = "0";
            _qtdeDispoPlaca = "0";
            _qtdeDispoSelo = "0";

            // Header row or header column clicks carry index -1 and leave before any parsing.
            // Because of this, the later index check is always true.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            /// carrega os totais
            string totalCIV = (gridMestre[13, e.RowIndex].Value.ToString().Split('|')[0] != "") ? gridMestre[13, e.RowIndex].Value.ToString().Split('|')[0] : "0";
            // Segments 0 to 3 of column 13 are read, and an empty segment becomes "0". For
            // example, "10|5||2" gives 10, 5, 0 and 2, so the total is 17. Convert.ToInt32 throws
            // if a segment is not a whole number.
            string totalCIPP = (gridMestre[13, e.RowIndex].Value.ToString().Split('|')[1] != "") ? gridMestre[13, e.RowIndex].Value.ToString().Split('|')[1] : "0";
            string totalSelo = (gridMestre[13, e.RowIndex].Value.ToString().Split('|')[2] != "") ? gridMestre[13, e.RowIndex].Value.ToString().Split('|')[2] : "0";
            string totalPlaca = (gridMestre[13, e.RowIndex].Value.ToString().Split('|')[3] != "") ? gridMestre[13, e.RowIndex].Value.ToString().Split('|')[3] : "0";
            string totalGeralSoma = (Convert.ToInt32(totalCIV) + Convert.ToInt32(totalCIPP) + Convert.ToInt32(totalSelo) + Convert.ToInt32(totalPlaca)).ToString();

            /// carrega o intervalo inicio e fim de cada documento
            string inicioCIV = (gridMestre[14, e.RowIndex].Value.ToString().Split('|')[0].Split('_')[0] != "") ? gridMestre[14, e.RowIndex].Value.ToString().Split('|')[0].Split('_')[0] : "0";
            // Each "|" segment of column 14 is split on "_" into start and end, with empty parts
            // becoming "0". For example, "100_150|_|_|_|" gives CIV 100 to 150 and "0" for all the
            // rest. This parsing runs on every click, whatever column was clicked.
            string fimCIV = (gridMestre[14, e.RowIndex].Value.ToString().Split('|')[0].Split('_')[1] != "") ? gridMestre[14, e.RowIndex].Value.ToString().Split('|')[0].Split('_')[1] : "0";
            string inicioCIPP = (gridMestre[14, e.RowIndex].Value.ToString().Split('|')[1].Split('_')[0] != "") ? gridMestre[14, e.RowIndex].Value.ToString().Split('|')[1].Split('_')[0] : "0";
            string fimCIPP = (gridMestre[14, e.RowIndex].Value.ToString().Split('|')[1].Split('_')[1] != "") ? gridMestre[14, e.RowIndex].Value.ToString().Split('|')[1].Split('_')[1] : "0";
            string inicioSelo = (gridMestre[14, e.RowIndex].Value.ToString().Split('|')[2].Split('_')[0] != "") ? gridMestre[14, e.RowIndex].Value.ToString().Split('|')[2].Split('_')[0] : "0";
            string fimSelo = (gridMestre[14, e.RowIndex].Value.ToString().Split('|')[2].Split('_')[1] != "") ? gridMestre[14, e.RowIndex].Value.ToString().Split('|')[2].Split('_')[1] : "0";
            string inicioPlaca = (gridMestre[14, e.RowIndex].Value.ToString().Split('|')[3].Split('_')[0] != "") ? gridMestre[14, e.RowIndex].Value.ToString().Split('|')[3].Split('_')[0] : "0";
            string fimPlaca = (gridMestre[14, e.RowIndex].Value.ToString().Split('|')[3].Split('_')[1] != "") ? gridMestre[14, e.RowIndex].Value.ToString().Split('|')[3].Split('_')[1] : "0";

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Column 0's text is the key for every action below. If it is empty, only an alert
                // is shown.
                String numeroOrdemConfeccao = gridMestre[0, e.RowIndex].Value.ToString();
                if (!String.IsNullOrEmpty(numeroOrdemConfeccao))
                {
                    // Routes the click by comparing the column with the Index of the link columns
                    // created by the latest CarregaMestre.
                    if (e.ColumnIndex == _cmnAtualizar.Index)
                    {
                        /// Somente na lógica para atualizar 
                        if (gridMestre.CurrentCell.FormattedValue.ToString() == "ATUALIZAR")
                        {
                            // Proceeds only when the current cell reads exactly "ATUALIZAR".
                            // Closed rows show their status label there instead.
                            Atualizar(numeroOrdemConfeccao);
                        }
                        else
                        {
                            // The alert wording comes from column 7: a description containing
                            // "Cancelada" becomes "cancelado", one containing "Finalizado" becomes
                            // "finalizado", and any other description is used as it stands.
                            string mensagem = gridMestre[7, e.RowIndex].Value.ToString();
                            if (mensagem.Contains("Cancelada")) mensagem = "cancelado";
                            else if (mensagem.Contains("Finalizado")) mensagem = "finalizado";

                            Dialogo.MostraAlerta("Esta Ordem/Tipo certificado já encontra-se " + mensagem + ".");
                        }
                    }
                    else if (e.ColumnIndex == _cmnCancelar.Index)
                    {
                        // Only the "CANCELAR" text opens the cancel dialog; labels such as "EM
                        // ANDAMENTO" do nothing.
                        if (gridMestre.CurrentCell.FormattedValue.ToString() == "CANCELAR")
                        {
                            Cancelar(numeroOrdemConfeccao);
                        }
                    }
                    else if (e.ColumnIndex == _cmnConfirmarRecebimento.Index)
                    {
                        if (gridMestre.CurrentCell.FormattedValue.ToString() == "CONFIRMAR")
                        {
                            // instancia o objeto que será passado para a outra tela para ser configurado as funcionalidades da tela
                            InspecaoGLPFracionado numeracaoIniFim = new InspecaoGLPFracionado();
                            // carrega os valores do objeto de inicio e fim dos documentos...
                            numeracaoIniFim.NumeroInicialCiv = inicioCIV;
                            // Copies the eight range values parsed from column 14 into a new
                            // business object, with "0" wherever a range part was empty, and hands
                            // it to the confirmation screen.
                            numeracaoIniFim.NumeroFinalCiv = fimCIV;
                            numeracaoIniFim.NumeroInicialCipp = inicioCIPP;
                            numeracaoIniFim.NumeroFinalCipp = fimCIPP;
                            numeracaoIniFim.NumeroInicialSelo = inicioSelo;
                            numeracaoIniFim.NumeroFinalSelo = fimSelo;
                            numeracaoIniFim.NumeroInicialPlacaInspecao = inicioPlaca;
                            numeracaoIniFim.NumeroFinalPlacaInspecao = fimPlaca;

                            // metodo para gerir a tela com a instancia do objeto para ser controlado na tela ccom essas informações
                            ConfirmarRecebimentoNumeracaoGLP(numeroOrdemConfeccao, numeracaoIniFim);
                        }
                    }
                    else
                    {
                        /// Atualiza o campo da descrição -> txtDescricao
                        _argsDescricao = new object[] { totalGeralSoma, inicioCIV, fimCIV, totalCIV, inicioCIPP, fimCIPP, totalCIPP, inicioSelo, fimSelo, totalSelo, inicioPlaca, fimPlaca, totalPlaca };
                        // A click on any other column fills the description. With the earlier
                        // examples, it shows a total of 17 and the CIV range 100 to 150 with a
                        // total of 10.
                        AtualizarDescricao();
                    }
                }
                else
                {
                    Dialogo.MostraAlerta("Não foi possível identificar o número da ordem de confecção!");
                }
            }
        }

        /// <summary>
        /// Atualiza os dados nas caixinhas de textos
        /// </summary>
        private void AtualizarDescricao()
        {
            /// Array de todas as variáveis se encontram na função do "gridMestre_CellClick"

            string descricao =
                "Qtde Total Disponibilizada: {0}\r\n" +
                "\r\n" +
                "Qtde Disponibilizada por tipo\r\n" +
                "CIV-TFGLP: de {1} a {2} (Total: {3})\r\n" +
                "CIPP-TFGLP: de {4} a {5} (Total: {6})\r\n" +
                "Selo: de {7} a {8} (Total: {9})\r\n" +
                "Placa: de {10} a {11} (Total: {12})";
            
            // Mostra conteudo na caixa de texto
            txtDescricao.Text = String.Format(descricao, _argsDescricao);
        }

        /// <summary>
        /// Método privado responsável por atualizar o status da numeração da GLP
        /// </summary>
        /// <param name="numeroOrdemConfeccao"></param>
        private void Atualizar(string numeroOrdemConfeccao)
        {
            //Atualizar a Solicitacao da Inspecao
            _inspecao.AtualizarNumeracaoGLP(numeroOrdemConfeccao);

            // The business update runs first, then the alert, then a full reload, so the row's
            // status and links reflect the change.
            Dialogo.MostraAlerta("Ordem de confecção No." + numeroOrdemConfeccao + " foi atualizada!");

            CarregaMestre();
        }

        /// <summary>
        /// Opens the cancel-reason dialog modally for the given order.
        /// </summary>
        private void Cancelar(string numeroOrdemConfeccao)
        {
            FormSolicitarInspecaoGLPNumeracaoCancelarMotivo tela = new FormSolicitarInspecaoGLPNumeracaoCancelarMotivo(numeroOrdemConfeccao);
            tela.ShowDialog();

            // The grid is reloaded only when the dialog returns Cancel; any other result leaves
            // the grid as it was.
            if (tela.DialogResult == DialogResult.Cancel)
            {
                CarregaMestre();
            }
        }

        /// <summary>
        /// Método privado responsável por abrir a tela onde informa o recebimento dos documentos físicos para CIV, CIPP, SELOS
        /// </summary>
        /// <param name="numeroOrdemConfeccao"></param>
        private void ConfirmarRecebimentoNumeracaoGLP(string numeroOrdemConfeccao, InspecaoGLPFracionado numeracaoIniFim)
        {
            // The confirmation screen receives the order number together with the parsed ranges.
            // As with Cancelar, the grid is reloaded only when the dialog returns Cancel.
            FormRelatorioInspecaoGLPConfirmarRecebimento tela = new FormRelatorioInspecaoGLPConfirmarRecebimento(numeroOrdemConfeccao, numeracaoIniFim);
            tela.ShowDialog();

            if (tela.DialogResult == DialogResult.Cancel)
            {
                CarregaMestre();
            }
            
        }


        /// <summary>
        /// Maps a short certificate key to its display name, or the other way round. For example,
        /// "CIPP" gives "CIPP-TFGLP", and with retornaValor false, "Placa Inspeção" gives
        /// "PlacaInspeção".
        /// </summary>
        private string ConverterNomeCertificado(string entrada, bool retornaValor = true, bool retornaChave = false)
        {
            // retornaValor decides the direction: these two lines force retornaChave to be its
            // opposite, so exactly one lookup runs whatever was passed.
            if (retornaValor) retornaChave = false;
            if (!retornaValor) retornaChave = true;

            // The mapping dictionary is built fresh on every call.
            var padraoVigente = new Dictionary<string, string> {            
            {"CIV","CIV-TFGLP"},
            {"CIPP","CIPP-TFGLP"},
            {"Selos","Selos"},
            {"PlacaInspeção","Placa Inspeção"}          
        };
            string saida = "";
            // The forward lookup uses the indexer, which throws KeyNotFoundException for a key
            // that is not in the dictionary.
            if (retornaValor)
                saida = padraoVigente[entrada];
            if (retornaChave)
                saida = padraoVigente.FirstOrDefault(x => x.Value == entrada).Key;

            return saida;
        } 
        #endregion
    }
}
