/*
 * Groups five unchecked string fields: two names, a CNPJ, a CREA and a CPF.
 */
namespace GeradorLaudoSiscsvDominioNovo
{
    public class Usuario
    {
        public string NomeMELMELIN { get; set; }
        public string CNPJITL { get; set; }
        public string NomeResponsavelTecnico { get; set; }
        public string CREA { get; set; }
        public string CPFResponsavelTecnico { get; set; }
    }
}
