namespace ZenvaTro.OIC.Controles.Formularios
{
    partial class FormConsulta
    {
        protected System.Windows.Forms.Label lblTitulo;
        protected System.Windows.Forms.Panel pnlFiltro;
        protected System.Windows.Forms.Button btnPesquisar;
        protected System.Windows.Forms.Button btnLimpar;
        protected System.Windows.Forms.Panel pnlDados2;
        protected System.Windows.Forms.TableLayoutPanel tblPrincipal;
        protected System.Windows.Forms.Panel pnlDados;
        protected System.Windows.Forms.TabControl tabResultado;
        private System.Windows.Forms.TabPage tbpResultado;
        protected System.Windows.Forms.DataGridView gridMestre;
        protected System.Windows.Forms.Panel pnlDetalhe;
        protected System.Windows.Forms.Label lblTituloDetalhe;
        protected System.Windows.Forms.Panel pnlRodape;
        protected System.Windows.Forms.Button btnMarcar;
        protected System.Windows.Forms.Button btnExportar;
        protected System.Windows.Forms.Button btnExportarExcel;
        protected System.Windows.Forms.ToolStrip toolStrip1;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnlFiltro = new System.Windows.Forms.Panel();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnLimpar = new System.Windows.Forms.Button();
            this.pnlDados2 = new System.Windows.Forms.Panel();
            this.tblPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.pnlDados = new System.Windows.Forms.Panel();
            this.tabResultado = new System.Windows.Forms.TabControl();
            this.tbpResultado = new System.Windows.Forms.TabPage();
            this.gridMestre = new System.Windows.Forms.DataGridView();
            this.pnlDetalhe = new System.Windows.Forms.Panel();
            this.lblTituloDetalhe = new System.Windows.Forms.Label();
            this.pnlRodape = new System.Windows.Forms.Panel();
            this.btnMarcar = new System.Windows.Forms.Button();
            this.btnExportar = new System.Windows.Forms.Button();
            this.btnExportarExcel = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.pnlConteudo.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlDados2.SuspendLayout();
            this.tblPrincipal.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.tabResultado.SuspendLayout();
            this.tbpResultado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMestre)).BeginInit();
            this.pnlDetalhe.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Controls.Add(this.pnlDados2);
            this.pnlConteudo.Controls.Add(this.pnlRodape);
            this.pnlConteudo.Controls.Add(this.pnlFiltro);
            this.pnlConteudo.Controls.Add(this.lblTitulo);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(600, 50);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.btnPesquisar);
            this.pnlFiltro.Controls.Add(this.btnLimpar);
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltro.Location = new System.Drawing.Point(0, 50);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(600, 60);
            this.pnlFiltro.TabIndex = 1;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackColor = System.Drawing.Color.DimGray;
            this.btnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisar.ForeColor = System.Drawing.Color.White;
            this.btnPesquisar.Location = new System.Drawing.Point(404, 30);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(95, 25);
            this.btnPesquisar.TabIndex = 0;
            this.btnPesquisar.Text = "&Pesquisar";
            this.btnPesquisar.UseVisualStyleBackColor = false;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.BackColor = System.Drawing.Color.DimGray;
            this.btnLimpar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpar.ForeColor = System.Drawing.Color.White;
            this.btnLimpar.Location = new System.Drawing.Point(502, 30);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(95, 25);
            this.btnLimpar.TabIndex = 1;
            this.btnLimpar.Text = "&Limpar";
            this.btnLimpar.UseVisualStyleBackColor = false;
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // pnlDados2
            // 
            this.pnlDados2.Controls.Add(this.tblPrincipal);
            this.pnlDados2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDados2.Location = new System.Drawing.Point(0, 110);
            this.pnlDados2.Name = "pnlDados2";
            this.pnlDados2.Size = new System.Drawing.Size(600, 222);
            this.pnlDados2.TabIndex = 2;
            // 
            // tblPrincipal
            // 
            this.tblPrincipal.ColumnCount = 1;
            this.tblPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPrincipal.Controls.Add(this.pnlDados, 0, 0);
            this.tblPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tblPrincipal.Name = "tblPrincipal";
            this.tblPrincipal.RowCount = 1;
            this.tblPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPrincipal.Size = new System.Drawing.Size(600, 222);
            this.tblPrincipal.TabIndex = 0;
            // 
            // pnlDados
            // 
            this.pnlDados.Controls.Add(this.tabResultado);
            this.pnlDados.Controls.Add(this.pnlDetalhe);
            this.pnlDados.Controls.Add(this.toolStrip1);
            this.pnlDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDados.Location = new System.Drawing.Point(3, 3);
            this.pnlDados.Name = "pnlDados";
            this.pnlDados.Size = new System.Drawing.Size(594, 216);
            this.pnlDados.TabIndex = 0;
            // 
            // tabResultado
            // 
            this.tabResultado.Controls.Add(this.tbpResultado);
            this.tabResultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabResultado.Location = new System.Drawing.Point(0, 0);
            this.tabResultado.Name = "tabResultado";
            this.tabResultado.SelectedIndex = 0;
            this.tabResultado.Size = new System.Drawing.Size(594, 124);
            this.tabResultado.TabIndex = 0;
            // 
            // tbpResultado
            // 
            this.tbpResultado.Controls.Add(this.gridMestre);
            this.tbpResultado.Location = new System.Drawing.Point(4, 22);
            this.tbpResultado.Name = "tbpResultado";
            this.tbpResultado.Size = new System.Drawing.Size(586, 98);
            this.tbpResultado.TabIndex = 0;
            this.tbpResultado.Text = "Resultado";
            this.tbpResultado.UseVisualStyleBackColor = true;
            // 
            // gridMestre
            // 
            this.gridMestre.AllowUserToAddRows = false;
            this.gridMestre.AllowUserToDeleteRows = false;
            this.gridMestre.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMestre.BackgroundColor = System.Drawing.Color.White;
            this.gridMestre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMestre.Location = new System.Drawing.Point(0, 0);
            this.gridMestre.Name = "gridMestre";
            this.gridMestre.ReadOnly = true;
            this.gridMestre.Size = new System.Drawing.Size(586, 98);
            this.gridMestre.TabIndex = 0;
            this.gridMestre.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMestre_CellDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(594, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Visible = false;
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Controls.Add(this.lblTituloDetalhe);
            this.pnlDetalhe.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetalhe.Location = new System.Drawing.Point(0, 124);
            this.pnlDetalhe.Name = "pnlDetalhe";
            this.pnlDetalhe.Size = new System.Drawing.Size(594, 92);
            this.pnlDetalhe.TabIndex = 1;
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.BackColor = System.Drawing.Color.DimGray;
            this.lblTituloDetalhe.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTituloDetalhe.ForeColor = System.Drawing.Color.White;
            this.lblTituloDetalhe.Location = new System.Drawing.Point(0, 0);
            this.lblTituloDetalhe.Name = "lblTituloDetalhe";
            this.lblTituloDetalhe.Size = new System.Drawing.Size(594, 22);
            this.lblTituloDetalhe.TabIndex = 0;
            this.lblTituloDetalhe.Text = "Detalhe";
            this.lblTituloDetalhe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnMarcar);
            this.pnlRodape.Controls.Add(this.btnExportar);
            this.pnlRodape.Controls.Add(this.btnExportarExcel);
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRodape.Location = new System.Drawing.Point(0, 332);
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new System.Drawing.Size(600, 33);
            this.pnlRodape.TabIndex = 3;
            // 
            // btnMarcar
            // 
            this.btnMarcar.BackColor = System.Drawing.Color.DimGray;
            this.btnMarcar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMarcar.ForeColor = System.Drawing.Color.White;
            this.btnMarcar.Location = new System.Drawing.Point(3, 4);
            this.btnMarcar.Name = "btnMarcar";
            this.btnMarcar.Size = new System.Drawing.Size(95, 25);
            this.btnMarcar.TabIndex = 0;
            this.btnMarcar.Text = "&Marcar";
            this.btnMarcar.UseVisualStyleBackColor = false;
            this.btnMarcar.Click += new System.EventHandler(this.btnMarcar_Click);
            // 
            // btnExportar
            // 
            this.btnExportar.BackColor = System.Drawing.Color.DimGray;
            this.btnExportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportar.ForeColor = System.Drawing.Color.White;
            this.btnExportar.Location = new System.Drawing.Point(101, 4);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(95, 25);
            this.btnExportar.TabIndex = 1;
            this.btnExportar.Text = "&Exportar";
            this.btnExportar.UseVisualStyleBackColor = false;
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // btnExportarExcel
            // 
            this.btnExportarExcel.BackColor = System.Drawing.Color.DimGray;
            this.btnExportarExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportarExcel.ForeColor = System.Drawing.Color.White;
            this.btnExportarExcel.Location = new System.Drawing.Point(199, 4);
            this.btnExportarExcel.Name = "btnExportarExcel";
            this.btnExportarExcel.Size = new System.Drawing.Size(95, 25);
            this.btnExportarExcel.TabIndex = 2;
            this.btnExportarExcel.Text = "Exportar E&xcel";
            this.btnExportarExcel.UseVisualStyleBackColor = false;
            this.btnExportarExcel.Click += new System.EventHandler(this.btnExportarExcel_Click);
            // 
            // FormConsulta
            // 
            this.Name = "FormConsulta";
            this.pnlConteudo.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlDados2.ResumeLayout(false);
            this.tblPrincipal.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.tabResultado.ResumeLayout(false);
            this.tbpResultado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMestre)).EndInit();
            this.pnlDetalhe.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
