using System.Collections.Generic;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Recepção do veículo: a consulta dos dados e do histórico dele no portal (DENATRAN / DETRAN / UGC).</summary>
    public static class Recepcao
    {
        private static readonly Dictionary<FinalidadeRecepcao, string> Descricoes = new Dictionary<FinalidadeRecepcao, string>
        {
            { FinalidadeRecepcao.SegurancaVeicular, "Segurança Veicular" },
            { FinalidadeRecepcao.SegurancaVeicularNovo, "Segurança Veicular (novo)" },
            { FinalidadeRecepcao.ProdutosPerigosos, "Produtos Perigosos" },
            { FinalidadeRecepcao.InspecaoTecnica, "Inspeção Técnica" },
            { FinalidadeRecepcao.CVC, "CVC" },
            { FinalidadeRecepcao.CPSV, "CPSV" }
        };

        /// <summary>Consulta do veículo pela placa ou pelo chassi.</summary>
        public static RecepcaoMELMELIN RecepcionarMELMELIN(NumeroPlaca placa, string chassi, FinalidadeRecepcao finalidade)
        {
            return WSEnvioUGC.RecepcionarMELMELIN(placa?.Valor, chassi, Descricoes[finalidade], null, null, null);
        }

        /// <summary>Consulta nova (CSV): pelo chassi, com os escopos a inspecionar; traz indicadores e autorizações prévias.</summary>
        public static RecepcaoMELMELIN RecepcionarMELMELINNovo(NumeroPlaca placa, string chassi, FinalidadeRecepcao finalidade, int codUsuarioPortal, string renavam, long[] escopos, string cpfCnpj, string uf)
        {
            return WSEnvioUGC.RecepcionarMELMELIN(placa?.Valor, chassi, Descricoes[finalidade], escopos, renavam, cpfCnpj);
        }

        /// <summary>Escopos CSV autorizados para o chassi.</summary>
        public static Servicos.UGC.InspecaoCSVSerpro ListarEscoposInspecaoAutorizados(string chassi)
        {
            return WSEnvioUGC.ListarEscoposInspecaoAutorizados(chassi);
        }
    }
}
