/*
 * Holds the exhaust-gas analysis section of an inspection report: the overall result, the
 * regulation and equipment text, a flag to hide engine speed, and one reading set per fuel.
 */
namespace GeradorCIDominio
{
    using System.Collections.Generic;

    public class AnaliseGases
    {
        public string Resultado { get; set; }

        public string ResolucaoConama { get; set; }

        public string EquipamentoAnalise { get; set; }

        public bool SuprimirRotacao { get; set; }

        public List<Combustivel> Combustiveis { get; set; }
        public AnaliseGases()
        {
            Combustiveis = new List<Combustivel>();
        }

        /// <summary>
        /// Like the parameterless constructor, this one starts Combustiveis as an empty list, so
        /// callers can add fuels right away.
        /// </summary>
        public AnaliseGases(string resultado,
            string resolucaoConama,
            string equipamentoAnalise,
            bool suprimirRotacao)
        {
            Resultado = resultado;
            ResolucaoConama = resolucaoConama;
            EquipamentoAnalise = equipamentoAnalise;
            SuprimirRotacao = suprimirRotacao;

            Combustiveis = new List<Combustivel>();
        }
    }
}
