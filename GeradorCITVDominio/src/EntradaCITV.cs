/*
 * Holds one inspection input as a flat set of read-write string properties covering
 * identification, vehicle dimensions and mechanics, service classification, speed limiter and
 * inspection data. Nothing is computed or checked here, so every value, counts and dates included,
 * passes through exactly as set, and unset ones remain null.
 */
namespace GeradorCITVDominio
{
    public class EntradaCITV
    {
        public string Nome { get; set; }
        public string CNPJ { get; set; }
        public string Endereco { get; set; }
        public string Municipio { get; set; }
        public string CEP { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
        public string UF { get; set; }
        public string Placa { get; set; }
        public string RENAVAM { get; set; }
        public string Ano { get; set; }
        public string Categoria { get; set; }
        public string Altura { get; set; }
        public string Largura { get; set; }
        public string Comprimento { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        public string NumeroChassi { get; set; }
        /// <summary>
        /// Counts such as QtdEixos and QtdAssentos are strings, so a non-numeric, empty or negative
        /// value is accepted unchanged.
        /// </summary>
        public string QtdEixos { get; set; }
        public string TipoEixo { get; set; }
        public string Tara { get; set; }
        public string PesoBrutoTotal { get; set; }
        public string Lotacao { get; set; }
        public string CMT { get; set; }
        public string NumeroMotor { get; set; }
        public string Combustivel { get; set; }
        public string Potencia { get; set; }
        public string MarcaCarroceria { get; set; }
        public string ClasseServico { get; set; }
        public string Tipo { get; set; }
        public string QtdAssentos { get; set; }
        public string ClasseCarga { get; set; }
        public string ClasseVeiculos { get; set; }
        public string TipoCaixa { get; set; }
        /// <summary>
        /// The limiter brand and number are independent properties, so one can be set while the
        /// other stays null.
        /// </summary>
        public string MarcaLimitadorVelocidade { get; set; }
        public string NumeroLimitadorVelocidade { get; set; }
        /// <summary>
        /// DataInspecao, DataAprovacao and DataVencimento are unparsed text, and no ordering
        /// between them is enforced.
        /// </summary>
        public string DataInspecao { get; set; }
        public string DataAprovacao { get; set; }
        public string DataVencimento { get; set; }
        public string NomeOrgaoInspecao { get; set; }
        public string CodigoOrgaoInspecao { get; set; }
        public string ResponsavelTecnico { get; set; }
        public string NumeroRegistro { get; set; }
        public string Observacoes { get; set; }
    }
}
