/*
 * Holds the OIAPP identity: two byte arrays plus registration, address, municipality, state, phone
 * and email strings, none checked or transformed.
 */
namespace GeradorCIPPDominio
{
    public class OIAPP
    {
        public byte[] Brasao { get; set; }
        public byte[] OIAPPLogo { get; set; }
        public string OIAPPRazaoSocial { get; set; }
        public string OIAPPCNPJ { get; set; }
        public string OIAPPNumero { get; set; }
        public string OIAPPEndereco { get; set; }
        public string OIAPPMunicipio { get; set; }
        public string OIAPPUF { get; set; }
        public string OIAPPTelefone { get; set; }
        public string OIAPPEmail { get; set; }
    }
}
