/*
 * Gives the display texts of the situations of SISLIT and DAER-RS inspection reports. Each call
 * builds a new dictionary.
 */
using System.Collections.Generic;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio.Enums
{
    public static partial class Enums
    {
        public static Dictionary<SituacaoLaudoSISLIT, string> SituacoesLaudoSISLIT()
        {
            return new Dictionary<SituacaoLaudoSISLIT, string>
            {
                { SituacaoLaudoSISLIT.Aprovado, "Aprovado" },
                { SituacaoLaudoSISLIT.Reprovado, "Reprovado" },
                { SituacaoLaudoSISLIT.Cancelado, "Cancelado" }
            };
        }

        /// <summary>
        /// Unlike SISLIT, DAER-RS has a fourth situation, Finalizado, and the texts cover all four
        /// SituacaoLITDAERRS values.
        /// </summary>
        public static Dictionary<SituacaoLITDAERRS, string> SituacoesLaudoDAERRS()
        {
            return new Dictionary<SituacaoLITDAERRS, string>
            {
                { SituacaoLITDAERRS.Aprovado, "Aprovado" },
                { SituacaoLITDAERRS.Reprovado, "Reprovado" },
                { SituacaoLITDAERRS.Finalizado, "Finalizado" },
                { SituacaoLITDAERRS.Cancelado, "Cancelado" }
            };
        }
    }
}
