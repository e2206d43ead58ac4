/*
 * Gives the display texts of situations for certificates sent to DETRAN. SituacoesCVC returns this
 * same method's result, so a change here also changes the CVC list.
 */
using System.Collections.Generic;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio.Enums
{
    public static partial class Enums
    {
        public static Dictionary<SituacaoCertificadoDETRAN, string> SituacoesCPSV()
        {
            return new Dictionary<SituacaoCertificadoDETRAN, string>
            {
                { SituacaoCertificadoDETRAN.Aprovado, "Aprovado" },
                { SituacaoCertificadoDETRAN.Reprovado, "Reprovado" },
                { SituacaoCertificadoDETRAN.Cancelado, "Cancelado" }
            };
        }
    }
}
