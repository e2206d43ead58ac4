/*
 * Looks up a vehicle's prior authorizations by chassis number and lets the user save and open each
 * one as a PDF. The user types a chassis into a masked box. ValidaFormulario checks it, and
 * CarregaMestre sends it, with the company and portal-user codes, to InspecaoVeiculo. The reply
 * fills two grids: gridMestre gets one row per authorization with a print link in column 8, and
 * grdObservacoes is bound to the observations list. A click on that link asks for a folder,
 * fetches the PDF for the number in column 0 and writes it there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Controles.Formularios;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    /// <summary>
    /// gridMestre, btnSelecionar, btnFechar and the layout panels are not declared in this class,
    /// so they come from FormSelecao, along with the hooks overridden below.
    /// </summary>
    public class FormRelatorioAutorizacaoNovo : FormSelecao
    {
        private DataGridViewLinkColumn _cmnImprimir;
        private Label lblChassi;
        private MaskedTextBox mskChassi;
        private DataGridView grdObservacoes;
        private Label lblDesativado;
        private Label lblVencido;
        private Label lblBloqueado;
        private Label lblUtilizado;
        private Label lblValido;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label11;

        public FormRelatorioAutorizacaoNovo()
        {
            InitializeComponent();
            // This screen only looks records up; the base form's select and close buttons are
            // hidden.
            FecharSelecionar = false;
            btnSelecionar.Visible = false;
            btnFechar.Visible = false;
            LimpaFormulario();
            PosicionarCampoMascara(this);
            // The handler is attached once, but the columns are rebuilt on every search, so it
            // relies on the link column keeping index 8 each time.
            gridMestre.CellClick += dataGridView1_CellClick;
        }

        protected override string MensagemCarregamentoDados()
        {
            return "Buscando dados do veículo no SISCSV (DENATRAN)";
        }

        /// <summary>
        /// Sealed because the constructor calls it, so no subclass override can run before that
        /// subclass is constructed.
        /// </summary>
        protected sealed override void LimpaFormulario()
        {
            mskChassi.Clear();
        }

        protected override void LimpaDetalhe()
        {
            grdObservacoes.DataSource = null;
        }

        /// <summary>
        /// A short entry fails before NumeroChassi.Validar is reached, because || short-circuits:
        /// "AB" has length 2, so Validar is never called for it.
        /// </summary>
        protected override bool ValidaFormulario()
        {
            // Text leaves out prompt characters, so the length counts only typed characters. The
            // mask makes them upper-case ASCII and allows at most 21.
            if (String.IsNullOrEmpty(mskChassi.Text) || mskChassi.Text.Length < 3 || !NumeroChassi.Validar(mskChassi.Text))
            {
                AdicionaErro(mskChassi, "Informe um número de chassi válido");
            }

            // The result depends only on TemErroFormulario, so it is false whenever any error has
            // been recorded on the form.
            return !TemErroFormulario;
        }

        protected override void CarregaMestre()
        {
            // ValidaFormulario rejects text that fails NumeroChassi.Validar, so this is set below
            // before the query runs.
            NumeroChassi chassi = (string)null;

            if (NumeroChassi.Validar(mskChassi.Text))
            {
                // The string is converted to NumeroChassi here, and the query call below casts it
                // back to string.
                chassi = mskChassi.Text;
            }

            // The company code comes from the Orgao.Instancia singleton and the user code from
            // Programa.Instancia. The reply carries two separate lists, AutorizacoesPrevias and
            // Observacoes, and each may be null.
            var resultado = InspecaoVeiculo.ObterConsultaBINCSVNovoPrototipo(Orgao.Instancia.CodigoEmpresa, Programa.Instancia.CodigoUsuarioPortal, (string)chassi);

            // Rows and columns are rebuilt on every search. When AutorizacoesPrevias is null, the
            // grid is left with no columns.
            gridMestre.Rows.Clear();
            gridMestre.Columns.Clear();

            if (resultado.AutorizacoesPrevias != null)
            {
                // Each raw record is wrapped in AutorizacaoPrevia, and ToList gives the loop Count
                // and index access. An empty list still builds all nine columns but adds no rows.
                var autorizacoes = resultado.AutorizacoesPrevias.Select((x) => new AutorizacaoPrevia(x)).ToList();
                var _cmnNumero = new DataGridViewTextBoxColumn
                {
                    HeaderText = "Número",
                    ReadOnly = true
                };
                var _cmnDescricao = new DataGridViewTextBoxColumn
                {
                    HeaderText = "Descrição",
                    ReadOnly = true
                };
                var _cmnEscopo = new DataGridViewTextBoxColumn
                {
                    HeaderText = "Escopo",
                    ReadOnly = true
                };
                var _cmnEspecie = new DataGridViewTextBoxColumn
                {
                    HeaderText = "Espécie",
                    ReadOnly = true
                };
                var _cmnTipoVeiculo = new DataGridViewTextBoxColumn
                {
                    HeaderText = "Tipo",
                    ReadOnly = true
                };
                var _cmnCarroceria = new DataGridViewTextBoxColumn
                {
                    HeaderText = "Carroceria",
                    ReadOnly = true
                };
                var _cmnCombustivel = new DataGridViewTextBoxColumn
                {
                    HeaderText = "Combustível",
                    ReadOnly = true
                };
                var _cmnLotacao = new DataGridViewTextBoxColumn
                {
                    HeaderText = "Lotação",
                    ReadOnly = true
                };
                var _cmnImprimir = new DataGridViewLinkColumn
                {
                    HeaderText = "Imprimir",
                    ReadOnly = true
                };

                // The click handler depends on this order: column 0 holds the authorization number
                // and column 8 is the print link. Column 1 is Escopo and column 2 is Descrição,
                // even though they are declared in the opposite order.
                gridMestre.Columns.Insert(0, _cmnNumero);
                gridMestre.Columns.Insert(1, _cmnEscopo);
                gridMestre.Columns.Insert(2, _cmnDescricao);
                gridMestre.Columns.Insert(3, _cmnEspecie);
                gridMestre.Columns.Insert(4, _cmnTipoVeiculo);
                gridMestre.Columns.Insert(5, _cmnCarroceria);
                gridMestre.Columns.Insert(6, _cmnCombustivel);
                gridMestre.Columns.Insert(7, _cmnLotacao);
                // The print link is inserted last, which puts it at index 8, the index
                // dataGridView1_CellClick tests for.
                gridMestre.Columns.Insert(8, _cmnImprimir);

                for (var i = 0; i < autorizacoes.Count; i++)
                {
                    // Rows were cleared above, so the row added on pass i has index i, and the
                    // indexer pairs below address it directly.
                    gridMestre.Rows.Add();
                    var item = autorizacoes[i];
                    // This text is read back from the cell as the key for the PDF query.
                    gridMestre[0, i].Value = item.Numero.ToString();
                    gridMestre[1, i].Value = item.Escopo;
                    gridMestre[2, i].Value = item.Descricao;
                    gridMestre[3, i].Value = item.Especie;
                    gridMestre[4, i].Value = item.TipoVeiculo;
                    gridMestre[5, i].Value = item.Carroceria;
                    gridMestre[6, i].Value = item.Combustivel;
                    gridMestre[7, i].Value = item.Lotacao;
                    // The link column's Text is shown only when UseColumnTextForLinkValue is set,
                    // so each cell gets its own value.
                    gridMestre[8, i].Value = "Imprimir";
                }
            }

            // The grid must be unbound before Rows.Clear and Columns.Clear, because clearing the
            // rows of a data-bound DataGridView throws.
            grdObservacoes.DataSource = null;
            grdObservacoes.Rows.Clear();
            grdObservacoes.Columns.Clear();

            if (resultado.Observacoes != null)
            {
                // Observations are bound rather than copied cell by cell, so the grid builds its
                // columns from the items' properties.
                grdObservacoes.DataSource = resultado.Observacoes;
                // The header of the generated Observacao column is renamed by column name, so this
                // call must come after the binding that creates that column.
                AlteraTituloColunaGridView(grdObservacoes, "Observacao", "Observação");
                // Binding auto-generates one column per property, and the first generated column
                // is dropped.
                grdObservacoes.Columns.RemoveAt(0);
            }
        }

        /// <summary>
        /// Fetches the authorization bytes by integer code from InspecaoCSV and turns caminho from
        /// a folder into a full file path. For example, code 45 and folder C:\Temp give
        /// C:\Temp\AutorizacaoCSV45.pdf. The file is opened only when visualizar is true.
        /// </summary>
        private void ExportarAutorizacaoPDF(int codigo, string caminho, bool visualizar)
        {
            var dados = InspecaoCSV.ObterBinarioAutorizacao(codigo);
            caminho = Path.Combine(caminho, "AutorizacaoCSV" + codigo + ".pdf");
            Adobe.Exportar(caminho, dados);
            if (visualizar) Adobe.Abrir(caminho);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so header clicks never start an export.
            if (e.RowIndex >= 0 && e.ColumnIndex == 8)
            {
                // The folder is asked for on every link click, before the number cell is checked.
                var fbd = new FolderBrowserDialog();
                fbd.Description = "Escolha a pasta para salvar o arquivo.";
                fbd.ShowNewFolderButton = true;

                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    // Only rows with a number in column 0 can be exported.
                    if (gridMestre[0, e.RowIndex].Value != null)
                    {
                        // The lambda captures e and fbd, so it reads the clicked row and the
                        // chosen folder when ExecutaMetodo runs it.
                        ExecutaMetodo("Exportando autorização prévia", () =>
                        {
                            // Column 0 holds the number as text, so the key sent to the service is
                            // the string written in CarregaMestre.
                            var numero = gridMestre[0, e.RowIndex].Value.ToString();
                            // This uses InspecaoCSVSerpro and a string number, not the InspecaoCSV
                            // integer lookup that ExportarAutorizacaoPDF uses.
                            var dados = InspecaoCSVSerpro.ObterPdfAutorizacaoPreviaCSV(numero);

                            // When no PDF comes back, nothing is saved or opened.
                            if (dados != null)
                            {
                                // For example, number 123 is saved as AutorizacaoPrevia123.pdf in
                                // the chosen folder.
                                var caminho = Path.Combine(fbd.SelectedPath, "AutorizacaoPrevia" + numero + ".pdf");

                                // The saved file is always opened afterwards; this path has no
                                // option to save without viewing.
                                Adobe.Exportar(caminho, dados);
                                Adobe.Abrir(caminho);
                            }
                        });
                    }
                }
            }
        }

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds components to it, so the check keeps
            // Dispose from dereferencing null. The base form's Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblChassi = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.grdObservacoes = new System.Windows.Forms.DataGridView();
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
            this.label11 = new System.Windows.Forms.Label();
            this.pnlFiltro.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlDetalhe.SuspendLayout();
            this.tblPrincipal.SuspendLayout();
            this.pnlDados2.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdObservacoes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFechar
            // 
            this.btnFechar.FlatAppearance.BorderSize = 0;
            this.btnFechar.Location = new System.Drawing.Point(1730, 5);
            this.btnFechar.TabIndex = 1;
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.FlatAppearance.BorderSize = 0;
            this.btnSelecionar.Location = new System.Drawing.Point(1632, 5);
            this.btnSelecionar.TabIndex = 0;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.lblChassi);
            this.pnlFiltro.Controls.Add(this.mskChassi);
            this.pnlFiltro.Size = new System.Drawing.Size(950, 55);
            this.pnlFiltro.Controls.SetChildIndex(this.mskChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(950, 50);
            this.lblTitulo.Text = "Consultar Autorizações CSV - Novo";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.label11);
            this.pnlRodape.Location = new System.Drawing.Point(0, 409);
            this.pnlRodape.Size = new System.Drawing.Size(950, 33);
            this.pnlRodape.Controls.SetChildIndex(this.btnSelecionar, 0);
            this.pnlRodape.Controls.SetChildIndex(this.btnFechar, 0);
            this.pnlRodape.Controls.SetChildIndex(this.label11, 0);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(331, 15);
            this.btnLimpar.TabIndex = 8;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(233, 15);
            this.btnPesquisar.TabIndex = 7;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(927, 283);
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Controls.Add(this.grdObservacoes);
            this.pnlDetalhe.Location = new System.Drawing.Point(0, 174);
            this.pnlDetalhe.Size = new System.Drawing.Size(927, 109);
            this.pnlDetalhe.Controls.SetChildIndex(this.lblTituloDetalhe, 0);
            this.pnlDetalhe.Controls.SetChildIndex(this.grdObservacoes, 0);
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Size = new System.Drawing.Size(927, 22);
            this.lblTituloDetalhe.Text = "Observações";
            this.lblTituloDetalhe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblPrincipal
            // 
            this.tblPrincipal.Size = new System.Drawing.Size(941, 298);
            // 
            // tabResultado
            // 
            this.tabResultado.Location = new System.Drawing.Point(4, 5);
            this.tabResultado.Size = new System.Drawing.Size(715, 198);
            // 
            // pnlDados2
            // 
            this.pnlDados2.Size = new System.Drawing.Size(950, 304);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(950, 442);
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(17, 21);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(43, 13);
            this.lblChassi.TabIndex = 2;
            this.lblChassi.Text = "Chassi:";
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(66, 16);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(143, 22);
            this.mskChassi.TabIndex = 3;
            // 
            // grdObservacoes
            // 
            this.grdObservacoes.AllowUserToAddRows = false;
            this.grdObservacoes.AllowUserToDeleteRows = false;
            this.grdObservacoes.AllowUserToOrderColumns = true;
            this.grdObservacoes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdObservacoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdObservacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdObservacoes.Location = new System.Drawing.Point(0, 22);
            this.grdObservacoes.MultiSelect = false;
            this.grdObservacoes.Name = "grdObservacoes";
            this.grdObservacoes.ReadOnly = true;
            this.grdObservacoes.Size = new System.Drawing.Size(927, 87);
            this.grdObservacoes.TabIndex = 1;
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
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(6, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(420, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "A consulta está sujeita a cobrança conforme definições do Serpro e do Denatran";
            // 
            // FormRelatorioAutorizacaoNovo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(990, 557);
            this.Name = "FormRelatorioAutorizacaoNovo";
            this.Text = "Consultar Autorizações CSV - Novo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlDetalhe.ResumeLayout(false);
            this.tblPrincipal.ResumeLayout(false);
            this.pnlDados2.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdObservacoes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
