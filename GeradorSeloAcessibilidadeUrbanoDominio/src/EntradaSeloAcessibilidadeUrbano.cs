/*
 * Holds six settable string properties with no validation or conversion, and each starts as null.
 */
namespace GeradorSeloAcessibilidadeUrbanoDominio
{
    public class EntradaSeloAcessibilidadeUrbano
    {
        public string SeloNumero { get; set; }
        /// <summary>
        /// Stored as text, so no date format is checked here.
        /// </summary>
        public string DataInspecao { get; set; }
        public string PlacaVeiculo { get; set; }
        public string NumeroCSV { get; set; }
        public string OIA { get; set; }
        public string AdaptacaoTipo { get; set; }
    }
}
