/*
 * Owner contact and address data, all as strings, so CEP and Telefone keep leading zeros and any
 * formatting.
 */
namespace GeradorCsvDominio
{
	public class Proprietario
	{
		#region Propriedades Públicas

		public string Nome { get; set; }
		public string Cpf_Cnpj { get; set; }
		public string Endereco { get; set; }
		public string Municipio { get; set; }
		public string UF { get; set; }
		public string CEP { get; set; }
		public string Telefone { get; set; }

		#endregion Propriedades Públicas
	}
}
