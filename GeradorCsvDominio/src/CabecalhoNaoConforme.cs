/*
 * Data holder with three settable string fields, each null until a caller assigns it.
 */
namespace GeradorCsvDominio
{
	public class CabecalhoNaoConforme
	{
		#region Propriedades Públicas

		public string AnoEmissaoDocumento { get; set; }
		public string DataEmissao { get; set; }
		public string CodNaoConformidade { get; set; }

		#endregion Propriedades Públicas
	}
}
