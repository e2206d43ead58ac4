/*
 * One row of data under GrupoNome, holding two description and content pairs side by side as two
 * columns.
 */
namespace GeradorCsvDominio
{
	public class DadoEspecifico
	{
		#region Propriedades Públicas

		public string GrupoNome { get; set; }
		public string ItemDescricao_Coluna1 { get; set; }
		public string Conteudo_Coluna1 { get; set; }
		public string ItemDescricao_Coluna2 { get; set; }
		public string Conteudo_Coluna2 { get; set; }

		#endregion Propriedades Públicas
	}
}
