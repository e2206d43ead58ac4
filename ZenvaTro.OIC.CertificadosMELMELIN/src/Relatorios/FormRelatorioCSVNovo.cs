/*
 * Runs a search for inspection certificates and shows the results in a grid with action links.
 * CarregaMestre checks the date range, builds the filters, calls InspecaoCSVSerpro.BuscarNovo,
 * keeps the list in _inspecoes and then builds the grid columns and fills each cell by hand.
 * gridMestre_CellClick reads that grid and _inspecoes to edit, export or print the clicked row. A
 * search must therefore run before any link works, and each click depends on the column order that
 * CarregaMestre sets up.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis;
using UGC.Comum.Negocio.Dominio;
using Dominio = UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Relatorios
{
    public partial class FormRelatorioCSVNovo : FormConsulta
    {
        public FormRelatorioCSVNovo()
        {
            this.InitializeComponent();

            btnExportar.Visible = false;
            btnMarcar.Visible = false;
            pnlDetalhe.Visible = false;

            this.FecharSelecionar = false;

            // The click handler tells the actions apart by the indexes of the link columns created
            // in CarregaMestre.
            gridMestre.CellClick += new DataGridViewCellEventHandler(gridMestre_CellClick);
            this.gridMestre.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        protected override void LimpaFormulario()
        {
            mskPlaca.Clear();
            mskChassi.Clear();
            txtCSV.Clear();
            chkDataInspecao.Checked = false;
            // Resets the range to the whole of today: if today is D, De becomes D 00:00:00 and the
            // next line sets Até to D+1 minus one second, which is D 23:59:59.
            dtpDesde.Value = DateTime.Now.Date;
            dtpAte.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }

        protected override void CarregaMestre()
        {
            // Only the date parts are compared, so a range within one day passes whatever the
            // times are. On failure the error is shown on dtpAte and the grid keeps its previous
            // content.
            if (chkDataInspecao.Checked && dtpDesde.Value.Date > dtpAte.Value.Date)
            {
                errorProvider1.SetError(dtpAte, "Data final não pode ser menor que a data inicial.");
                return;
            }

            // These stay null or DateTime.MinValue when a field fails validation or the date box
            // is unchecked, and BuscarNovo receives them as they are. An invalid plate or chassis
            // is dropped from the filter without any message.
            string placa = null;
            string chassi = null;
            var dataInicial = DateTime.MinValue;
            var dataFinal = DateTime.MinValue;

            if (NumeroPlaca.Validar(mskPlaca.Text))
            {
                placa = mskPlaca.Text;
            }

            if (Dominio.NumeroChassi.Validar(mskChassi.Text))
            {
                chassi = mskChassi.Text;
            }

            if (chkDataInspecao.Checked)
            {
                dataInicial = dtpDesde.Value;
                dataFinal = dtpAte.Value;
            }

            // The null-or-text plate and chassis are converted to the domain types with explicit
            // casts before the call.
            _inspecoes = InspecaoCSVSerpro.BuscarNovo(dataInicial, dataFinal, txtCSV.Text, 0, (NumeroPlaca)placa, (Dominio.NumeroChassi)chassi);

            // Binding the list gives the grid one row per item of _inspecoes. The columns are then
            // cleared again so that only the hand-made columns below remain, and the fill loop
            // relies on that row count.
            gridMestre.Columns.Clear();
            gridMestre.DataSource = _inspecoes;

            gridMestre.Columns.Clear();
            gridMestre.AutoGenerateColumns = false;

            var cmnCodigo = new DataGridViewTextBoxColumn { HeaderText = "Número", ReadOnly = true };
            var cmnData = new DataGridViewTextBoxColumn { HeaderText = "Data Inspeção", ReadOnly = true };
            var cmnDataEmissao = new DataGridViewTextBoxColumn { HeaderText = "Data Emissão", ReadOnly = true };
            var cmnSituacao = new DataGridViewTextBoxColumn { HeaderText = "Situação", ReadOnly = true };
            var cmnConforme = new DataGridViewTextBoxColumn { HeaderText = "Conforme", ReadOnly = true };
            var cmnProprietario = new DataGridViewTextBoxColumn { HeaderText = "Proprietário", ReadOnly = true };
            var cmnResponsavelTecnico = new DataGridViewTextBoxColumn { HeaderText = "RT", ReadOnly = true };
            var cmnCnpj = new DataGridViewTextBoxColumn { HeaderText = "CNPJ", ReadOnly = true };
            var cmnCpf = new DataGridViewTextBoxColumn { HeaderText = "CPF", ReadOnly = true };
            var cmnPlaca = new DataGridViewTextBoxColumn { HeaderText = "Placa", ReadOnly = true };
            var cmnChassi = new DataGridViewTextBoxColumn { HeaderText = "Chassi", ReadOnly = true };
            var cmnTipoCSV = new DataGridViewTextBoxColumn { HeaderText = "Tipo CSV", ReadOnly = true };
            
            _cmnEditar = new DataGridViewLinkColumn { HeaderText = "Editar", ReadOnly = true };
            _cmnImprimir = new DataGridViewLinkColumn { HeaderText = "Imprimir", ReadOnly = true };
            _cmnImprimirCITV = new DataGridViewLinkColumn { HeaderText = "Imprimir CITV", ReadOnly = true };
            _cmnImprimirANTT = new DataGridViewLinkColumn { HeaderText = "Imprimir LIT ANTT", ReadOnly = true };

            // The click handler reads column 0 (Número) and column 3 (Situação) by position, so
            // changing this insertion order would feed it the wrong values.
            gridMestre.Columns.Insert(0, cmnCodigo);
            gridMestre.Columns.Insert(1, cmnData);
            gridMestre.Columns.Insert(2, cmnDataEmissao);
            gridMestre.Columns.Insert(3, cmnSituacao);
            gridMestre.Columns.Insert(4, cmnConforme);
            gridMestre.Columns.Insert(5, cmnTipoCSV);
            gridMestre.Columns.Insert(6, cmnResponsavelTecnico);
            gridMestre.Columns.Insert(7, cmnProprietario);
            gridMestre.Columns.Insert(8, cmnCnpj);
            gridMestre.Columns.Insert(9, cmnCpf);
            gridMestre.Columns.Insert(10, cmnPlaca);
            gridMestre.Columns.Insert(11, cmnChassi);
            gridMestre.Columns.Insert(12, _cmnEditar);
            gridMestre.Columns.Insert(13, _cmnImprimir);
            gridMestre.Columns.Insert(14, _cmnImprimirCITV);
            gridMestre.Columns.Insert(15, _cmnImprimirANTT);

            for (int i = 0; i < _inspecoes.Count; i++)
            {
                var csv = _inspecoes.ElementAt(i);

                gridMestre[0, i].Value = false;
                gridMestre[cmnCodigo.Index, i].Value = csv.NumeroCSV;
                gridMestre[cmnData.Index, i].Value = csv.DataInspecao;
                gridMestre[cmnDataEmissao.Index, i].Value = csv.DataEmissao;
                gridMestre[cmnSituacao.Index, i].Value = csv.SituacaoCertificado.Descricao;
                gridMestre[cmnConforme.Index, i].Value = csv.Conforme ? "Sim" : "Não";
                gridMestre[cmnProprietario.Index, i].Value = csv.Proprietario;

                // When there is no technician, plate or chassis, the matching cell stays empty
                // instead of failing.
                if (csv.ResponsavelTecnico != null)
                    gridMestre[cmnResponsavelTecnico.Index, i].Value = csv.ResponsavelTecnico.Nome;

                if (csv.VeiculoAtual.Placa != null)
                    gridMestre[cmnPlaca.Index, i].Value = csv.VeiculoAtual.Placa.Valor;

                gridMestre[cmnCnpj.Index, i].Value = csv.CNPJ;
                gridMestre[cmnCpf.Index, i].Value = csv.CPF;

                if (csv.VeiculoAtual.Chassi != null)
                    gridMestre[cmnChassi.Index, i].Value = csv.VeiculoAtual.Chassi.Valor;

                // The Editar link is written only when the situation code is "1". Otherwise the
                // cell stays null, and the click handler ignores clicks on null cells.
                if (csv.SituacaoCertificado.Sigla == "1")
                    gridMestre[_cmnEditar.Index, i].Value = "Editar";

                gridMestre[_cmnImprimir.Index, i].Value = "Imprimir";

                // A type code of zero or less leaves the Tipo CSV cell and both specific print
                // links empty. A positive code is cast to TipoCSVSerpro, and only CITV or ANTT
                // adds its extra link.
                if (csv.CodTipoCSV > 0)
                {
                    var tipoCSV = (TipoCSVSerpro) csv.CodTipoCSV;
                    gridMestre[cmnTipoCSV.Index, i].Value = tipoCSV.ObterDescricao();

                    if (tipoCSV == TipoCSVSerpro.CITV)
                        gridMestre[_cmnImprimirCITV.Index, i].Value = "Imprimir CITV";

                    if (tipoCSV == TipoCSVSerpro.ANTT)
                        gridMestre[_cmnImprimirANTT.Index, i].Value = "Imprimir LIT ANTT";
                }

            }

            gridMestre.AutoSize = true;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregaMestre();
        }

        private void gridMestre_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with index -1 and are skipped.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Cells with no value, such as a missing link, do nothing. Text cells with a value
                // pass this test but match none of the link columns below.
                if (gridMestre[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    var codigo = (gridMestre[0, e.RowIndex].Value).ToString();
                    var situacao = (gridMestre[3, e.RowIndex].Value).ToString();

                    if (e.ColumnIndex == _cmnEditar.Index)
                    {
                        // Even when the link is shown, a situation text containing "Emitido - "
                        // blocks editing with an alert.
                        if (!situacao.Contains("Emitido - "))
                        {
                            var formCad = new Rotinas.FormCadastrarCSVNovo(codigo);
                            formCad.ShowDialog();
                        }
                        else
                        {
                            Dialogo.MostraAlerta("Não é possivel editar um CSV emitido!");
                        }
                    }
                    else if (e.ColumnIndex == _cmnImprimir.Index)
                    {
                        // The certificate bytes are fetched before the folder is chosen. If the
                        // user cancels and an empty path comes back, the bytes are discarded and
                        // nothing is written.
                        var csv = InspecaoCSVSerpro.ObterBinarioFinal(codigo, false);
                        var caminho = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar o arquivo.");

                        if (!string.IsNullOrEmpty(caminho))
                        {
                            ExportarCSVPDF(codigo, caminho, csv);
                        }
                    }
                    else if (e.ColumnIndex == _cmnImprimirCITV.Index)
                    {
                        // First throws if no loaded item has this number. The number comes from a
                        // row that was filled from _inspecoes, so a match is expected while the
                        // list and the grid stay in step.
                        var csvSerpro = _inspecoes.First(x => x.NumeroCSV == codigo);
                        var csv = InspecaoCSVSerpro.ObterCSV(csvSerpro.NumeroCSV);

                        // The full record is fetched again by number. A null record or one that is
                        // not CITV stops here with an alert.
                        if (csv == null || !csv.ECITV)
                        {
                            Dialogo.MostraAlerta("CSV não é do tipo CITV Conforme!");
                            return;
                        }

                        var formCITV = new Impressoes.FormImprimirCITV(csv);
                        formCITV.ShowDialog();
                    }
                    else if (e.ColumnIndex == _cmnImprimirANTT.Index)
                    {
                        var csvSerpro = _inspecoes.First(x => x.NumeroCSV == codigo);
                        var csv = InspecaoCSVSerpro.ObterCSV(csvSerpro.NumeroCSV);

                        if (csv == null || !csv.EANTT)
                        {
                            Dialogo.MostraAlerta("CSV não é do tipo ANTT!");
                            return;
                        }

                        // Photo binaries are loaded into the record before it is handed to the
                        // print form.
                        csv.ObterFotosBinarios();

                        var form = new Impressoes.FormImprimirANTT(csv);
                        form.ShowDialog();
                    }
                }
            }
        }

        private static void ExportarCSVPDF(string codigo, string caminho, byte[] pdf)
        {
            // Example: codigo "123" and folder C:\Certs give C:\Certs\CSV123.pdf. That path is
            // passed to Adobe.Exportar with the bytes and then to Adobe.Abrir.
            caminho = System.IO.Path.Combine(caminho, "CSV" + codigo + ".pdf");
            Adobe.Exportar(caminho, pdf);

            Adobe.Abrir(caminho);
        }

        private void FormRelatorioCSVNovo_Load(object sender, EventArgs e)
        {
            // Runs on Load, after InitializeComponent has created the masked boxes in the filter
            // panel.
            PosicionarCampoMascara(this);
        }

        private void chkDataInspecao_CheckedChanged(object sender, EventArgs e)
        {
            // Both pickers follow the checkbox. The designer starts them disabled, and
            // CarregaMestre ignores their values unless the box is checked.
            dtpDesde.Enabled = dtpAte.Enabled = ((CheckBox)sender).Checked;
        }
    }
}
