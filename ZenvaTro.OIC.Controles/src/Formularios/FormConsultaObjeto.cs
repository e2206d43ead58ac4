using System;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Controles.Formularios
{
    /// <summary>
    /// Base das telas que mostram um objeto (visualização e impressão): cabeçalho com o título,
    /// filtro, área de dados e rodapé para os botões da tela.
    /// </summary>
    public partial class FormConsultaObjeto : FormPadrao
    {
        public FormConsultaObjeto()
        {
            InitializeComponent();

            lblTitulo.BackColor = Tema.Instancia.CorCabecalho;
        }

        #region Auxiliares

        protected bool ValidaCpf(string cpf)
        {
            return NumeroCPF.Validar(cpf);
        }

        protected bool ValidaCnpj(string cnpj)
        {
            return NumeroCNPJ.Validar(cnpj);
        }

        /// <summary>Número mensal da ordem de serviço com o mês e o ano dela, ex.: 15/03/2024.</summary>
        protected string NumeroMensalFormatado(int? numeroMensal, DateTime data)
        {
            return string.Format("{0}/{1:MM/yyyy}", numeroMensal, data);
        }

        #endregion
    }
}
