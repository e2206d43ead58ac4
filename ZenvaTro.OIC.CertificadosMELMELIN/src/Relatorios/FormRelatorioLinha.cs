/*
 * Shows line inspection reports in the master grid of the FormConsulta base, with two link columns
 * in each row that open an edit dialog or a print dialog for that report. CarregaMestre fetches
 * the list through RelatorioLinha.Listar, rebuilds the columns by hand and fills every cell row by
 * row. Grid clicks go through dataGridView1_CellClick, which reads the report number from the
 * first column and passes it to Editar or Imprimir. Both reload the report by number through
 * Obter, and Editar reloads the grid only when the edit dialog returns OK.
 */
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using System;
using System.Collections.Generic;
using System.Linq;
using ZenvaTro.OIC.Negocio;
using System.ComponentModel;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Dialogos;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
	public class FormRelatorioLinha : FormConsulta
	{
		/// <summary>
		/// Holds the list from the latest load; it is bound as the grid's data source and read by
		/// index while the cells are filled.
		/// </summary>
		private System.Collections.Generic.List<ZenvaTro.OIC.Negocio.RelatorioLinha> _inspecoes;
		/// <summary>
		/// Kept as a field so the click handler can match the clicked column index against it.
		/// </summary>
		private DataGridViewLinkColumn _cmnEditar;
		private DataGridViewLinkColumn _cmnImprimir;
		private System.ComponentModel.IContainer components = null;

		public FormRelatorioLinha()
		{
		    this.InitializeComponent();
            this.btnMarcar.Visible = false;
            this.btnExportarExcel.Visible = false;
            this.btnExportar.Visible = false;
            this.FecharSelecionar = false;

		    // Every cell click, in any column, is routed to the handler that dispatches edit and
		    // print.
		    this.gridMestre.CellClick += dataGridView1_CellClick;
		}

		protected override void CarregaMestre()
		{
		    _inspecoes = RelatorioLinha.Listar();

		    this.gridMestre.Columns.Clear();

		    this.gridMestre.DataSource = _inspecoes;

			// Binding while AutoGenerateColumns is still true can add one generated column per
			// property, so this second clear removes them; turning generation off stops the later
			// rebinding from adding them back.
			this.gridMestre.Columns.Clear();
			this.gridMestre.AutoGenerateColumns = false;

		    var txtCodigo = new DataGridViewTextBoxColumn()
		    {
		        HeaderText = "Número",
		        ReadOnly = true
		    };

		    var txtOrdemServico = new DataGridViewTextBoxColumn()
		    {
		        HeaderText = "Ordem Serviço",
		        ReadOnly = true
		    };

		    var txtDataInspecao = new DataGridViewTextBoxColumn()
		    {
                HeaderText = "Data Inspeção",
		        ReadOnly = true
		    };

		    var txtPlaca = new DataGridViewTextBoxColumn()
		    {
		        HeaderText = "Placa",
		        ReadOnly = true
		    };

		    var txtChassi = new DataGridViewTextBoxColumn()
		    {
		        HeaderText = "Chassi",
		        ReadOnly = true
		    };

		    var txtAprovado = new DataGridViewTextBoxColumn()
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

		    // Insertion order fixes the positions; the click handler reads the number from column
		    // 0, so txtCodigo must stay first.
		    gridMestre.Columns.Insert(0, txtCodigo);
		    gridMestre.Columns.Insert(1, txtOrdemServico);
		    gridMestre.Columns.Insert(2, txtDataInspecao);
		    gridMestre.Columns.Insert(3, txtPlaca);
		    gridMestre.Columns.Insert(4, txtChassi);
		    gridMestre.Columns.Insert(5, txtAprovado);
		    gridMestre.Columns.Insert(6, _cmnEditar);
		    gridMestre.Columns.Insert(7, _cmnImprimir);

		    if (_inspecoes != null)
		    {
		        // Binding gives the grid one row per report, but the columns have no data
		        // property, so each cell is set by hand below; with three reports, rows 0 to 2 are
		        // filled.
		        gridMestre.DataSource = _inspecoes;

		        for (var i = 0; i < _inspecoes.Count; i++)
		        {
		            RelatorioLinha inspecao = _inspecoes.ElementAt(i);

		            gridMestre[txtCodigo.Index, i].Value = inspecao.Codigo;
		            gridMestre[txtOrdemServico.Index, i].Value = inspecao.OrdemServico;
		            gridMestre[txtDataInspecao.Index, i].Value = inspecao.DataInspecao;
		            gridMestre[txtPlaca.Index, i].Value = inspecao.Placa;
		            gridMestre[txtChassi.Index, i].Value = inspecao.Chassi;
                    gridMestre[_cmnEditar.Index, i].Value = "Editar";
                    gridMestre[_cmnImprimir.Index, i].Value = "Imprimir";
		            // A true Resultado shows "Aprovado", and false shows "Reprovado".
		            gridMestre[txtAprovado.Index, i].Value = inspecao.Resultado ? "Aprovado" : "Reprovado";
		        }

				gridMestre.AutoSize = true;
			}
		}

		protected override void LimpaFormulario()
		{

		}

		private RelatorioLinha Obter(int numero)
		{
			return RelatorioLinha.Obter(numero);
		}

		private void Editar(int numero)
		{
			RelatorioLinha cadastro = Obter(numero);

			FormCadastrarInspecaoLinha mediosTranspAfericaoInmetro = new FormCadastrarInspecaoLinha(cadastro);
			mediosTranspAfericaoInmetro.ShowDialog();

			// Cancelling the dialog leaves the grid as it was.
			if (mediosTranspAfericaoInmetro.DialogResult == DialogResult.OK)
			{
				CarregaMestre();
			}
		}

        private void Imprimir(int numero)
        {
            RelatorioLinha cadastro = Obter(numero);

            FormImprimirRelatorioLinha formImprimirRelatorioLinha = new FormImprimirRelatorioLinha(cadastro);
            formImprimirRelatorioLinha.ShowDialog();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has index -1 and is ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                int numero;
                // A cell value such as "42" gives 42; a valid number in a column other than the
                // two links does nothing.
                if (int.TryParse(gridMestre[0, e.RowIndex].Value.ToString(), out numero))
                {
                    if (e.ColumnIndex == _cmnImprimir.Index)
                    {
                        Imprimir(numero);
                    }
                    else if (e.ColumnIndex == _cmnEditar.Index)
                    {
                        Editar(numero);
                    }
                }
                else
                {
                    // The alert appears for a click on any column when the first cell does not
                    // parse as a number.
                    Dialogo.MostraAlerta("Não foi possível identificar o número do relatório!");
                }
            }
        }

        /// <summary>
        /// Libera os recursos usados pelo formulário.
        /// </summary>
        /// <param name="disposing">true se for descarregar recursos gerenciados, pois foi elespróprios que ocuparam.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, never from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlDetalhe.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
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
            this.pnlFiltro.Size = new System.Drawing.Size(888, 55);
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Size = new System.Drawing.Size(865, 22);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(888, 50);
            this.lblTitulo.Text = "Consultar Relatórios de Inspeção de Linha";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlRodape.Location = new System.Drawing.Point(0, 396);
            this.pnlRodape.Size = new System.Drawing.Size(888, 33);
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(888, 324);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.TabIndex = 22;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.TabIndex = 21;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(888, 429);
            // 
            // FormRelatorioLinha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 544);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FormRelatorioLinha";
            this.Text = "Consultar Relatórios de Inspeção de Linha";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlDetalhe.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
