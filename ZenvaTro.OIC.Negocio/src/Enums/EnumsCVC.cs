using System.Collections.Generic;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio.Enums
{
    public static partial class Enums
    {
        /// <summary>As situações de um CVC no DETRAN: as mesmas de todo certificado enviado a ele.</summary>
        public static Dictionary<SituacaoCertificadoDETRAN, string> SituacoesCVC()
        {
            return SituacoesCPSV();
        }
    }
}
