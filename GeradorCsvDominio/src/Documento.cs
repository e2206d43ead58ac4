/*
 * Flat set of document strings and independent boolean flags that all start false; the class keeps
 * no rule tying flags together, so pairs such as Aprovado and Reprovado can both be set at once
 * unless callers prevent it.
 */
namespace GeradorCsvDominio
{
	public class Documento
	{
		#region Propriedades Públicas

		public string NumeroCSV { get; set; }
		public string DataInspecao { get; set; }
		public string DataEmissao { get; set; }
		public string DataVencimento { get; set; }
		public string NotaFiscal { get; set; }

		public bool CabecarioNaoConformidade { get; set; }
		public bool CabecarioPrimeiraVia { get; set; }
		public bool CabecarioSegundaVia { get; set; }

		public bool Aprovado { get; set; }
		public bool Reprovado { get; set; }

		public bool RodapePrimeiraVia { get; set; }
		public bool RodapeSegundaVia { get; set; }

		public bool PrimeiraVia { get; set; }
		public bool Pendente { get; set; }
		public bool Aceito { get; set; }

		public bool Cancelado { get; set; }
		public bool Vencido { get; set; }

		/// <summary>
		/// Only a flag; it carries no row data of its own.
		/// </summary>
		public bool DadosEspecificos { get; set; }
		public string Observacao { get; set; }

		public string CodigoVerificador { get; set; }
		public string FraseRodape { get; set; }

		#endregion Propriedades Públicas
	}
}
