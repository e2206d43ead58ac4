using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Inspeção de segurança veicular do fluxo novo (SERPRO).</summary>
    public partial class InspecaoCSVSerpro
    {
        /// <summary>O PDF da autorização prévia de número dado, ou null.</summary>
        public static byte[] ObterPdfAutorizacaoPreviaCSV(string numero)
        {
            return WSEnvioUGC.ObterPdfAutorizacaoPreviaCSV(numero);
        }
    }
}
