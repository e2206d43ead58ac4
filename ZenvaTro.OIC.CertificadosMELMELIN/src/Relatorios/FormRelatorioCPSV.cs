/*
 * Windows Forms query screen that searches inspection certificates by chassis, plate and
 * inspection date and time range, lists them in a hand-built grid, and exports or deactivates the
 * ones the user picks. CarregaMestre runs InspecaoCPSV.Buscar, keeps the result in _inspecoes and
 * writes each certificate's number and check digit as text into grid column 1. Batch export, the
 * per-row export link and deactivation all read that text back by splitting on '-'. Deactivation
 * looks each selected number up in _inspecoes to check PodeDesativar, so a search must have run
 * first. It then asks for biometric authentication before calling InspecaoCPSV.Desativar for each
 * certificate and reloading the grid.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios.Autenticacao;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Uteis;
using UGC.Comum.Negocio.Dominio;

#endregion

namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    /// <summary>
    /// Query form that fills in the base FormConsulta overrides for loading, clearing, validating
    /// and exporting, and adds a footer button for deactivation.
    /// </summary>
    public class FormRelatorioCPSV : Controles.Formularios.FormConsulta
    {
        #region Construtores

        public FormRelatorioCPSV()
        {
            InitializeComponent();

            btnDesativar.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;

            // This screen exports PDFs only.
            btnExportarExcel.Visible = false;

            this.FecharSelecionar = false;

            // Wired in code, not in the designer, because one handler serves both the export link
            // column and the selection checkbox column.
            gridMestre.CellClick += dataGridView1_CellClick;
        }

        #endregion

        #region Campos

        /// <summary>
        /// Kept as fields so the click handler can match e.ColumnIndex against their Index; each
        /// CarregaMestre replaces them with new column objects.
        /// </summary>
        private DataGridViewLinkColumn _cmnImprimir;
        private DataGridViewCheckBoxColumn _cmnSelecionar;
        /// <summary>
        /// Last search result, null until the first search; Desativar reads PodeDesativar from it,
        /// so it must be the list the current rows were built from.
        /// </summary>
        private List<CPSVCabecalho> _inspecoes;

        #endregion

        #region Métodos de Carregamento

        protected override void CarregaMestre()
        {
            // NumeroChassi accepts a plain string through an implicit conversion, and invalid text
            // leaves the filter null just as with the plate below.
            NumeroChassi chassi = null;

            if (NumeroChassi.Validar(mskChassi.Text))
                chassi = mskChassi.Text;

            // Plate text that fails Validar leaves the filter null, so the search runs without a
            // plate filter.
            NumeroPlaca placa = null;

            if (NumeroPlaca.Validar(mskPlaca.Text))
                placa = mskPlaca.Text;

            // Full date and time values go to the search, so the hour and minute chosen in the
            // pickers narrow the results, even though ValidaFormulario compares dates only.
            DateTime anoInspecaoInicio = dtpInspecaoInicio.Value;
            DateTime anoInspecaoFim = dtpInspecaoFim.Value;

            _inspecoes = InspecaoCPSV.Buscar(chassi, placa, anoInspecaoInicio, anoInspecaoFim);

            // Binding the list gives the grid one row per certificate. The columns it generates
            // are then dropped so only the columns built below are shown.
            gridMestre.Columns.Clear();
            gridMestre.DataSource = _inspecoes;
            gridMestre.Columns.Clear();
            gridMestre.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn cmnNumero = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Número",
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

            DataGridViewTextBoxColumn cmnDataInspecao = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Data Inspeção",
                ReadOnly = true
            };

            DataGridViewTextBoxColumn cmnDataEmissao = new DataGridViewTextBoxColumn()
            {
                HeaderText = "Data Emissão",
                ReadOnly = true
            };

            _cmnImprimir = new DataGridViewLinkColumn()
            {
                HeaderText = "Exportar",
                ReadOnly = true
            };

            _cmnSelecionar = new DataGridViewCheckBoxColumn();

            // Other methods read the checkbox as column 0 and the number as column 1 by literal
            // index, so these two positions must not move.
            gridMestre.Columns.Insert(0, _cmnSelecionar);
            gridMestre.Columns.Insert(1, cmnNumero);
            gridMestre.Columns.Insert(2, cmnPlaca);
            gridMestre.Columns.Insert(3, cmnChassi);
            gridMestre.Columns.Insert(4, cmnSituacao);
            gridMestre.Columns.Insert(5, cmnDataInspecao);
            gridMestre.Columns.Insert(6, cmnDataEmissao);
            gridMestre.Columns.Insert(7, _cmnImprimir);

            // Row i is filled from _inspecoes[i], which relies on the grid rows staying in list
            // order.
            for (int i = 0; i < _inspecoes.Count; i++)
            {
                CPSVCabecalho cabecalho = _inspecoes.ElementAt(i);

                gridMestre[_cmnImprimir.Index, i].Value = "Exportar";
                // Each checkbox starts as false, never null, so the (bool) casts in selection and
                // click handling always have a value.
                gridMestre[0, i].Value = false;

                // Column 1 is the only place code and digit are kept per row. Selection, export
                // and deactivation get them back by splitting this text on '-', so this format and
                // those parsers must stay in step. Numero 1234 with digit 7 shows as
                // "000001234-07".
                gridMestre[cmnNumero.Index, i].Value = cabecalho.Numero.ToString().PadLeft(9, '0') + "-" + cabecalho.DigitoVerificador.ToString().PadLeft(2, '0');
                gridMestre[cmnPlaca.Index, i].Value = cabecalho.Placa;
                gridMestre[cmnChassi.Index, i].Value = cabecalho.Chassi;
                // The numeric Situacao is shown as text by indexing the table that SituacoesCPSV
                // returns.
                gridMestre[cmnSituacao.Index, i].Value = Negocio.Enums.Enums.SituacoesCPSV()[cabecalho.Situacao];
                gridMestre[cmnDataInspecao.Index, i].Value = cabecalho.DataHoraVistoria;
                gridMestre[cmnDataEmissao.Index, i].Value = cabecalho.DataHoraEmissao;
            }

            // Lets the grid grow to fit the rows just filled instead of keeping the designer size.
            gridMestre.AutoSize = true;
        }

        protected override void LimpaFormulario()
        {
            mskChassi.Clear();

            mskPlaca.Clear();

            // The start picker defaults to today at 00:00.
            dtpInspecaoInicio.Value = DateTime.Now.Date;
            // The default range covers the whole current day, from 00:00 to 23:59 (midnight plus
            // one day minus one minute).
            dtpInspecaoFim.Value = (DateTime.Now.Date).AddDays(1).AddMinutes(-1);
        }

        #endregion

        #region Exportar

        protected override void Exportar()
        {
            // Each selected certificate is written as a PDF into the folder the base class passes
            // in as nome.
            Exportar<CodigoDigitoCPSV>(CertificadosSelecionadosComDigito(), "Certificado", (CodigoDigitoCPSV codigo, string nome) =>
            {
                // Passes false so a batch export does not open every PDF; the per-row link passes
                // true.
                ExportarCertificadoPDF(codigo.Codigo, codigo.Digito, nome, false);
            }, "exportado");
        }

        #endregion

        #region Métodos de Validação

        /// <summary>
        /// Errors are collected field by field with AdicionaErro, so both checks run and both can
        /// be shown at once. The plate is not checked here; invalid plate text just drops that
        /// filter in CarregaMestre.
        /// </summary>
        protected override bool ValidaFormulario()
        {
            // Chassi is optional; only a non-empty invalid value is reported.
            if (!string.IsNullOrEmpty(mskChassi.Text) && !NumeroChassi.Validar(mskChassi.Text))
            {
                AdicionaErro(mskChassi, "Informe um Chassi válido");
            }
            // Only the dates are compared, so a same-day range with the times reversed passes.
            if (dtpInspecaoInicio.Value.Date > dtpInspecaoFim.Value.Date)
            {
                AdicionaErro(dtpInspecaoInicio, "A data/hora inicial deve ser menor ou igual a data/hora final");
            }

            return !TemErroFormulario;
        }

        #endregion

        /// <summary>
        /// Walks every grid row and keeps the checked ones, rebuilding number and digit from the
        /// column 1 text. For "000001234-07", Split('-') gives "000001234" and "07", and
        /// Convert.ToInt32 drops the leading zeros to yield Codigo 1234 and Digito 7. If no row is
        /// checked, the list is empty.
        /// </summary>
        private List<CodigoDigitoCPSV> CertificadosSelecionadosComDigito()
        {
            List<CodigoDigitoCPSV> certificados = new List<CodigoDigitoCPSV>();

            foreach (DataGridViewRow linha in gridMestre.Rows)
            {
                if ((bool)gridMestre[0, linha.Index].Value)
                {
                    CodigoDigitoCPSV item = new CodigoDigitoCPSV();
                    item.Codigo = Convert.ToInt32(gridMestre[1, linha.Index].Value.ToString().Split('-')[0]);
                    item.Digito = Convert.ToInt32(gridMestre[1, linha.Index].Value.ToString().Split('-')[1]);
                    certificados.Add(item);
                }
            }
            return certificados;
        }

        /// <summary>
        /// Fetches the certificate bytes for the number and digit, writes them under the given
        /// folder, and opens the file only when visualizar is true.
        /// </summary>
        private void ExportarCertificadoPDF(int codigo, int digito, string caminho, bool visualizar)
        {
            byte[] padrao = InspecaoCPSV.ObterCertificado(codigo, digito);

            // The file name holds only the number, not the check digit.
            caminho = System.IO.Path.Combine(caminho, "CertificadoCPSV" + codigo + ".pdf");

            Adobe.Exportar(caminho, padrao);

            if (visualizar)
                Adobe.Abrir(caminho);
        }

        /// <summary>
        /// Deactivation runs in two passes. First every selected certificate is checked, and only
        /// when none is refused does authentication and deactivation start.
        /// </summary>
        protected void Desativar()
        {
            List<CodigoDigitoCPSV> cpsVs = CertificadosSelecionadosComDigito();

            if (cpsVs.Count == 0)
            {
                Dialogo.MostraAlerta("Nenhum certificado selecionado!");
                return;
            }

            // Counts refused numbers since the last line break in the message.
            int qtd = 0;

            StringBuilder mensagem = new StringBuilder();

            foreach (var item in cpsVs)
            {
                // The match uses Numero alone; the check digit is not compared.
                CPSVCabecalho cabecalho = _inspecoes.First(i => (i.Numero == item.Codigo));

                if (!cabecalho.PodeDesativar)
                {
                    qtd++;

                    // Refused numbers are written in the same zero-padded format as the grid, each
                    // followed by ", ".
                    mensagem.Append(item.Codigo.ToString().PadLeft(9, '0') + "-" + item.Digito.ToString().PadLeft(2, '0') + ", ");

                    // Starts a new line after every 10 refused numbers to keep the alert readable.
                    if (qtd == 10)
                    {
                        qtd = 0;
                        mensagem.Append("\n");
                    }
                }
            }

            // If any selected certificate cannot be deactivated, none are deactivated and the user
            // only gets the list of refused numbers.
            if (mensagem.Length > 0)
            {
                string msg = mensagem.ToString();

                // Removes the last ", " separator's comma; "000000001-01, " becomes "000000001-01
                // ".
                Dialogo.MostraAlerta("Os seguintes Certificados não podem ser desativados, pois estão\ncom situação diferente de Aprovado e Reprovado:\n\n" + msg.Remove(msg.Length - 2, 1));
                return;
            }

            // The dialog is only created here; DesativaCPSV shows it and reads the authenticated
            // user afterwards.
            FormBiometria autenticacao = FormBiometria.FormBiometriaRT();

            DesativaCPSV(cpsVs, autenticacao);
        }

        /// <summary>
        /// Shows the authentication dialog modally, then deactivates each certificate under the
        /// authenticated user's NumeroDENATRAN. It reports the count and reloads the grid
        /// afterwards.
        /// </summary>
        private void DesativaCPSV(List<CodigoDigitoCPSV> cpsVs, FormBiometria autenticacao)
        {
            // Closing the biometric dialog without a user who has a NumeroDENATRAN deactivates
            // nothing.
            autenticacao.ShowDialog();

            if (autenticacao.Usuario != null && autenticacao.Usuario.NumeroDENATRAN.HasValue)
            {
                foreach (var item in cpsVs)
                    ExecutaMetodo("Desativando Certificado " + item.Codigo, () =>
                    {
                        // Each call runs through the base helper ExecutaMetodo with a caption
                        // naming the certificate number.
                        InspecaoCPSV.Desativar(item.Codigo, item.Digito, autenticacao.Usuario.NumeroDENATRAN.Value);
                    });

                // The count shown is the number of certificates selected, taken from cpsVs.Count.
                Dialogo.MostraInformacao(cpsVs.Count + " Certificado(s) cancelado(s) com sucesso.");

                // Reloading rebuilds the grid, so every checkbox goes back to unchecked.
                CarregaMestre();
            }
        }

        /// <summary>
        /// Pairs a certificate number with its check digit; ToString matches the grid's number
        /// format.
        /// </summary>
        private class CodigoDigitoCPSV
        {

            /// <summary>
            /// Certificate number without padding, as parsed from the grid text.
            /// </summary>
            public int Codigo;
            /// <summary>
            /// Check digit, also parsed from the grid text.
            /// </summary>
            public int Digito;

            public override string ToString()
            {
                // Codigo 1234 with Digito 7 gives "000001234-07".
                return string.Format("{0}-{1}", Codigo.ToString().PadLeft(9, '0'), Digito.ToString().PadLeft(2, '0'));
            }
        }

        #region Eventos

        /// <summary>
        /// Handles clicks on any body cell. Column 1 is parsed before the clicked column is
        /// checked, so an unparsable number raises the alert even on a click in a plain text
        /// column.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes are header clicks, which carry no certificate.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                int codigo;

                // A number that does not parse shows an alert instead of exporting or toggling.
                if (int.TryParse(gridMestre[1, e.RowIndex].Value.ToString().Split('-')[0], out codigo))
                {
                    if (e.ColumnIndex == _cmnImprimir.Index)
                    {
                        // An empty or null path means the folder choice was cancelled, and nothing
                        // is exported.
                        string caminho = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar os arquivos.");

                        if (!string.IsNullOrEmpty(caminho))
                        {
                            // The digit comes from the same column 1 text, and true opens the PDF
                            // right after it is saved.
                            ExportarCertificadoPDF(codigo, Convert.ToInt32(gridMestre[1, e.RowIndex].Value.ToString().Split('-')[1]), caminho, true);
                            ZenvaTro.OIC.Controles.Dialogos.Dialogo.MostraInformacao("Certificado exportado com sucesso.");
                        }
                    }
                    else if (e.ColumnIndex == _cmnSelecionar.Index)
                    {
                        // The checkbox column is toggled here on each click rather than by the
                        // grid's own cell editing.
                        gridMestre[0, e.RowIndex].Value = !((bool)gridMestre[0, e.RowIndex].Value);
                    }
                }
                else
                {
                    ZenvaTro.OIC.Controles.Dialogos.Dialogo.MostraAlerta("Não foi possível identificar o número do Certificado!");
                }
            }
        }

        #endregion

        #region Inicializar Componentes

        /// <summary>
        /// Wired to the footer button in InitializeComponent.
        /// </summary>
        private void btnDesativar_Click(object sender, EventArgs e)
        {
            Desativar();
        }
        #region Campos




        private System.Windows.Forms.Label lblChassi;
        private System.Windows.Forms.MaskedTextBox mskChassi;
        private System.Windows.Forms.Button btnDesativar;
        private System.Windows.Forms.Label lblDesde;
        private System.Windows.Forms.Label lblAte;
        /// <summary>
        /// Both pickers use the format "dd/MM/yyyy HH:mm", so times are editable to the minute;
        /// this is why LimpaFormulario ends the default range at 23:59.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpInspecaoInicio;
        private System.Windows.Forms.DateTimePicker dtpInspecaoFim;
        private System.Windows.Forms.Label lblPlaca;
        /// <summary>
        /// Its mask upper-cases input and takes seven alphanumeric positions, and
        /// NumeroPlaca.Validar then decides whether the text becomes a search filter.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Inicializar Componentes

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblChassi = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.btnDesativar = new System.Windows.Forms.Button();
            this.lblDesde = new System.Windows.Forms.Label();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpInspecaoInicio = new System.Windows.Forms.DateTimePicker();
            this.dtpInspecaoFim = new System.Windows.Forms.DateTimePicker();
            this.lblPlaca = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.pnlDetalhe.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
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
            this.pnlFiltro.Controls.Add(this.lblDesde);
            this.pnlFiltro.Controls.Add(this.lblAte);
            this.pnlFiltro.Controls.Add(this.dtpInspecaoInicio);
            this.pnlFiltro.Controls.Add(this.dtpInspecaoFim);
            this.pnlFiltro.Controls.Add(this.lblChassi);
            this.pnlFiltro.Controls.Add(this.mskChassi);
            this.pnlFiltro.Size = new System.Drawing.Size(1064, 55);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpInspecaoFim, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpInspecaoInicio, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblDesde, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblPlaca, 0);
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Size = new System.Drawing.Size(865, 22);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(1064, 50);
            this.lblTitulo.Text = "Consultar Certificados Periódicos de Segurança Veicular";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnDesativar);
            this.pnlRodape.Size = new System.Drawing.Size(1064, 33);
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(1064, 213);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(944, 15);
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(846, 15);
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(1064, 351);
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(142, 22);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(43, 13);
            this.lblChassi.TabIndex = 11;
            this.lblChassi.Text = "Chassi:";
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(191, 17);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(123, 22);
            this.mskChassi.TabIndex = 12;
            // 
            // btnDesativar
            // 
            this.btnDesativar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesativar.BackColor = System.Drawing.Color.DimGray;
            this.btnDesativar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesativar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesativar.ForeColor = System.Drawing.Color.White;
            this.btnDesativar.Location = new System.Drawing.Point(929, 5);
            this.btnDesativar.Name = "btnDesativar";
            this.btnDesativar.Size = new System.Drawing.Size(135, 25);
            this.btnDesativar.TabIndex = 4;
            this.btnDesativar.Text = "&Desativar";
            this.btnDesativar.UseVisualStyleBackColor = false;
            this.btnDesativar.Click += new System.EventHandler(this.btnDesativar_Click);
            // 
            // lblDesde
            // 
            this.lblDesde.AutoSize = true;
            this.lblDesde.Location = new System.Drawing.Point(328, 21);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(104, 13);
            this.lblDesde.TabIndex = 13;
            this.lblDesde.Text = "* Data/Hora Inicial:";
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.Location = new System.Drawing.Point(585, 21);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(99, 13);
            this.lblAte.TabIndex = 15;
            this.lblAte.Text = "* Data/Hora Final:";
            // 
            // dtpInspecaoInicio
            // 
            this.dtpInspecaoInicio.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpInspecaoInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInspecaoInicio.Location = new System.Drawing.Point(438, 16);
            this.dtpInspecaoInicio.Name = "dtpInspecaoInicio";
            this.dtpInspecaoInicio.Size = new System.Drawing.Size(129, 22);
            this.dtpInspecaoInicio.TabIndex = 14;
            this.dtpInspecaoInicio.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // dtpInspecaoFim
            // 
            this.dtpInspecaoFim.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpInspecaoFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInspecaoFim.Location = new System.Drawing.Point(690, 16);
            this.dtpInspecaoFim.Name = "dtpInspecaoFim";
            this.dtpInspecaoFim.Size = new System.Drawing.Size(129, 22);
            this.dtpInspecaoFim.TabIndex = 16;
            this.dtpInspecaoFim.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(32, 21);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(36, 13);
            this.lblPlaca.TabIndex = 17;
            this.lblPlaca.Text = "Placa:";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(74, 16);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(51, 22);
            this.mskPlaca.TabIndex = 18;
            // 
            // FormRelatorioCPSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 466);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FormRelatorioCPSV";
            this.Text = "Consultar Certificados Periódicos de Segurança Veicular";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlDetalhe.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlRodape.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
