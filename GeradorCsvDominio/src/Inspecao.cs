/*
 * Inspection details kept as strings; dates and the invoice number are not parsed or checked here,
 * so any format is accepted.
 */
namespace GeradorCsvDominio
{
	public class Inspecao
	{
		#region Propriedades Públicas

		public string DescricaoTipoCSV { get; set; }
		public string DataInspecao { get; set; }
		public string DataEmissao { get; set; }
		public string DataVencimento { get; set; }
		public string NumeroNotaFiscal { get; set; }
		public string Observacoes { get; set; }

		#endregion Propriedades Públicas
	}
}
