/*
 * Searches DAER-RS inspection reports by plate, chassis, inspection date range or report number,
 * then shows them in the inherited master grid with selection, edit and export columns. The base
 * query form calls CarregaMestre to fill the grid. The grid's first two columns, a selection
 * checkbox and the report number, are read back by position when rows are clicked or selected.
 * Report numbers shown in the grid are mapped back to inspection codes through the list kept in
 * _inspecoes. Those codes are used to edit reports, to deactivate them in bulk after a
 * cancellation dialog, or to export them as PDF.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis;
using UGC.Comum.Negocio.Dominio;
using System.Text;
using Microsoft.Reporting.WinForms;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    public class FormRelatorioLaudoDAERRS : Controles.Formularios.FormConsulta
    {
        /// <summary>
        /// Link and checkbox columns are rebuilt on every load; the click handler compares column
        /// indexes against them, so they must be assigned before any cell can be clicked.
        /// </summary>
        private DataGridViewLinkColumn _cmnEditar;
        private DataGridViewLinkColumn _cmnImprimir;
        private DataGridViewCheckBoxColumn _cmnSelecionar;
        /// <summary>
        /// Last search result; rows in the grid follow this list by index, and
        /// report-number-to-code lookups read it.
        /// </summary>
        private List<InspecaoLITDAERRS> _inspecoes;
        #region Componentes

        private Label lblChassi;
        private MaskedTextBox mskChassi;
        private Button btnDesativar;
        private Label lblAte;
        private DateTimePicker dtpInspecaoInicio;
        private DateTimePicker dtpInspecaoFim;
        private CheckBox chkDataInspecao;
        private Label lblPlaca;
        private MaskedTextBox mskPlaca;
        private Label lblNumeroCI;
        private Controles.Controles.NumericUpDownEx nudNumeroLaudo;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Hides the inherited export buttons and routes all grid clicks through one handler that
        /// dispatches by column.
        /// </summary>
        public FormRelatorioLaudoDAERRS()
        {
            InitializeComponent();

            btnDesativar.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;
            btnExportarExcel.Visible = false;
            btnExportar.Visible = false;

            FecharSelecionar = false;

            gridMestre.CellClick += dataGridView1_CellClick;
        }

        /// <summary>
        /// Builds the search filters from the form, queries the reports, and rebuilds the grid with
        /// fixed column positions.
        /// </summary>
        protected override void CarregaMestre()
        {
            // The null string is converted to the plate type; it stays that way unless the mask
            // holds a valid plate, so a partial plate adds no filter.
            NumeroPlaca numeroPlaca = (string)null;

            if (NumeroPlaca.Validar(mskPlaca.Text))
            {
                numeroPlaca = mskPlaca.Text;
            }

            NumeroChassi numeroChassi = (string)null;

            if (NumeroChassi.Validar(mskChassi.Text))
            {
                numeroChassi = mskChassi.Text;
            }

            DateTime? horaInspecaoInicio = null;
            DateTime? horaInspecaoFim = null;
            if (chkDataInspecao.Checked)
            {
                horaInspecaoInicio = dtpInspecaoInicio.Value;
                horaInspecaoFim = dtpInspecaoFim.Value;

            }

            int? numeroLaudo = null;
            // Zero means no filter; the control's maximum is int.MaxValue, so the cast to int
            // cannot overflow.
            if (nudNumeroLaudo.Value > 0)
            {
                numeroLaudo = (int)nudNumeroLaudo.Value;
            }

            _inspecoes = InspecaoLaudoDAERRS.Buscar(numeroPlaca, numeroChassi, horaInspecaoInicio, horaInspecaoFim, numeroLaudo);

            gridMestre.Columns.Clear();
            gridMestre.DataSource = _inspecoes;
            gridMestre.Columns.Clear();
            gridMestre.AutoGenerateColumns = false;

            var cmnNumeroCertificado = new DataGridViewTextBoxColumn
            {
                HeaderText = "Número",
                ReadOnly = true
            };

            var cmnDigitoVerificador = new DataGridViewTextBoxColumn
            {
                HeaderText = "Número",
                ReadOnly = true,
                Visible = false
            };

            var cmnDataInspecao = new DataGridViewTextBoxColumn
            {
                HeaderText = "Data Inspeção",
                ReadOnly = true
            };

            var cmnPlaca = new DataGridViewTextBoxColumn
            {
                HeaderText = "Placa",
                ReadOnly = true
            };

            var cmnChassi = new DataGridViewTextBoxColumn
            {
                HeaderText = "Chassi",
                ReadOnly = true
            };

            var cmnSituacao = new DataGridViewTextBoxColumn
            {
                HeaderText = "Situação",
                ReadOnly = true
            };

            _cmnEditar = new DataGridViewLinkColumn()
            {
                HeaderText = "Editar",
                ReadOnly = true
            };

            _cmnImprimir = new DataGridViewLinkColumn()
            {
                HeaderText = "Imprimir",
                ReadOnly = true
            };

            _cmnSelecionar = new DataGridViewCheckBoxColumn();

            // Position matters: CertificadosSelecionados and the click handler read index 0 as the
            // checkbox and index 1 as the report number.
            gridMestre.Columns.Insert(0, _cmnSelecionar);
            gridMestre.Columns.Insert(1, cmnNumeroCertificado);
            gridMestre.Columns.Insert(2, cmnDigitoVerificador);
            gridMestre.Columns.Insert(3, cmnDataInspecao);
            gridMestre.Columns.Insert(4, cmnPlaca);
            gridMestre.Columns.Insert(5, cmnChassi);
            gridMestre.Columns.Insert(6, cmnSituacao);
            gridMestre.Columns.Insert(7, _cmnEditar);
            gridMestre.Columns.Insert(8, _cmnImprimir);




            if (_inspecoes != null)
            {
                // Rebinding gives one grid row per inspection, so row i is filled from
                // _inspecoes[i] into the unbound columns.
                gridMestre.DataSource = _inspecoes;
                for (var i = 0; i < _inspecoes.Count; i++)
                {
                    var inspecao = _inspecoes.ElementAt(i);
                    gridMestre[cmnNumeroCertificado.Index, i].Value = inspecao.NumeroLaudo;
                    gridMestre[cmnDigitoVerificador.Index, i].Value = inspecao.DigitoVerificador;
                    gridMestre[cmnDataInspecao.Index, i].Value = inspecao.DataInspecao;
                    if (inspecao.NumeroPlaca != null)
                        gridMestre[cmnPlaca.Index, i].Value = inspecao.NumeroPlaca.Valor;
                    gridMestre[cmnChassi.Index, i].Value = inspecao.NumeroChassi.Valor;
                    // The Editar link text is written only for reports that are not finalized; the
                    // click handler opens the editor only when this cell is non-null.
                    if (inspecao.Situacao != SituacaoLITDAERRS.Finalizado) { gridMestre[_cmnEditar.Index, i].Value = "Editar";}
                    gridMestre[_cmnImprimir.Index, i].Value = "Exportar";

                    // The checkbox starts as false rather than null, because selection code casts
                    // this value straight to bool.
                    gridMestre[0, i].Value = false;
                    // The situation is looked up in the dictionary returned by
                    // Enums.SituacoesLaudoDAERRS to get its display text.
                    gridMestre[cmnSituacao.Index, i].Value = Enums.SituacoesLaudoDAERRS()[inspecao.Situacao];

                }
                gridMestre.AutoSize = true;
            }
        }

        protected override void LimpaFormulario()
        {
            mskPlaca.Clear();
            mskChassi.Clear();
            chkDataInspecao.Checked = false;
            dtpInspecaoInicio.Value = DateTime.Now.Date;
            // The end defaults to the last minute of today: midnight plus one day minus one minute
            // gives 23:59.
            dtpInspecaoFim.Value = DateTime.Now.Date.AddDays(1).AddMinutes(-1);
            nudNumeroLaudo.Value = 0;
        }

        /// <summary>
        /// Errors build up through AdicionaErro, and the result is false if any were added.
        /// Requires at least one filter. A typed plate or chassis must also be valid.
        /// </summary>
        protected override bool ValidaFormulario()
        {
            if (string.IsNullOrEmpty(mskPlaca.Text) &&
                string.IsNullOrEmpty(mskChassi.Text) && 
                !chkDataInspecao.Checked && nudNumeroLaudo.Value == 0)
            {
                const string mensagem = "No mínimo um campo deve ser preenchido!";
                AdicionaErro(mskPlaca, mensagem);
                AdicionaErro(mskChassi, mensagem);
                AdicionaErro(dtpInspecaoFim, mensagem);
                AdicionaErro(nudNumeroLaudo, mensagem);
            }

            if (!string.IsNullOrEmpty(mskPlaca.Text) && !NumeroPlaca.Validar(mskPlaca.Text))
            {
                AdicionaErro(mskPlaca, "Informe uma Placa válida!");
            }

            if (!string.IsNullOrEmpty(mskChassi.Text) && !NumeroChassi.Validar(mskChassi.Text))
            {
                AdicionaErro(mskChassi, "Informe um Chassi válido!");
            }

            if (chkDataInspecao.Checked)
            {
                // Only the date parts are compared, so start 10/03 15:00 and end 10/03 09:00 pass
                // this check.
                if (dtpInspecaoInicio.Value.Date > dtpInspecaoFim.Value.Date)
                {
                    AdicionaErro(dtpInspecaoInicio, "A data/hora inicial deve ser menor ou igual a data/hora final");
                }
            }

            return !TemErroFormulario;
        }

        /// <summary>
        /// Gathers the inspection codes of checked rows by reading the report number in column 1
        /// and resolving it through _inspecoes. Numbers with no match are dropped.
        /// </summary>
        private List<int> CertificadosSelecionados()
        {
            return gridMestre.Rows.Cast<DataGridViewRow>()
                              .Where(item => (bool)gridMestre[0, item.Index].Value)
                              .Select(item => BuscarCodigoInspecao(Convert.ToInt32(gridMestre[1, item.Index].Value.ToString())))
                              .Where(cod => cod.HasValue)
                              .Select(cod => cod.Value)
                              .ToList();
        }

        /// <summary>
        /// Deactivates the checked reports only if every one is Aprovado or Reprovado. Otherwise it
        /// lists the other codes and stops without opening the cancellation dialog.
        /// </summary>
        protected void Desativar()
        {
            var certificados = CertificadosSelecionados();

            if (certificados.Count == 0)
            {
                Dialogo.MostraAlerta("Nenhum Laudo selecionado!");
            }
            else
            {
                var quebralinha = 0;
                var texto = new StringBuilder();

                // Each code comes from _inspecoes, so First finds a match. A newline is added
                // after every tenth listed code.
                foreach (var certificado in certificados)
                {
                    var inspecao = _inspecoes.First(i => i.Codigo == certificado);

                    if (inspecao.Situacao == SituacaoLITDAERRS.Aprovado || inspecao.Situacao == SituacaoLITDAERRS.Reprovado)
                    {
                        continue;
                    }

                    quebralinha++;
                    texto.Append(certificado + ", ");

                    if (quebralinha == 10)
                    {
                        quebralinha = 0;
                        texto.Append("\n");
                    }
                }

                if (texto.Length > 0)
                {
                    const string titulo = "Os seguintes Laudos não podem ser desativados, pois estão\n" +
                                          "com situação diferente de Aprovado e Reprovado:\n\n";

                    var textoAlerta = texto.ToString();

                    // Drops the comma of the trailing ", ". For codes 5 and 7 the text "5, 7, "
                    // becomes "5, 7 ".
                    Dialogo.MostraAlerta(titulo + textoAlerta.Remove(textoAlerta.Length - 2, 1));
                }
                else
                {
                    // The cancellation dialog supplies the user, note and reason; nothing changes
                    // unless it returns OK.
                    var cancelarCI = new FormCancelarLaudoDAERRS();
                    cancelarCI.ShowDialog();

                    if (cancelarCI.DialogResult == DialogResult.OK)
                    {
                        DesativaCertificados(certificados, cancelarCI.Usuario, cancelarCI.Observacao, cancelarCI.Motivo);

                        CarregaMestre();
                    }
                }
            }
        }

        /// <summary>
        /// Runs one deactivation per code through ExecutaMetodo with a progress label. The message
        /// reports how many codes were submitted, and the grid reloads afterwards.
        /// </summary>
        private void DesativaCertificados(List<int> certificados, Usuario usuario, string observacao, MotivoCancelamento motivo)
        {
            foreach (var certificado in certificados)
            {
                // A per-iteration copy gives each lambda its own code to capture.
                var certificado1 = certificado;
                ExecutaMetodo(
                    "Desativando Laudo " + certificado,
                    () => InspecaoLaudoDAERRS.Desativar(certificado1, observacao, usuario, motivo));
            }

            Dialogo.MostraInformacao(certificados.Count + " laudo(s) cancelado(s) com sucesso.");

            CarregaMestre();
        }
        /// <summary>
        /// Fetches the stored binary for the code and writes it as Laudo-DAER-RS-{code}.pdf in the
        /// chosen folder. For code 42 the file is Laudo-DAER-RS-42.pdf. It opens the file when
        /// visualizar is true.
        /// </summary>
        private void ExportarLaudoPDF(int codigo, string caminho, bool visualizar)
        {
            LITDAERRSBinario binario = InspecaoLaudoDAERRS.ObterBinario(codigo);

            caminho = Path.Combine(caminho, "Laudo-DAER-RS-" + codigo + ".pdf");

            Adobe.Exportar(caminho, binario.Binario);

            if (visualizar) Adobe.Abrir(caminho);
        }

        /// <summary>
        /// Asks for a destination folder, then exports the report number taken from the grid and
        /// opens it.
        /// </summary>
        private void Imprimir(int numeroLaudo)
        {
            string caminho = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar os arquivos.");
            ExportarLaudoPDF(numeroLaudo,caminho,true);
        }
        /// <summary>
        /// Maps a report number to its inspection code using the first matching entry. Returns null
        /// when no search has loaded _inspecoes or no entry matches.
        /// </summary>
        private int? BuscarCodigoInspecao(int numeroLaudo)
        {
            if (_inspecoes != null)
            {
                var ins = _inspecoes.FirstOrDefault(x => x.NumeroLaudo == numeroLaudo);
                return ins == null ? null : new int?(ins.Codigo);
            }
            return null;
        }

        #region Eventos
        /// <summary>
        /// Negative indexes mean the header row or the row-header cell, so those clicks are
        /// ignored. The report number in column 1 must parse as an int before any action; otherwise
        /// an alert is shown.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                int numeroCertificado;
                if (int.TryParse(gridMestre[1, e.RowIndex].Value.ToString(), out numeroCertificado))
                {
                    if (e.ColumnIndex == _cmnImprimir.Index)
                    {
                        Imprimir(numeroCertificado);
                    }
                    else if (e.ColumnIndex == _cmnEditar.Index)
                    {
                        if (gridMestre[_cmnEditar.Index, e.RowIndex].Value != null)
                        {
                            var codigoInspecao = BuscarCodigoInspecao(numeroCertificado);

                            if (codigoInspecao != null)
                            {
                                var cadastrar = new FormCadastrarLaudoDAERRS(codigoInspecao.Value);
                                cadastrar.ShowDialog();

                                if (cadastrar.DialogResult == DialogResult.OK)
                                {
                                    CarregaMestre();
                                }
                            }
                        }
                    }
                    else if (e.ColumnIndex == _cmnSelecionar.Index)
                    {
                        // The checkbox is toggled here by hand on every click in the selection
                        // column.
                        gridMestre[0, e.RowIndex].Value = !(bool)gridMestre[0, e.RowIndex].Value;
                    }
                }
                else
                {
                    Dialogo.MostraAlerta("Não foi possível identificar o número do Certificado!");
                }
            }
        }
        #endregion

        private void btnDesativar_Click(object sender, EventArgs e)
        {
            Desativar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the plate, chassis, date-range and report-number filters in the inherited
        /// filter panel, and puts Desativar in the footer. The plate mask takes seven uppercase
        /// alphanumerics and the chassis mask takes twenty-one.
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
            this.lblNumeroCI = new System.Windows.Forms.Label();
            this.nudNumeroLaudo = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.pnlDetalhe.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroLaudo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDetalhe.Size = new System.Drawing.Size(865, 92);
            this.pnlDetalhe.Visible = false;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.lblPlaca);
            this.pnlFiltro.Controls.Add(this.mskPlaca);
            this.pnlFiltro.Controls.Add(this.lblChassi);
            this.pnlFiltro.Controls.Add(this.mskChassi);
            this.pnlFiltro.Controls.Add(this.chkDataInspecao);
            this.pnlFiltro.Controls.Add(this.dtpInspecaoInicio);
            this.pnlFiltro.Controls.Add(this.lblAte);
            this.pnlFiltro.Controls.Add(this.dtpInspecaoFim);
            this.pnlFiltro.Controls.Add(this.lblNumeroCI);
            this.pnlFiltro.Controls.Add(this.nudNumeroLaudo);
            this.pnlFiltro.Size = new System.Drawing.Size(926, 84);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudNumeroLaudo, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeroCI, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpInspecaoFim, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpInspecaoInicio, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkDataInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblPlaca, 0);
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Size = new System.Drawing.Size(865, 22);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(926, 50);
            this.lblTitulo.Text = "Consultar Laudos do DAER-RS";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnDesativar);
            this.pnlRodape.Location = new System.Drawing.Point(0, 396);
            this.pnlRodape.Size = new System.Drawing.Size(926, 33);
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(926, 262);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(362, 46);
            this.btnLimpar.TabIndex = 11;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(264, 46);
            this.btnPesquisar.TabIndex = 10;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(926, 429);
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(215, 20);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(43, 13);
            this.lblChassi.TabIndex = 2;
            this.lblChassi.Text = "Chassi:";
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(264, 15);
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
            this.btnDesativar.Location = new System.Drawing.Point(791, 4);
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
            this.lblAte.Location = new System.Drawing.Point(710, 20);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(35, 13);
            this.lblAte.TabIndex = 6;
            this.lblAte.Text = "Final:";
            // 
            // dtpInspecaoInicio
            // 
            this.dtpInspecaoInicio.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpInspecaoInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInspecaoInicio.Location = new System.Drawing.Point(564, 15);
            this.dtpInspecaoInicio.Name = "dtpInspecaoInicio";
            this.dtpInspecaoInicio.Size = new System.Drawing.Size(129, 22);
            this.dtpInspecaoInicio.TabIndex = 5;
            this.dtpInspecaoInicio.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // dtpInspecaoFim
            // 
            this.dtpInspecaoFim.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpInspecaoFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInspecaoFim.Location = new System.Drawing.Point(751, 15);
            this.dtpInspecaoFim.Name = "dtpInspecaoFim";
            this.dtpInspecaoFim.Size = new System.Drawing.Size(129, 22);
            this.dtpInspecaoFim.TabIndex = 7;
            this.dtpInspecaoFim.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // chkDataInspecao
            // 
            this.chkDataInspecao.AutoSize = true;
            this.chkDataInspecao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataInspecao.Location = new System.Drawing.Point(415, 18);
            this.chkDataInspecao.Name = "chkDataInspecao";
            this.chkDataInspecao.Size = new System.Drawing.Size(143, 17);
            this.chkDataInspecao.TabIndex = 4;
            this.chkDataInspecao.Text = "Data/Hora Insp. Inicial:";
            this.chkDataInspecao.UseVisualStyleBackColor = true;
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(73, 20);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(36, 13);
            this.lblPlaca.TabIndex = 0;
            this.lblPlaca.Text = "Placa:";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(117, 15);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(68, 22);
            this.mskPlaca.TabIndex = 1;
            // 
            // lblNumeroCI
            // 
            this.lblNumeroCI.AutoSize = true;
            this.lblNumeroCI.Location = new System.Drawing.Point(23, 51);
            this.lblNumeroCI.Name = "lblNumeroCI";
            this.lblNumeroCI.Size = new System.Drawing.Size(86, 13);
            this.lblNumeroCI.TabIndex = 8;
            this.lblNumeroCI.Text = "Número Laudo:";
            // 
            // nudNumeroLaudo
            // 
            this.nudNumeroLaudo.AutoSelect = true;
            this.nudNumeroLaudo.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.Always;
            this.nudNumeroLaudo.Location = new System.Drawing.Point(117, 46);
            this.nudNumeroLaudo.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudNumeroLaudo.Name = "nudNumeroLaudo";
            this.nudNumeroLaudo.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.No;
            this.nudNumeroLaudo.Size = new System.Drawing.Size(68, 22);
            this.nudNumeroLaudo.TabIndex = 9;
            // 
            // FormRelatorioLaudoDAERRS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(966, 544);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FormRelatorioLaudoDAERRS";
            this.Text = "Consultar Laudos do DAER-RS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlDetalhe.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlRodape.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroLaudo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
