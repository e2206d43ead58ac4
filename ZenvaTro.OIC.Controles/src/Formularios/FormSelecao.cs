using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;

namespace ZenvaTro.OIC.Controles.Formularios
{
    /// <summary>
    /// Base das telas de pesquisa com seleção: filtro com Pesquisar e Limpar, grade mestre, painel
    /// de detalhe do registro clicado e, no rodapé, Selecionar e Fechar.
    /// </summary>
    public partial class FormSelecao : FormPadrao
    {
        public FormSelecao()
        {
            InitializeComponent();

            lblTitulo.BackColor = Tema.Instancia.CorCabecalho;
            btnPesquisar.BackgroundImage = btnLimpar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            btnSelecionar.BackgroundImage = btnFechar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
            FecharSelecionar = true;
        }

        #region Propriedades

        /// <summary>O Selecionar fecha a tela com DialogResult.OK depois de SelecionaRegistro.</summary>
        protected bool FecharSelecionar { get; set; }

        #endregion

        #region Métodos da tela

        /// <summary>Mensagem mostrada enquanto CarregaMestre busca os dados.</summary>
        protected virtual string MensagemCarregamentoDados()
        {
            return "Carregando dados...";
        }

        /// <summary>Chama AdicionaErro para cada filtro inválido; devolve !TemErroFormulario.</summary>
        protected virtual bool ValidaFormulario()
        {
            return !TemErroFormulario;
        }

        /// <summary>Preenche gridMestre conforme o filtro.</summary>
        protected virtual void CarregaMestre()
        {
        }

        /// <summary>Preenche o detalhe do registro atual de gridMestre.</summary>
        protected virtual void CarregaDetalhe()
        {
        }

        /// <summary>Limpa os campos do filtro.</summary>
        protected virtual void LimpaFormulario()
        {
        }

        /// <summary>Limpa o detalhe.</summary>
        protected virtual void LimpaDetalhe()
        {
        }

        /// <summary>Guarda o registro atual de gridMestre como o escolhido.</summary>
        protected virtual void SelecionaRegistro()
        {
        }

        #endregion

        #region Auxiliares

        /// <summary>
        /// A pesquisa: ValidaFormulario; com erro, avisa e para. Sem erro: LimpaDetalhe,
        /// CarregaMestre (com a MensagemCarregamentoDados) e CarregaDetalhe.
        /// </summary>
        protected void CarregaGrid()
        {
            LimpaErros();
            if (!ValidaFormulario())
            {
                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
                return;
            }

            LimpaDetalhe();
            ExecutaMetodo(MensagemCarregamentoDados(), CarregaMestre);
            CarregaDetalhe();
        }

        /// <summary>Troca o título da coluna, se a grade a tiver.</summary>
        protected void AlteraTituloColunaGridView(DataGridView grade, string coluna, string titulo)
        {
            if (grade.Columns.Contains(coluna))
                grade.Columns[coluna].HeaderText = titulo;
        }

        #endregion

        #region Eventos

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregaGrid();
        }

        /// <summary>Limpa o filtro, o resultado da pesquisa e o detalhe.</summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            LimpaErros();
            LimpaFormulario();
            gridMestre.DataSource = null;
            gridMestre.Rows.Clear();
            gridMestre.Columns.Clear();
            LimpaDetalhe();
        }

        private void gridMestre_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                CarregaDetalhe();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            SelecionaRegistro();
            if (FecharSelecionar)
                DialogResult = DialogResult.OK;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
