/*
 * Adds display texts to the shared Enums lists for inspection report situations, report types and
 * the montas a damaged vehicle may still have. Each call builds a new dictionary.
 */
using System.Collections.Generic;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio.Enums
{
    public static partial class Enums
    {
        /// <summary>
        /// Desativado is shown to the user as Cancelado, not under its own name.
        /// </summary>
        public static Dictionary<SituacaoCI, string> SituacoesCI()
        {
            return new Dictionary<SituacaoCI, string>
            {
                { SituacaoCI.Conforme, "Conforme" },
                { SituacaoCI.NaoConforme, "Não Conforme" },
                { SituacaoCI.Desativado, "Cancelado" }
            };
        }

        /// <summary>
        /// Holds only the four base types. TiposCI(bool) starts from this fresh copy and adds
        /// CicloDeLuz and Ciclomotor, which needs a new dictionary on each call.
        /// </summary>
        public static Dictionary<TipoCI, string> TiposCI()
        {
            return new Dictionary<TipoCI, string>
            {
                { TipoCI.Periodica, "Periódica" },
                { TipoCI.Modificacao, "Modificação" },
                { TipoCI.Sinistro, "Sinistro" },
                { TipoCI.Voluntaria, "Voluntária" }
            };
        }

        /// <summary>Montas com que um veículo sinistrado ainda pode ser inspecionado.</summary>
        public static Dictionary<TipoMonta, string> TiposMontaDisponiveis()
        {
            // Same texts as TiposMonta, but without Grande and without the unset ACrescentar.
            return new Dictionary<TipoMonta, string>
            {
                { TipoMonta.Pequena, "Pequena Monta" },
                { TipoMonta.Media, "Média Monta" }
            };
        }
    }
}
