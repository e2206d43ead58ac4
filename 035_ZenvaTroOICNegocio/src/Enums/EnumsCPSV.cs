using System.Collections.Generic;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio.Enums
{
    public static partial class Enums
    {
        public static Dictionary<SituacaoCPSV, string> SituacoesCPSV()
        {
            return new Dictionary<SituacaoCPSV, string>
            {
                { SituacaoCPSV.Aprovado, "Aprovado" },
                { SituacaoCPSV.Reprovado, "Reprovado" },
                { SituacaoCPSV.Cancelado, "Cancelado" }
            };
        }
    }
}
