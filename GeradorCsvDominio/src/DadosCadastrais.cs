/*
 * Holds registration strings as name and CREA pairs for Inspetor and ResponsavelTecnico, plus
 * DETRAN fields; nothing is validated here.
 */
namespace GeradorCsvDominio
{
	public class DadosCadastrais
	{
		#region Propriedades Públicas

		public string NomeFantasia { get; set; }
		public string CpfCnpj { get; set; }
		public string Inspetor { get; set; }
		public string InspetorCREA { get; set; }
		public string ResponsavelTecnico { get; set; }
		public string ResponsavelTecnicoCREA { get; set; }
		public string DETRAN { get; set; }
		public string CPF_DETRAN { get; set; }
		/// <summary>
		/// False by default, so a caller must set it explicitly.
		/// </summary>
		public bool ExibirAceiteDETRAN { get; set; }

		#endregion Propriedades Públicas
	}
}
