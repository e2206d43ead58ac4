/*
 * Describes one certified gas-kit component by name, brand and model, serial number and
 * certificate number.
 */
namespace GeradorCIDominio
{
    public class GNVComponente
    {
        public string Nome { get; set; }
        public string MarcaModelo { get; set; }
        public string NumeroSerie { get; set; }
        public string NumeroCertificado { get; set; }

        public GNVComponente()
        {
        }

        /// <summary>
        /// Fills all four text fields in one step.
        /// </summary>
        public GNVComponente(string nome,
            string marcaModelo,
            string numeroSerie,
            string numeroCertificado
            )
        {
            this.Nome = nome;
            this.MarcaModelo = marcaModelo;
            this.NumeroSerie = numeroSerie;
            this.NumeroCertificado = numeroCertificado;
        }
    }
}
