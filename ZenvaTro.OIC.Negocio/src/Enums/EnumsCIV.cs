/*
 * Gives the display text of each CIV situation, active or cancelled, keyed by the value the lists
 * store.
 */
using System.Collections.Generic;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio.Enums
{
    public static partial class Enums
    {
        public static Dictionary<SituacaoCIV, string> SituacoesCIV()
        {
            return new Dictionary<SituacaoCIV, string>
            {
                { SituacaoCIV.Ativo, "Ativo" },
                { SituacaoCIV.Cancelado, "Cancelado" }
            };
        }
    }
}
