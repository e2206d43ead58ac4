/*
 * Builds a search screen for SISLIT inspection reports. It reads the plate, chassis, inspection
 * date range and report number filters, queries the business layer, and fills the inherited master
 * grid with one row per report, a selection checkbox and an export link. Clicking a cell either
 * toggles that row's checkbox or exports the row's report to a PDF and opens it. The Desativar
 * button collects the checked rows and aborts unless every one is Approved or Rejected and a
 * biometric user is returned. It then deactivates each report and reloads the grid. The query
 * result is kept in _inspecoes, and grid columns 0, 1 and 2 are read by fixed position elsewhere
 * in the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Autenticacao;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis;
using InspecaoLaudoSISLIT = ZenvaTro.OIC.Servicos.UGC.InspecaoLaudoSISLIT;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    public class FormRelatorioLaudoSISLIT : FormConsulta
    {
        #region [Controles]
        private System.ComponentModel.IContainer components = null;

        private DataGridViewLinkColumn _cmnImprimir;
        private DataGridViewCheckBoxColumn _cmnSelecionar;
        /// <summary>
        /// Result of the last CarregaMestre query; Desativar looks up each selected report's
        /// situation here, so it must match the rows currently shown.
        /// </summary>
        private List<InspecaoLaudoSISLIT> _inspecoes;

        private System.Windows.Forms.Label lblChassi;
        private System.Windows.Forms.MaskedTextBox mskChassi;
        private System.Windows.Forms.Button btnDesativar;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpInspecaoInicio;
        private System.Windows.Forms.DateTimePicker dtpInspecaoFim;
        private System.Windows.Forms.CheckBox chkDataInspecao;
        private System.Windows.Forms.Label lblPlaca;
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.Label lblNumeroCI;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudNumeroCI;
        #endregion [Controles]

        #region [CONSTRUTORES]

        public FormRelatorioLaudoSISLIT()
        {
            InitializeComponent();
            btnDesativar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnExportarExcel.Visible = false;
            btnExportar.Visible = false;
            FecharSelecionar = false;
            // The cell-click handler is attached here rather than in the designer code; it drives
            // both row selection and export.
            gridMestre.CellClick +=
                new DataGridViewCellEventHandler(dataGridView1_CellClick);
        }

        #endregion

        #region [MÉTODOS SOBRESCRITOS]

        /// <summary>
        /// Método responsável pela busca dos dados e preenchimento das grids
        /// </summary>
        protected override void CarregaMestre()
        {
            #region [Parametros]

            // Starts as a null plate via a string conversion; the filter is only set when Validar
            // accepts the typed text, so partial or invalid input searches without a plate.
            NumeroPlaca placa = (string)null;
            if (NumeroPlaca.Validar(mskPlaca.Text))
            {
                placa = mskPlaca.Text;
            }

            NumeroChassi chassi = (string)null;
            if (NumeroChassi.Validar(mskChassi.Text))
            {
                chassi = mskChassi.Text;
            }

            // Both date bounds stay null unless the checkbox is ticked, so the pickers' values are
            // ignored otherwise.
            DateTime? inspecaoInicio = null;
            DateTime? inspecaoFim = null;
            if (chkDataInspecao.Checked)
            {
                inspecaoInicio = dtpInspecaoInicio.Value;
                inspecaoFim = dtpInspecaoFim.Value;
            }

            int? numero = null;

            // Zero means no number filter; the control's maximum is int.MaxValue, so the cast
            // cannot overflow.
            if (nudNumeroCI.Value > 0)
            {
                numero = (int)nudNumeroCI.Value;
            }

            #endregion

            #region [CONSULTA DO RELATÓRIO]
            //realiza a consulta dos dados
            _inspecoes = ZenvaTro.OIC.Negocio.InspecaoLaudoSISLIT.Buscar(placa, chassi, inspecaoInicio, inspecaoFim, numero);
            #endregion

            #region [GRID MESTRE]

            // Columns are cleared before and after binding so that any columns generated by the
            // assignment are discarded before the fixed set below is inserted.
            gridMestre.Columns.Clear();
            gridMestre.DataSource = _inspecoes;
            gridMestre.Columns.Clear();
            gridMestre.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn cmnNumero = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Número",
                ReadOnly = true
            };

            // Hidden column holding the check digit, needed with the number to identify a report
            // for export and deactivation.
            DataGridViewTextBoxColumn cmnDigito = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Número",
                ReadOnly = true,
                Visible = false
            };

            DataGridViewTextBoxColumn cmnDataInspecao = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Data Inspeção",
                ReadOnly = true
            };

            DataGridViewTextBoxColumn cmnPlaca = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Placa",
                ReadOnly = true
            };

            DataGridViewTextBoxColumn cmnChassi = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Chassi",
                ReadOnly = true
            };

            DataGridViewTextBoxColumn cmnSituacao = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Situação",
                ReadOnly = true
            };

            _cmnImprimir = new DataGridViewLinkColumn()
            {
                HeaderText = "Imprimir",
                ReadOnly = true
            };

            _cmnSelecionar = new DataGridViewCheckBoxColumn();

            // Insertion order fixes column 0 as the checkbox, 1 as the number and 2 as the digit;
            // CertificadosSelecionados and the click handler read those literal indices, so
            // reordering breaks them.
            gridMestre.Columns.Insert(0, _cmnSelecionar);
            gridMestre.Columns.Insert(1, cmnNumero);
            gridMestre.Columns.Insert(2, cmnDigito);
            gridMestre.Columns.Insert(3, cmnDataInspecao);
            gridMestre.Columns.Insert(4, cmnPlaca);
            gridMestre.Columns.Insert(5, cmnChassi);
            gridMestre.Columns.Insert(6, cmnSituacao);
            gridMestre.Columns.Insert(7, _cmnImprimir);

            if (_inspecoes != null)
            {
                // Rebinding supplies one grid row per item; the loop then writes each unbound cell
                // by row index i, which relies on the list and grid rows being in the same order.
                gridMestre.DataSource = _inspecoes;
                for (int i = 0; i < _inspecoes.Count; i++)
                {
                    InspecaoLaudoSISLIT item = _inspecoes.ElementAt(i);

                    gridMestre[cmnNumero.Index, i].Value = item.NumeroLaudo;
                    gridMestre[cmnDigito.Index, i].Value = item.DigitoVerificador;
                    gridMestre[cmnDataInspecao.Index, i].Value = item.DataInspecao;
                    // A report without a plate leaves the plate cell empty.
                    if (item.NumeroPlaca != null)
                        gridMestre[cmnPlaca.Index, i].Value = item.NumeroPlaca.Valor;
                    gridMestre[cmnChassi.Index, i].Value = item.NumeroChassi.Valor;
                    gridMestre[_cmnImprimir.Index, i].Value = "Exportar";
                    // Every checkbox starts as false, so the (bool) casts in
                    // CertificadosSelecionados and the click handler never see a null value.
                    gridMestre[0, i].Value = false;
                    // The situation text is taken from the collection returned by
                    // Enums.SituacoesLaudoSISLIT, indexed by the report's situation.
                    gridMestre[cmnSituacao.Index, i].Value = Enums.SituacoesLaudoSISLIT()[item.Situacao];
                }
                gridMestre.AutoSize = true;
            }
            #endregion
        }

        /// <summary>
        /// Método utilizado na limpeza de formuláros.
        /// Atribui os valors padões dos campos.
        /// </summary>
        protected override void LimpaFormulario()
        {
            mskPlaca.Clear();
            mskChassi.Clear();
            chkDataInspecao.Checked = false;
            dtpInspecaoInicio.Value = DateTime.Now.Date;
            // The end defaults to the last minute of today: midnight plus one day minus one minute
            // gives 23:59.
            dtpInspecaoFim.Value = DateTime.Now.Date.AddDays(1).AddMinutes(-1);

            nudNumeroCI.Value = 0;
        }

        /// <summary>
        /// Método utilizado na validação de campos obrigatórios.
        /// Verifica se existe umatributo marcado como obrigatório no campo e
        /// se os valores foram informados.
        /// </summary>
        /// <returns>Verdadeiro se todos campos obrigatórios foram informados; falso caso contrário.</returns>
        protected override bool ValidaFormulario()
        {
            // At least one filter is required; when none is given, the same error is attached to
            // all four filter controls.
            if (String.IsNullOrEmpty(mskPlaca.Text) && String.IsNullOrEmpty(mskChassi.Text) &&
                !chkDataInspecao.Checked && nudNumeroCI.Value == 0)
            {
                string msg = "No mínimo um campo deve ser preenchido!";
                AdicionaErro(mskPlaca, msg);
                AdicionaErro(mskChassi, msg);
                AdicionaErro(dtpInspecaoFim, msg);
                AdicionaErro(nudNumeroCI, msg);
            }

            // Empty fields skip the format check; only text that was typed but rejected by Validar
            // is flagged.
            if (!String.IsNullOrEmpty(mskPlaca.Text) && !NumeroPlaca.Validar(mskPlaca.Text))
            {
                AdicionaErro(mskPlaca, "Informe uma Placa válida!");
            }

            if (!String.IsNullOrEmpty(mskChassi.Text) && !NumeroChassi.Validar(mskChassi.Text))
            {
                AdicionaErro(mskChassi, "Informe um Chassi válido!");
            }

            if (chkDataInspecao.Checked)
            {
                // Only the dates are compared, so two times on the same day pass in either order.
                if (dtpInspecaoInicio.Value.Date > dtpInspecaoFim.Value.Date)
                {
                    AdicionaErro(dtpInspecaoInicio, "A data/hora inicial deve ser menor ou igual a data/hora final");
                }
            }

            return !TemErroFormulario;
        }

        #endregion

        #region [CERTIFICADO]

        /// <summary>
        /// Walks every grid row and, for each checked box, reads the number from column 1 and the
        /// digit from column 2 by converting the cell values through strings.
        /// </summary>
        private List<NumeroDigito> CertificadosSelecionados()
        {
            List<NumeroDigito> certificados = new List<NumeroDigito>();

            foreach (DataGridViewRow row in gridMestre.Rows)
            {
                if ((bool)gridMestre[0, row.Index].Value)
                {
                    var numeroDigito = new NumeroDigito();
                    numeroDigito.Numero = Convert.ToInt32(gridMestre[1, row.Index].Value.ToString());
                    numeroDigito.Digito = Convert.ToInt32(gridMestre[2, row.Index].Value.ToString());
                    certificados.Add(numeroDigito);
                }
            }

            return certificados;
        }

        /// <summary>
        /// Runs in this order: selection check, situation check, biometric identification, then
        /// deactivation; any failed step returns without changing anything.
        /// </summary>
        protected void Desativar()
        {
            List<NumeroDigito> certificados = CertificadosSelecionados();

            if (certificados.Count == 0)
            {
                Dialogo.MostraAlerta("Nenhum Laudo selecionado!");
                return;
            }

            #region [Validação do status do Certificado]
            int aux = 0;
            StringBuilder str = new StringBuilder();
            foreach (NumeroDigito certificado in certificados)
            {
                // The match is by report number only; the digit is not compared.
                InspecaoLaudoSISLIT itemInspecao = _inspecoes.First(i => i.NumeroLaudo == certificado.Numero);

                // Approved and Rejected reports may be deactivated; any other situation is added
                // to the blocking list.
                if (itemInspecao.Situacao == SituacaoLaudoSISLIT.Aprovado || itemInspecao.Situacao == SituacaoLaudoSISLIT.Reprovado)
                {
                    continue;
                }

                aux++;
                str.Append(certificado + ", ");
                // Inserts a line break after every ten listed reports to keep the alert readable.
                if (aux == 10)
                {
                    aux = 0;
                    str.Append("\n");
                }
            }
            if (str.Length > 0)
            {
                var s = str.ToString();
                // Remove deletes the comma of the final ", " separator. When the count is a
                // multiple of ten, the string ends in a newline, so the space is removed instead.
                Dialogo.MostraAlerta("Os seguintes Laudos não podem ser desativados, pois estão\ncom situação diferente de Aprovado e Reprovado:\n\n" + s.Remove(s.Length - 2, 1));
                return;
            }
            #endregion

            #region [Validação Biometria]

            // The dialog returns no user when identification does not succeed, and nothing is
            // deactivated.
            var form = FormBiometria.FormBiometriaRT();
            form.ShowDialog();

            if (form.Usuario == null)
            {
                return;
            }
            #endregion

            DesativaCertificados(certificados, form.Usuario);
        }

        private void DesativaCertificados(List<NumeroDigito> certificados, Usuario usuario)
        {
            foreach (NumeroDigito certificado in certificados)
            {
                // The lambda captures this per-iteration local, so each call deactivates its own
                // report.
                var item = certificado;
                ExecutaMetodo("Desativando Laudo " + certificado, () => ZenvaTro.OIC.Negocio.InspecaoLaudoSISLIT.Desativar(item.Numero, item.Digito, usuario));
            }

            // The count shown is the number of selected reports.
            Dialogo.MostraInformacao(certificados.Count + " Laudo(s) cancelado(s) com sucesso.");
            // Reloading refreshes the situations and resets every checkbox to false.
            CarregaMestre();
        }

        private void ExportarLaudoPDF(int codigo, int digito, string caminho, bool visualizar)
        {
            LaudoSISLITBinario laudo = ZenvaTro.OIC.Negocio.InspecaoLaudoSISLIT.Obter(codigo, digito);

            // The file name uses only the number. For example, number 123 becomes
            // LaudoSISLIT123.pdf in the chosen folder, and an existing file of that name is the
            // export target again.
            caminho = Path.Combine(caminho, "LaudoSISLIT" + codigo + ".pdf");
            Adobe.Exportar(caminho, laudo.Binario);
            if (visualizar) Adobe.Abrir(caminho);
        }

        private void Imprimir(int numeroCI, int digito)
        {
            // The user picks the destination folder through the inherited helper before the PDF is
            // written there and opened.
            string caminho = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar os arquivos.");

            ExportarLaudoPDF(numeroCI, digito, caminho, true);
        }
        #endregion

        #region [EVENTOS]

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report a negative row or column index and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            int numeroCI;
            // The report number in column 1 must parse before either action runs; otherwise an
            // alert is shown whatever cell was clicked.
            if (int.TryParse(gridMestre[1, e.RowIndex].Value.ToString(), out numeroCI))
            {
                if (e.ColumnIndex == _cmnImprimir.Index)
                {
                    Imprimir(numeroCI, int.Parse(gridMestre[2, e.RowIndex].Value.ToString()));
                }
                else if (e.ColumnIndex == _cmnSelecionar.Index)
                {
                    // The checkbox value is flipped directly in the cell on each click.
                    gridMestre[0, e.RowIndex].Value = !(bool)gridMestre[0, e.RowIndex].Value;
                }
            }
            else
            {
                Dialogo.MostraAlerta("Não foi possível identificar o número do Certificado!");
            }
        }

        private void btnDesativar_Click(object sender, EventArgs e)
        {
            Desativar();
        }
        #endregion

        #region [DISPOSE]
        /// <summary>
        /// Dispose dos objetos alocados pelo form
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base form disposes its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region [CODIGO GERADO PELO DESIGNER]
        /// <summary>
        /// Designer layout: the detail panel is hidden, the plate mask takes seven characters, the
        /// chassis mask twenty-one ASCII characters, and both masks use &gt; to convert input to
        /// uppercase.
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
            this.nudNumeroCI = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.pnlDetalhe.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroCI)).BeginInit();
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
            this.pnlFiltro.Controls.Add(this.nudNumeroCI);
            this.pnlFiltro.Size = new System.Drawing.Size(1007, 84);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudNumeroCI, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(1007, 50);
            this.lblTitulo.Text = "Consultar Laudos do SISLIT";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnDesativar);
            this.pnlRodape.Location = new System.Drawing.Point(0, 396);
            this.pnlRodape.Size = new System.Drawing.Size(1007, 33);
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(1007, 262);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(406, 48);
            this.btnLimpar.TabIndex = 11;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(308, 48);
            this.btnPesquisar.TabIndex = 10;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(1007, 429);
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(259, 20);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(43, 13);
            this.lblChassi.TabIndex = 2;
            this.lblChassi.Text = "Chassi:";
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(308, 15);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(129, 22);
            this.mskChassi.TabIndex = 3;
            // 
            // btnDesativar
            // 
            this.btnDesativar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesativar.BackColor = System.Drawing.Color.DimGray;
            this.btnDesativar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesativar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesativar.ForeColor = System.Drawing.Color.White;
            this.btnDesativar.Location = new System.Drawing.Point(872, 4);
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
            this.lblAte.Location = new System.Drawing.Point(754, 20);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(35, 13);
            this.lblAte.TabIndex = 6;
            this.lblAte.Text = "Final:";
            // 
            // dtpInspecaoInicio
            // 
            this.dtpInspecaoInicio.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpInspecaoInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInspecaoInicio.Location = new System.Drawing.Point(606, 15);
            this.dtpInspecaoInicio.Name = "dtpInspecaoInicio";
            this.dtpInspecaoInicio.Size = new System.Drawing.Size(129, 22);
            this.dtpInspecaoInicio.TabIndex = 5;
            this.dtpInspecaoInicio.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // dtpInspecaoFim
            // 
            this.dtpInspecaoFim.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpInspecaoFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInspecaoFim.Location = new System.Drawing.Point(795, 15);
            this.dtpInspecaoFim.Name = "dtpInspecaoFim";
            this.dtpInspecaoFim.Size = new System.Drawing.Size(129, 22);
            this.dtpInspecaoFim.TabIndex = 7;
            this.dtpInspecaoFim.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // chkDataInspecao
            // 
            this.chkDataInspecao.AutoSize = true;
            this.chkDataInspecao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataInspecao.Location = new System.Drawing.Point(457, 18);
            this.chkDataInspecao.Name = "chkDataInspecao";
            this.chkDataInspecao.Size = new System.Drawing.Size(143, 17);
            this.chkDataInspecao.TabIndex = 4;
            this.chkDataInspecao.Text = "Data/Hora Insp. Inicial:";
            this.chkDataInspecao.UseVisualStyleBackColor = true;
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(71, 20);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(36, 13);
            this.lblPlaca.TabIndex = 0;
            this.lblPlaca.Text = "Placa:";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(115, 15);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(109, 22);
            this.mskPlaca.TabIndex = 1;
            // 
            // lblNumeroCI
            // 
            this.lblNumeroCI.AutoSize = true;
            this.lblNumeroCI.Location = new System.Drawing.Point(21, 53);
            this.lblNumeroCI.Name = "lblNumeroCI";
            this.lblNumeroCI.Size = new System.Drawing.Size(86, 13);
            this.lblNumeroCI.TabIndex = 8;
            this.lblNumeroCI.Text = "Número Laudo:";
            // 
            // nudNumeroCI
            // 
            this.nudNumeroCI.AutoSelect = true;
            this.nudNumeroCI.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseOver;
            this.nudNumeroCI.Location = new System.Drawing.Point(115, 48);
            this.nudNumeroCI.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudNumeroCI.Name = "nudNumeroCI";
            this.nudNumeroCI.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Show;
            this.nudNumeroCI.Size = new System.Drawing.Size(109, 22);
            this.nudNumeroCI.TabIndex = 9;
            // 
            // FormRelatorioLaudoSISLIT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 544);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FormRelatorioLaudoSISLIT";
            this.Text = "Consultar Laudos do SISLIT";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlDetalhe.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlRodape.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroCI)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
