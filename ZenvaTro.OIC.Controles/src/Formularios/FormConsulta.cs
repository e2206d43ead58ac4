using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;

namespace ZenvaTro.OIC.Controles.Formularios
{
    /// <summary>
    /// Base das telas de consulta: filtro com Pesquisar e Limpar, grade mestre, painel de detalhe e,
    /// no rodapé, Marcar, Exportar e Exportar Excel. Com FecharSelecionar, o duplo clique numa linha
    /// escolhe o registro e fecha a tela.
    /// </summary>
    public partial class FormConsulta : FormPadrao
    {
        public FormConsulta()
        {
            InitializeComponent();

            lblTitulo.BackColor = Tema.Instancia.CorCabecalho;
            btnPesquisar.BackgroundImage = btnLimpar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnMarcar.BackgroundImage = btnExportar.BackgroundImage = btnExportarExcel.BackgroundImage = Tema.Instancia.FundoBotaoLogin;

            // Encaixada em Fill, a grade não muda de tamanho com AutoSize; no Mono a grade com AutoSize
            // se redimensiona a cada pintura sem parar e a tela deixa de responder, então a base o desliga
            // no primeiro redimensionamento.
            gridMestre.SizeChanged += (s, e) => gridMestre.AutoSize = false;
        }

        #region Propriedades

        /// <summary>
        /// Tela aberta para escolher um registro: o duplo clique numa linha chama SelecionaRegistro e
        /// fecha a tela com DialogResult.OK.
        /// </summary>
        protected bool FecharSelecionar { get; set; }

        #endregion

        #region Métodos da tela

        /// <summary>Chama AdicionaErro para cada filtro inválido; devolve !TemErroFormulario.</summary>
        protected virtual bool ValidaFormulario()
        {
            return !TemErroFormulario;
        }

        /// <summary>Preenche gridMestre conforme o filtro.</summary>
        protected virtual void CarregaMestre()
        {
        }

        /// <summary>Limpa os campos do filtro.</summary>
        protected virtual void LimpaFormulario()
        {
        }

        /// <summary>Guarda o registro atual de gridMestre como o escolhido.</summary>
        protected virtual void SelecionaRegistro()
        {
        }

        /// <summary>Ação do botão Exportar.</summary>
        protected virtual void Exportar()
        {
        }

        #endregion

        #region Auxiliares

        /// <summary>
        /// Exporta cada item para a pasta escolhida pelo usuário (exportar recebe o item e a pasta) e
        /// informa quantos foram exportados; sem itens, só avisa.
        /// </summary>
        protected void Exportar<T>(List<T> itens, string descricao, Action<T, string> exportar, string acao)
        {
            if (itens.Count == 0)
            {
                Dialogo.MostraAlerta("Nenhum " + descricao.ToLower() + " selecionado!");
                return;
            }

            var pasta = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar os arquivos.");
            if (string.IsNullOrEmpty(pasta))
                return;

            foreach (var item in itens)
                ExecutaMetodo("Exportando " + descricao.ToLower(), () => exportar(item, pasta));

            Dialogo.MostraInformacao(itens.Count + " " + descricao + "(s) " + acao + "(s) com sucesso.");
        }

        #endregion

        #region Eventos

        /// <summary>ValidaFormulario; com erro, avisa e para. Sem erro, CarregaMestre.</summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            LimpaErros();
            if (!ValidaFormulario())
            {
                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
                return;
            }

            ExecutaMetodo("Pesquisando...", CarregaMestre);
        }

        /// <summary>Limpa o filtro e o resultado da pesquisa.</summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            LimpaErros();
            LimpaFormulario();
            gridMestre.DataSource = null;
            gridMestre.Rows.Clear();
            gridMestre.Columns.Clear();
        }

        /// <summary>Marca todas as caixas de seleção da grade; se já estiverem todas marcadas, desmarca.</summary>
        private void btnMarcar_Click(object sender, EventArgs e)
        {
            var colunas = gridMestre.Columns.OfType<DataGridViewCheckBoxColumn>().ToList();
            var linhas = gridMestre.Rows.Cast<DataGridViewRow>().ToList();
            bool marcar = linhas.Any(l => colunas.Any(c => !true.Equals(l.Cells[c.Index].Value)));

            foreach (var linha in linhas)
                foreach (var coluna in colunas)
                    linha.Cells[coluna.Index].Value = marcar;
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            Exportar();
        }

        /// <summary>Grava as colunas de dados da grade numa planilha (CSV separado por ponto e vírgula).</summary>
        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            if (gridMestre.Rows.Count == 0)
            {
                Dialogo.MostraAlerta("Nenhum registro para exportar!");
                return;
            }

            using (var dialogo = new SaveFileDialog { Filter = "Planilha (*.csv)|*.csv", FileName = "Consulta.csv" })
            {
                if (dialogo.ShowDialog(this) != DialogResult.OK)
                    return;

                var colunas = gridMestre.Columns.Cast<DataGridViewColumn>()
                    .Where(c => c.Visible && !(c is DataGridViewLinkColumn) && !(c is DataGridViewCheckBoxColumn))
                    .OrderBy(c => c.DisplayIndex).ToList();
                Func<object, string> campo = v => "\"" + Convert.ToString(v).Replace("\"", "\"\"") + "\"";

                var texto = new List<string> { string.Join(";", colunas.Select(c => campo(c.HeaderText))) };
                foreach (DataGridViewRow linha in gridMestre.Rows)
                    texto.Add(string.Join(";", colunas.Select(c => campo(linha.Cells[c.Index].FormattedValue))));

                File.WriteAllLines(dialogo.FileName, texto, Encoding.UTF8);
            }

            Dialogo.MostraInformacao("Planilha exportada com sucesso.");
        }

        private void gridMestre_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && FecharSelecionar)
            {
                SelecionaRegistro();
                DialogResult = DialogResult.OK;
            }
        }

        #endregion
    }
}
