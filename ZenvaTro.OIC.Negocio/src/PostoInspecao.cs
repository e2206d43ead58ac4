/*
 * Flat holder for the data of the inspection site as certificates print it. Every member is a
 * settable string with no logic, so the code that fills it decides the formatting.
 */
namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Posto (organismo) onde a inspeção foi feita, como os certificados o imprimem.</summary>
    public class PostoInspecao
    {
        public string NomeEmpresa { get; set; }
        public string Logradouro { get; set; }
        public string LogradouroNumero { get; set; }
        public string LogradouroComplemento { get; set; }
        public string Cidade { get; set; }
        /// <summary>
        /// UF and Estado are independent strings; nothing here keeps them in step.
        /// </summary>
        public string UF { get; set; }
        public string Estado { get; set; }
        public string CEP { get; set; }
        public string TelefoneFixo { get; set; }
        public string CNPJ { get; set; }
        public string ResponsavelTecnicoNome { get; set; }
        public string SupervisorNome { get; set; }
    }
}
