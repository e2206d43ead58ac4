/*
 * Holds four settable string values for one input record, with no validation or conversion.
 */
namespace GeradorSeloAcessibilidadeRodoviarioDominio
{
    public class EntradaSeloAcessibilidadeRodoviario
    {
        /// <summary>
        /// The date is kept as text, so no format is enforced here.
        /// </summary>
        public string DataInspecao { get; set; }

        public string PlacaVeiculo { get;set; }

        public string NumeroCSV { get; set; }

        public string OIA { get; set; }

    }
}
