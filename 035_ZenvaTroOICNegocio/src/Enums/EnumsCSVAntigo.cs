using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio.Enums
{
    /// <summary>
    /// Situação do CSV do fluxo antigo: antes do envio, e depois as do DENATRAN
    /// (Servicos.UGC.SituacaoCSV, na mesma ordem, duas posições adiante).
    /// </summary>
    public enum SituacaoCSV
    {
        Nova,
        SalvaLocalmente,
        Conforme,
        NaoConforme,
        AguardandoPrazo,
        Cancelado
    }

    public static partial class Enums
    {
        public static Dictionary<SituacaoCSV, string> SituacoesCSV()
        {
            return new Dictionary<SituacaoCSV, string>
            {
                { SituacaoCSV.Nova, "Nova" },
                { SituacaoCSV.SalvaLocalmente, "Salva localmente" },
                { SituacaoCSV.Conforme, "Conforme" },
                { SituacaoCSV.NaoConforme, "Não Conforme" },
                { SituacaoCSV.AguardandoPrazo, "Aguardando Prazo" },
                { SituacaoCSV.Cancelado, "Cancelado" }
            };
        }
    }
}
