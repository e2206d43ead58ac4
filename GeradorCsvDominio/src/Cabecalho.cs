/*
 * Plain data holder for header values of a generated document; every field is a settable string
 * except the SegundaVia flag.
 */
namespace GeradorCsvDominio
{
	public class Cabecalho
	{
		#region Propriedades Públicas

		public string VeiculoUF { get; set; }
		public string Autorizacao_Id { get; set; }
		public string CSV_Id { get; set; }
		public string DataEmissao { get; set; }
		public string AnoEmissaoDocumento { get; set; }
		public string CodVerificador { get; set; }
		/// <summary>
		/// Defaults to false until a caller sets it.
		/// </summary>
		public bool SegundaVia { get; set; }

		#endregion Propriedades Públicas
	}
}
