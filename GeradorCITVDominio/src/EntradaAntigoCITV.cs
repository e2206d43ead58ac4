/*
 * Holds a flat record of owner, vehicle, inspection and receipt details as independent read-write
 * string properties. There is no constructor, validation or behavior, so callers fill it property
 * by property, and any property left unset stays null.
 */
namespace GeradorCITVDominio
{
    public class EntradaAntigoCITV
    {
        public string NomeProprietario { get; set; }
        public string CPF_CNPJ { get; set; }
        public string Endereco { get; set; }
        public string Municipio { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
        public string Placa { get; set; }
        public string RENAVAM { get; set; }
        public string Especie { get; set; }
        public string Tipo { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        public string Cor { get; set; }
        public string AnoFabricacao { get; set; }
        public string Chassi { get; set; }
        /// <summary>
        /// From here through Comprimento, measures are kept as text, so no unit, range or number
        /// format is checked or converted.
        /// </summary>
        public string Potencia { get; set; }
        public string Cilindrada { get; set; }
        public string Combustivel { get; set; }
        public string Lotacao { get; set; }
        public string Tara { get; set; }
        public string PBT { get; set; }
        public string CMT { get; set; }
        public string Altura { get; set; }
        public string Lagura { get; set; }
        public string Comprimento { get; set; }
        public string NomeOrgaoInspecao { get; set; }
        public string CodigoOrgaoInspecao { get; set; }
        /// <summary>
        /// The three dates are unparsed strings, so nothing ensures that DataVencimento falls after
        /// DataInspecao or DataEmissao.
        /// </summary>
        public string DataInspecao { get; set; }
        public string DataEmissao { get; set; }
        public string DataVencimento { get; set; }
        public string ComprovanteFiscal { get; set; }
        public string ResponsavelTecnico { get; set; }
        public string CREA_ResponsavelTecnico { get; set; }
        public string Observacao { get; set; }
        public string CPF_Receptor { get; set; }
        public string DataRecebimento { get; set; }
        public string LocalRecebimento { get; set; }
        /// <summary>
        /// Stored exactly as given; the class never derives this value or checks it against the
        /// other fields.
        /// </summary>
        public string AutenticacaoEletronica { get; set; }
    }
}
