/*
 * Vehicle description with every attribute, numeric ones such as Potencia, Cilindradas, PBT, Tara
 * and the years included, held as strings, so no unit or range is enforced and values pass through
 * as given. EntradaCSV uses it twice, for Veiculo and VeiculoDadosOriginais.
 */
namespace GeradorCsvDominio
{
	public class Veiculo
	{
		#region Propriedades Públicas

		public string Especie { get; set; }
		public string Tipo { get; set; }
		public string Marca { get; set; }
		public string Placa { get; set; }
		public string Potencia { get; set; }
		public string Cilindradas { get; set; }
		public string Cor { get; set; }
		public string Combustivel { get; set; }
		public string CapPassageiros { get; set; }
		public string CapCarga { get; set; }
		public string PBT { get; set; }
		public string CMT { get; set; }
		public string Tara { get; set; }
		public string AnoFabricacao { get; set; }
		public string AnoModelo { get; set; }
		public string Carrocaria { get; set; }
		public string Chassi { get; set; }

		#endregion Propriedades Públicas
	}
}
