/*
 * Identifies the inspection body shown on the document: its number, identification, logo and logo
 * caption, company data, address and contacts.
 */
namespace GeradorCIDominio
{
    public class Organismo
    {
        public string NumeroOIA { get; set; }

        public string IdentificacaoOIA { get; set; }

        public string TextoLogoInmetro { get; set; }

        /// <summary>
        /// Logo image as raw bytes. It is null unless set.
        /// </summary>
        public byte[] LogoOIA { get; set; }

        public string RazaoSocialOIA { get; set; }

        public string CNPJOIA { get; set; }

        public string EnderecoOIA { get; set; }

        public string MunicipioOIA { get; set; }

        public string UFOIA { get; set; }

        public string CEPOIA { get; set; }

        public string TelefoneOIA { get; set; }

        public string EmailOIA { get; set; }

        public Organismo()
        {
        }
    }
}
