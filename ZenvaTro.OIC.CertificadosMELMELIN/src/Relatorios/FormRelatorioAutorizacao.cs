/*
 * Shows a search form for authorizations that filters by plate, chassis or number and lists the
 * results in a master grid, with each row colored by the authorization's own colors. The current
 * row's scopes load into a detail grid, and a link column exports an authorization as a PDF. The
 * default constructor gives a free search. The constructor that takes an inspection locks the
 * filter, fills it from the inspected vehicle on Load, and lets the user pick a result.
 * AutorizacaoSelecionada links the steps: CarregaMestre clears it, CarregaDetalhe sets it from the
 * current row, and SelecionaRegistro passes it to the inspection and CI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    /// <summary>
    /// Formulário de pesquisa de Autorizações.
    /// </summary>
    public class FormRelatorioAutorizacao : FormSelecao
    {
        /// <summary>
        /// Construtor padrão do formulário.
        /// </summary>
        public FormRelatorioAutorizacao()
        {
            // Runs first so the designer's settings are in place, such as the checked default of
            // chkVencidas, before the lines below override them.
            this.InitializeComponent();

            // The select and close buttons are shown only by the constructor that takes an
            // inspection.
            this.btnSelecionar.Visible = false;
            this.btnFechar.Visible = false;

            // LimpaFormulario is sealed, so this call from the constructor cannot reach an
            // override in a derived class that is not yet constructed.
            this.LimpaFormulario();

            // Attached in code rather than in the designer. The handler reacts to clicks on the
            // export link column built by CarregaMestre.
            this.gridMestre.CellClick += this.dataGridView1_CellClick;
        }

        /// <summary>
        /// Construtor para seleção de autorização.
        /// </summary>
        public FormRelatorioAutorizacao(InspecaoCSV inspecao, InspecaoCSVCI ci) : this()
        {
            // Either argument may be null. SelecionaRegistro and the Load handler check each one
            // separately.
            this._inspecao = inspecao;
            this._ci = ci;

            // In selection mode the filter cannot be edited or searched by hand. It is filled from
            // the inspection on Load and the search runs from there, with expired authorizations
            // left out.
            this.btnSelecionar.Visible = true;
            this.btnFechar.Visible = true;

            this.chkVencidas.Checked = false;
            this.chkVencidas.Visible = false;

            this.pnlFiltro.Enabled = false;

            this.btnPesquisar.Visible = false;
            this.btnLimpar.Visible = false;
        }

        /// <summary>
        /// Retorna a autorização selecionada.
        /// </summary>
        public Autorizacao AutorizacaoSelecionada { get; private set; }

        /// <summary>
        /// Mensagem de busca de dados.
        /// </summary>
        protected override string MensagemCarregamentoDados()
        {
            return "Buscando autorizações (DENATRAN)";
        }

        /// <summary>
        /// Limpa o formulário.
        /// </summary>
        protected sealed override void LimpaFormulario()
        {
            this.mskPlaca.Clear();
            this.mskChassi.Clear();
            // CarregaMestre treats a value equal to Minimum as no number, so this reset leaves the
            // number out of the next search.
            this.nudAutorizacao.Value = this.nudAutorizacao.Minimum;
            // This overrides the checked default set in the designer, so expired authorizations
            // stay hidden until the box is ticked.
            this.chkVencidas.Checked = false;
        }

        /// <summary>
        /// Limpa o formulário de detalhe.
        /// </summary>
        protected override void LimpaDetalhe() => this.grdEscopos.DataSource = null;

        /// <summary>
        /// Efetua validação do formulário.
        /// </summary>
        protected override bool ValidaFormulario()
        {
            // When plate, chassis and number are all empty or zero, each of the three fields gets
            // the same message.
            if (String.IsNullOrEmpty(this.mskPlaca.Text) && String.IsNullOrEmpty(this.mskChassi.Text) && this.nudAutorizacao.Value <= 0)
            {
                // The result at the end depends only on TemErroFormulario, which this branch sets
                // directly.
                this.TemErroFormulario = true;
                String msg = "Informe no mínimo a placa ou chassi ou autorização";
                this.AdicionaErro(this.mskPlaca, msg);
                this.AdicionaErro(this.mskChassi, msg);
                this.AdicionaErro(this.nudAutorizacao, msg);
            }
            else
            {
                // The mask allows up to 7 letters or digits and shifts them to upper case. An
                // empty plate is accepted here because another field may carry the search.
                if (!String.IsNullOrEmpty(this.mskPlaca.Text) && !NumeroPlaca.Validar(this.mskPlaca.Text))
                {
                    this.AdicionaErro(this.mskPlaca, "Informe uma placa válida");
                }

                // The chassis must pass NumeroChassi.Validar, since the search drops any other
                // value. The mask already caps the chassis at 21.
                if (!String.IsNullOrEmpty(this.mskChassi.Text) && (this.mskChassi.Text.Length < 3 || !NumeroChassi.Validar(this.mskChassi.Text)))
                {
                    this.AdicionaErro(this.mskChassi, "Informe uma chassi válido");
                }

                if (this.nudAutorizacao.Value < 0)
                {
                    this.AdicionaErro(this.nudAutorizacao, "Informe uma autorização válida");
                }
            }


            // True lets the search go ahead and false stops it with the errors shown on the
            // fields.
            return !this.TemErroFormulario;
        }

        /// <summary>
        /// Carrega dados do grid principal.
        /// </summary>
        protected override void CarregaMestre()
        {
            int autorizazacao = 0;
            NumeroPlaca placa = null;
            NumeroChassi chassi = null;

            if (NumeroPlaca.Validar(mskPlaca.Text))
            {
                placa = (NumeroPlaca) mskPlaca.Text;
            }

            if (NumeroChassi.Validar(mskChassi.Text))
            {
                chassi = (NumeroChassi) mskChassi.Text;
            }

            if (nudAutorizacao.Value != nudAutorizacao.Minimum)
            {
                // The designer sets Maximum to Int32.MaxValue, so this cast cannot overflow.
                autorizazacao = (int) nudAutorizacao.Value;
            }

            // Cleared so that CarregaDetalhe reloads the scopes even when the new result's current
            // row has the same number as the previous selection.
            AutorizacaoSelecionada = null;

            // A plate or chassis that fails validation is passed as null, and a number left at its
            // minimum is passed as 0. Only filled, valid fields shape the search.
            var autorizacoes = Autorizacao.BuscarAutorizacoes(placa, chassi, autorizazacao, this.chkVencidas.Checked);

            // Columns are cleared before rebinding so that the link column and columns from an
            // earlier result do not pile up on every search.
            this.gridMestre.Columns.Clear();

            // The columns were just cleared, so binding generates a fresh column for each public
            // property of Autorizacao.
            this.gridMestre.DataSource = autorizacoes;
            // These three properties are bound only to be removed. The colors are applied per row
            // below. Removing by name throws if Autorizacao stops exposing one of them.
            this.gridMestre.Columns.Remove("Status");
            this.gridMestre.Columns.Remove("CorFundo");
            this.gridMestre.Columns.Remove("CorTexto");

            this.AlteraTituloColunaGridView(this.gridMestre, "Numero", "Número");
            this.AlteraTituloColunaGridView(this.gridMestre, "Placa", "Placa");
            this.AlteraTituloColunaGridView(this.gridMestre, "Chassi", "Chassi");
            this.AlteraTituloColunaGridView(this.gridMestre, "DataValidade", "Validade");
            this.AlteraTituloColunaGridView(this.gridMestre, "Vencida", "Vencida");            
            this.AlteraTituloColunaGridView(this.gridMestre, "DescricaoStatus", "Situação");
            this.AlteraTituloColunaGridView(this.gridMestre, "Descricao", "Descrição");
            this.AlteraTituloColunaGridView(this.gridMestre, "PodeUsar", "Pode Usar");
                        
            // Added after binding, so it is the last column and holds no bound data. Its cells are
            // filled by hand in the loop below.
            this._cmnImprimir = new DataGridViewLinkColumn
            {
                HeaderText = "Imprimir",
                ReadOnly = true                
            };

            // Index is assigned only when the column is added. The loop below and the click
            // handler both read it.
            this.gridMestre.Columns.Add(this._cmnImprimir);

            this.gridMestre.AutoSize = true;

            // Row i is assumed to show autorizacoes[i]. This holds only while nothing reorders the
            // grid between binding and this loop.
            for (var i = 0; i < autorizacoes.Count; i++)
            {
                var autorizacao = autorizacoes[i];
                // For example, with three results rows 0, 1 and 2 each show the text Exportar, and
                // each row takes its background and text colors from its own item.
                this.gridMestre[this._cmnImprimir.Index, i].Value = "Exportar";
                var rowColor = this.gridMestre.Rows[i];
                rowColor.DefaultCellStyle.BackColor = autorizacao.CorFundo;
                rowColor.DefaultCellStyle.ForeColor = autorizacao.CorTexto;
            }
        }

        /// <summary>
        /// Carrega dados do grid de detalhe
        /// </summary>
        protected override void CarregaDetalhe()
        {
            // CurrentRow is null when the search returned nothing, and then the detail grid keeps
            // whatever it held.
            if (this.gridMestre.CurrentRow != null)
            {
                // The cast holds because DataSource is the list of Autorizacao bound in
                // CarregaMestre.
                Autorizacao item = (Autorizacao)this.gridMestre.CurrentRow.DataBoundItem;

                // Scopes are fetched only when the selected number changes, so a repeated click on
                // the same row does not query again.
                if (this.AutorizacaoSelecionada == null || this.AutorizacaoSelecionada.Numero != item.Numero)
                {
                    // This is the object SelecionaRegistro later hands to the inspection and the
                    // CI.
                    this.AutorizacaoSelecionada = item;

                    // The delegate captures item, so the scopes loaded belong to the row read
                    // above even if the selection moves while they load.
                    this.ExecutaMetodo("Carregando escopos da autorização (DENATRAN)", delegate ()
                    {
                        // Cleared so that each rebinding generates a single Nome column instead of
                        // adding to the previous one.
                        this.grdEscopos.Columns.Clear();
                        // Projected to Nome alone so the scope grid shows a single column.
                        var scopes = item.ListarEscopos().Select(x => new
                        {
                            x.Nome
                        }).ToList();
                        this.grdEscopos.DataSource = scopes;

                    });
                }

            }
        }

        /// <summary>
        /// Exportar autorizacao para PDF
        /// </summary>
        private void ExportarAutorizacaoPDF(int codigo, string caminho, bool visualizar)
        {
            // The bytes are fetched by code alone. The path and the viewing flag only affect where
            // the file goes and whether it opens.
            var binario = InspecaoCSV.ObterBinarioAutorizacao(codigo);

            // The file is named after the code. For example, code 1234 gives
            // AutorizacaoCSV1234.pdf in the chosen folder.
            caminho = Path.Combine(caminho, "AutorizacaoCSV" + codigo + ".pdf");
            
            Adobe.Exportar(caminho, binario);
            // The only caller passes true, so the exported file is opened right after it is
            // written.
            if (visualizar) Adobe.Abrir(caminho);

        }

        /// <summary>
        /// Efetua seleção do registro no clique do botão de seleção.
        /// </summary>
        protected override void SelecionaRegistro()
        {
            // With no row loaded into the detail grid the selection stays null, and the exception
            // reports that case to the user.
            if (this.AutorizacaoSelecionada == null)
            {
                throw new NegocioException("Autorização não selecionada!");
            }

            // Both targets receive the selection when both were given.
            if (_inspecao != null)
            {
                _inspecao.SelecionaAutorizacao(this.AutorizacaoSelecionada);
            }

            if (_ci != null)
            {
                _ci.SelecionaAutorizacao(this.AutorizacaoSelecionada);
            }
        }

        private void FormRelatorioAutorizacao_Load(object sender, EventArgs e)
        {
            // In the default mode there is no inspection, so Load does nothing and the user runs
            // the search by hand.
            if (_inspecao != null)
            {
                // Lets pending window messages, such as the first paint, run before the search
                // starts.
                Application.DoEvents();

                // Only one of plate or chassis is filled, depending on how the inspected vehicle
                // is identified.
                if (this._inspecao.InspecaoMovelCSV.IdentificadoPorPlaca)
                {
                    // PlacaLogica and Chassi are cast to string to fill the masked text box, which
                    // applies its upper-case mask to them.
                    this.mskPlaca.Text = (string)this._inspecao.InspecaoMovelCSV.PlacaLogica;
                }
                else
                {
                    this.mskChassi.Text = (string)this._inspecao.InspecaoMovelCSV.Chassi;
                }

                // CarregaMestre reads the field just filled, so the search uses this vehicle's
                // plate or chassis alone, with expired authorizations left out by the constructor.
                this.CarregaGrid();
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 for the row or column. _cmnImprimir is null until the first
            // search, so clicks before any result are ignored.
            if (e != null && e.RowIndex >= 0 && e.ColumnIndex >= 0 && this.gridMestre != null
                && this.gridMestre.DataSource != null && this._cmnImprimir != null)
            {
                // Column 0 is read as the number. This relies on Numero being the first bound
                // column after the removals in CarregaMestre.
                var codigo = this.gridMestre[0, e.RowIndex].Value;
                int codigoAutorizacao;

                // The cell value is parsed through its text. For example, a Numero of 1234 gives
                // 1234, while an empty or non-numeric cell falls to the alert below.
                if (codigo != null && Int32.TryParse(codigo.ToString(), out codigoAutorizacao))
                {

                    // A valid number in any other column does nothing. Only the export link
                    // triggers the export.
                    if (e.ColumnIndex == this._cmnImprimir.Index)
                    {
                        // If the user gives no folder and the path comes back null or empty, the
                        // export ends with no message.
                        var caminho = this.ObterCaminhoSalvarCertificado("Escolha a pasta para salvar os arquivos.");
                        if (!String.IsNullOrEmpty(caminho))
                        {
                            this.ExportarAutorizacaoPDF(codigoAutorizacao, caminho, true);
                            // Shown only after ExportarAutorizacaoPDF returns, so an exception
                            // during export skips it.
                            Dialogo.MostraInformacao("Autorização exportada com sucesso.");
                        }
                    }
                }
                else
                {
                    // Shown for a click on any cell of the row, not only on the export link.
                    Dialogo.MostraAlerta("Não foi possível identificar o número da Autorização!");
                }
            }
        }

        #region Campos

        /// <summary>
        /// Set only by the inspection constructor. It is null in the default mode.
        /// </summary>
        private readonly InspecaoCSVCI _ci;

        private readonly InspecaoCSV _inspecao;
        /// <summary>
        /// Replaced by a new column on every CarregaMestre and null before the first search.
        /// </summary>
        private DataGridViewLinkColumn _cmnImprimir;

        #endregion

        #region Designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases components the designer registered in the container. Controls added to the
            // form are disposed by the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblPlaca;
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.Label lblChassi;
        private System.Windows.Forms.MaskedTextBox mskChassi;
        private System.Windows.Forms.Label lblAutorizacao;
        private Controles.Controles.NumericUpDownEx nudAutorizacao;
        private System.Windows.Forms.CheckBox chkVencidas;
        private System.Windows.Forms.DataGridView grdEscopos;
        private System.Windows.Forms.Label lblValido;
        private System.Windows.Forms.Label lblDesativado;
        private System.Windows.Forms.Label lblVencido;
        private System.Windows.Forms.Label lblBloqueado;
        private System.Windows.Forms.Label lblUtilizado;
        /// <summary>
        /// These form the footer legend: each picture box is a 10-pixel color square placed beside
        /// its label in pnlRodape, with label11 as the heading.
        /// </summary>
        private PictureBox pictureBox5;
        private Label label10;
        private PictureBox pictureBox4;
        private Label label9;
        private PictureBox pictureBox3;
        private Label label8;
        private PictureBox pictureBox2;
        private Label label7;
        private PictureBox pictureBox1;
        private Label label6;
        private Label label11;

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
            this.lblAutorizacao = new System.Windows.Forms.Label();
            this.nudAutorizacao = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.chkVencidas = new System.Windows.Forms.CheckBox();
            this.grdEscopos = new System.Windows.Forms.DataGridView();
            this.lblValido = new System.Windows.Forms.Label();
            this.lblDesativado = new System.Windows.Forms.Label();
            this.lblVencido = new System.Windows.Forms.Label();
            this.lblBloqueado = new System.Windows.Forms.Label();
            this.lblUtilizado = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlDetalhe.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutorizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEscopos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFechar
            // 
            this.btnFechar.FlatAppearance.BorderSize = 0;
            this.btnFechar.Location = new System.Drawing.Point(1076, 5);
            this.btnFechar.TabIndex = 1;
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.FlatAppearance.BorderSize = 0;
            this.btnSelecionar.Location = new System.Drawing.Point(978, 5);
            this.btnSelecionar.TabIndex = 0;
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Controls.Add(this.grdEscopos);
            this.pnlDetalhe.Location = new System.Drawing.Point(0, 220);
            this.pnlDetalhe.Size = new System.Drawing.Size(950, 109);
            this.pnlDetalhe.Controls.SetChildIndex(this.lblTituloDetalhe, 0);
            this.pnlDetalhe.Controls.SetChildIndex(this.grdEscopos, 0);
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.chkVencidas);
            this.pnlFiltro.Controls.Add(this.lblPlaca);
            this.pnlFiltro.Controls.Add(this.mskPlaca);
            this.pnlFiltro.Controls.Add(this.lblChassi);
            this.pnlFiltro.Controls.Add(this.mskChassi);
            this.pnlFiltro.Controls.Add(this.lblAutorizacao);
            this.pnlFiltro.Controls.Add(this.nudAutorizacao);
            this.pnlFiltro.Size = new System.Drawing.Size(950, 55);
            this.pnlFiltro.Controls.SetChildIndex(this.nudAutorizacao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblAutorizacao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkVencidas, 0);
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Size = new System.Drawing.Size(950, 25);
            this.lblTituloDetalhe.Text = "Escopos";
            this.lblTituloDetalhe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(950, 50);
            this.lblTitulo.Text = "Consultar Autorizações CSV - Antigo";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.label11);
            this.pnlRodape.Controls.Add(this.pictureBox5);
            this.pnlRodape.Controls.Add(this.label10);
            this.pnlRodape.Controls.Add(this.pictureBox4);
            this.pnlRodape.Controls.Add(this.label9);
            this.pnlRodape.Controls.Add(this.pictureBox3);
            this.pnlRodape.Controls.Add(this.label8);
            this.pnlRodape.Controls.Add(this.pictureBox2);
            this.pnlRodape.Controls.Add(this.label7);
            this.pnlRodape.Controls.Add(this.pictureBox1);
            this.pnlRodape.Controls.Add(this.label6);
            this.pnlRodape.Location = new System.Drawing.Point(0, 434);
            this.pnlRodape.Size = new System.Drawing.Size(950, 33);
            this.pnlRodape.Controls.SetChildIndex(this.label6, 0);
            this.pnlRodape.Controls.SetChildIndex(this.pictureBox1, 0);
            this.pnlRodape.Controls.SetChildIndex(this.btnSelecionar, 0);
            this.pnlRodape.Controls.SetChildIndex(this.btnFechar, 0);
            this.pnlRodape.Controls.SetChildIndex(this.label7, 0);
            this.pnlRodape.Controls.SetChildIndex(this.pictureBox2, 0);
            this.pnlRodape.Controls.SetChildIndex(this.label8, 0);
            this.pnlRodape.Controls.SetChildIndex(this.pictureBox3, 0);
            this.pnlRodape.Controls.SetChildIndex(this.label9, 0);
            this.pnlRodape.Controls.SetChildIndex(this.pictureBox4, 0);
            this.pnlRodape.Controls.SetChildIndex(this.label10, 0);
            this.pnlRodape.Controls.SetChildIndex(this.pictureBox5, 0);
            this.pnlRodape.Controls.SetChildIndex(this.label11, 0);
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(950, 329);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(833, 16);
            this.btnLimpar.TabIndex = 8;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(735, 16);
            this.btnPesquisar.TabIndex = 7;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(950, 467);
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(18, 21);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(36, 13);
            this.lblPlaca.TabIndex = 0;
            this.lblPlaca.Text = "Placa:";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(60, 16);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(68, 22);
            this.mskPlaca.TabIndex = 1;
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(145, 21);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(43, 13);
            this.lblChassi.TabIndex = 2;
            this.lblChassi.Text = "Chassi:";
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(194, 16);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(134, 22);
            this.mskChassi.TabIndex = 3;
            // 
            // lblAutorizacao
            // 
            this.lblAutorizacao.AutoSize = true;
            this.lblAutorizacao.Location = new System.Drawing.Point(348, 21);
            this.lblAutorizacao.Name = "lblAutorizacao";
            this.lblAutorizacao.Size = new System.Drawing.Size(71, 13);
            this.lblAutorizacao.TabIndex = 4;
            this.lblAutorizacao.Text = "Autorização:";
            // 
            // nudAutorizacao
            // 
            this.nudAutorizacao.AutoSelect = true;
            this.nudAutorizacao.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseOver;
            this.nudAutorizacao.Location = new System.Drawing.Point(425, 16);
            this.nudAutorizacao.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudAutorizacao.Name = "nudAutorizacao";
            this.nudAutorizacao.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.WhenMouseOver;
            this.nudAutorizacao.Size = new System.Drawing.Size(100, 22);
            this.nudAutorizacao.TabIndex = 5;
            // 
            // chkVencidas
            // 
            this.chkVencidas.AutoSize = true;
            this.chkVencidas.Checked = true;
            this.chkVencidas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVencidas.Location = new System.Drawing.Point(548, 19);
            this.chkVencidas.Name = "chkVencidas";
            this.chkVencidas.Size = new System.Drawing.Size(181, 17);
            this.chkVencidas.TabIndex = 6;
            this.chkVencidas.Text = "Mostrar autorizações vencidas";
            this.chkVencidas.UseVisualStyleBackColor = true;
            // 
            // grdEscopos
            // 
            this.grdEscopos.AllowUserToAddRows = false;
            this.grdEscopos.AllowUserToDeleteRows = false;
            this.grdEscopos.AllowUserToOrderColumns = true;
            this.grdEscopos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdEscopos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdEscopos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEscopos.Location = new System.Drawing.Point(0, 25);
            this.grdEscopos.MultiSelect = false;
            this.grdEscopos.Name = "grdEscopos";
            this.grdEscopos.ReadOnly = true;
            this.grdEscopos.Size = new System.Drawing.Size(950, 84);
            this.grdEscopos.TabIndex = 1;
            // 
            // lblValido
            // 
            this.lblValido.BackColor = System.Drawing.Color.Green;
            this.lblValido.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblValido.Location = new System.Drawing.Point(15, 34);
            this.lblValido.Name = "lblValido";
            this.lblValido.Padding = new System.Windows.Forms.Padding(2);
            this.lblValido.Size = new System.Drawing.Size(28, 21);
            this.lblValido.TabIndex = 0;
            this.lblValido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.lblValido, "Autorização com prazo válido e que pode ser usada para gerar CSV.");
            // 
            // lblDesativado
            // 
            this.lblDesativado.BackColor = System.Drawing.Color.White;
            this.lblDesativado.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDesativado.Location = new System.Drawing.Point(15, 109);
            this.lblDesativado.Name = "lblDesativado";
            this.lblDesativado.Padding = new System.Windows.Forms.Padding(2);
            this.lblDesativado.Size = new System.Drawing.Size(28, 21);
            this.lblDesativado.TabIndex = 6;
            this.lblDesativado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.lblDesativado, "Autorização com prazo válido, mas está cancelada. Não pode ser usada para gerar C" +
        "SV.");
            // 
            // lblVencido
            // 
            this.lblVencido.BackColor = System.Drawing.Color.Red;
            this.lblVencido.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblVencido.Location = new System.Drawing.Point(15, 134);
            this.lblVencido.Name = "lblVencido";
            this.lblVencido.Padding = new System.Windows.Forms.Padding(2);
            this.lblVencido.Size = new System.Drawing.Size(28, 21);
            this.lblVencido.TabIndex = 8;
            this.lblVencido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.lblVencido, "Autorização com prazo para utilização vencido. Não pode ser usada para gerar CSV" +
        ".");
            // 
            // lblBloqueado
            // 
            this.lblBloqueado.BackColor = System.Drawing.Color.Yellow;
            this.lblBloqueado.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBloqueado.Location = new System.Drawing.Point(15, 84);
            this.lblBloqueado.Name = "lblBloqueado";
            this.lblBloqueado.Padding = new System.Windows.Forms.Padding(2);
            this.lblBloqueado.Size = new System.Drawing.Size(28, 21);
            this.lblBloqueado.TabIndex = 4;
            this.lblBloqueado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.lblBloqueado, "Autorização com prazo válido e utilizada em algum CSV de Não Conformidade da própr" +
        "ia MELMELIN. Pode ser usada para gerar um novo CSV.");
            // 
            // lblUtilizado
            // 
            this.lblUtilizado.BackColor = System.Drawing.Color.Blue;
            this.lblUtilizado.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblUtilizado.Location = new System.Drawing.Point(15, 59);
            this.lblUtilizado.Name = "lblUtilizado";
            this.lblUtilizado.Padding = new System.Windows.Forms.Padding(2);
            this.lblUtilizado.Size = new System.Drawing.Size(28, 21);
            this.lblUtilizado.TabIndex = 2;
            this.lblUtilizado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.lblUtilizado, "Autorização com prazo válido e já utilizada em algum CSV. Não pode ser usada para" +
        " gerar um novo CSV.");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(49, 111);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(2);
            this.label1.Size = new System.Drawing.Size(105, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "Válida / Desativada";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.label1, "Autorização com prazo válido, mas está cancelada. Não pode ser usada para gerar C" +
        "SV.");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(49, 136);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(2);
            this.label2.Size = new System.Drawing.Size(50, 17);
            this.label2.TabIndex = 9;
            this.label2.Text = "Vencida";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.label2, "Autorização com prazo para utilização vencido. Não pode ser usada para gerar CSV" +
        ".");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(49, 86);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(2);
            this.label3.Size = new System.Drawing.Size(127, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Válida / Bloqueada (MELMELIN)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.label3, "Autorização com prazo válido e utilizada em algum CSV de Não Conformidade da própr" +
        "ia MELMELIN. Pode ser usada para gerar um novo CSV.");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(49, 61);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(2);
            this.label4.Size = new System.Drawing.Size(94, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "Válida / Utilizada ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.label4, "Autorização com prazo válido e já utilizada em algum CSV. Não pode ser usada para" +
        " gerar um novo CSV.");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(49, 36);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(2);
            this.label5.Size = new System.Drawing.Size(75, 17);
            this.label5.TabIndex = 1;
            this.label5.Text = "Válida / Ativa";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.label5, "Autorização com prazo válido e que pode ser usada para gerar CSV.");
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Green;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(66, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(10, 10);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(82, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Válida / Ativa";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Red;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(529, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(10, 10);
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(545, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Vencida";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Blue;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(292, 12);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(10, 10);
            this.pictureBox3.TabIndex = 8;
            this.pictureBox3.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(308, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Válida / Utilizada";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Yellow;
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Location = new System.Drawing.Point(162, 12);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(10, 10);
            this.pictureBox4.TabIndex = 10;
            this.pictureBox4.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(178, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Válida / Bloqueada";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.White;
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox5.Location = new System.Drawing.Point(406, 12);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(10, 10);
            this.pictureBox5.TabIndex = 12;
            this.pictureBox5.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(422, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Válida / Desativada";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Legenda:";
            // 
            // FormRelatorioAutorizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(990, 582);
            this.Name = "FormRelatorioAutorizacao";
            this.Text = "Consultar Autorizações CSV - Antigo";
            this.Load += new System.EventHandler(this.FormRelatorioAutorizacao_Load);
            this.pnlDetalhe.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutorizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEscopos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion Designer

    }
}
