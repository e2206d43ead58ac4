using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Inspeção de segurança veicular do fluxo antigo (DENATRAN).
    /// </summary>
    public partial class InspecaoCSV
    {
        #region Propriedades

        public InspecaoMovelCSV InspecaoMovelCSV { get; set; }
        public int? NumeroAutorizacao { get; set; }

        #endregion

        #region Métodos

        /// <summary>Guarda o número da autorização escolhida.</summary>
        public void SelecionaAutorizacao(Autorizacao autorizacao)
        {
            NumeroAutorizacao = autorizacao.Numero;
        }

        /// <summary>O PDF da autorização de número dado (DENATRAN).</summary>
        public static byte[] ObterBinarioAutorizacao(int codigo)
        {
            return WSEnvioUGC.ObterPdfAutorizacaoCSV(codigo);
        }

        #endregion
    }
}
