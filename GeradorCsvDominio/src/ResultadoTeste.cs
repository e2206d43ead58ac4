/*
 * One test outcome placed within Escopo, Grupo and GrupoItens, each given as an id and a
 * description.
 */
namespace GeradorCsvDominio
{
	public class ResultadoTeste
	{
		#region Propriedades Públicas

		public int Escopo_Id { get; set; }
		public string Escopo_Descricao { get; set; }
		public int Grupo_Id { get; set; }
		public string Grupo_Descricao { get; set; }
		public int GrupoItens_Id { get; set; }
		public string GrupoItens_Descricao { get; set; }
		public int Teste_Id { get; set; }
		/// <summary>
		/// Reads false unless set, so an entry not explicitly marked is not approved.
		/// </summary>
		public bool Teste_Aprovado { get; set; }
		public string Teste_Descricao { get; set; }
		public string Teste_DescricaoDefeito { get; set; }

		#endregion Propriedades Públicas
	}
}
