/*
 * Gives the names of all three damage montas. The unset ACrescentar (also Vazio) has no entry, and
 * TiposMontaDisponiveis leaves out Grande.
 */
using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio.Enums
{
    public static partial class Enums
    {
        /// <summary>Nomes das montas de dano de um veículo sinistrado.</summary>
        public static Dictionary<TipoMonta, string> TiposMonta()
        {
            return new Dictionary<TipoMonta, string>
            {
                { TipoMonta.Pequena, "Pequena Monta" },
                { TipoMonta.Media, "Média Monta" },
                { TipoMonta.Grande, "Grande Monta" }
            };
        }
    }
}
