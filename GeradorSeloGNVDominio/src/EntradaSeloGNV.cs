/*
 * Holds the entry fields as settable strings with no validation or defaults, so each property
 * stays null until it is assigned.
 */
namespace GeradorSeloGNVDominio
{
    public class EntradaSeloGNV
    {
        /// <summary>
        /// Dates are kept as plain text, and this class enforces no format.
        /// </summary>
        public string DataValidade { get; set; }
        public string PlacaVeiculo { get; set; }
        public string NumeroCSV { get; set; }
        public string OIA { get; set; }
        public string Instalador { get; set; }
        public string SerieCilindros { get; set; }
        public string SerieRedutoresPressao { get; set; }
        public string TelefoneEmpresa { get; set; }
    }
}
