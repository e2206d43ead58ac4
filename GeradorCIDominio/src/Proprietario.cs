/*
 * Holds the vehicle owner's identification and contact data as text.
 */
namespace GeradorCIDominio
{
    public class Proprietario
    {
        public string Proprietariov { get; set; }

        public string CPFCNPJ { get; set; }

        public string Endereco { get; set; }

        public string Municipio { get; set; }

        public string UF { get; set; }

        public string CEP { get; set; }

        public string TelefoneFaxEmail { get; set; }

        public Proprietario()
        {
        }

        /// <summary>
        /// The proprietario argument is stored in Proprietariov. Every field is assigned by name,
        /// so the order of the assignments does not matter.
        /// </summary>
        public Proprietario(string proprietario, 
                            string cpfcnpj, 
                            string endereco,
                            string municipio, 
                            string uf,
                            string cep, 
                            string telefoneFaxEmail)
            {
            this.Proprietariov = proprietario;
            this.CPFCNPJ = cpfcnpj;
            this.CEP = cep;
            this.TelefoneFaxEmail = telefoneFaxEmail;
            this.UF = uf;
            this.Endereco = endereco;
            this.Municipio = municipio;
            }
    }
}
