/*
 * Groups inspected test items under a numeric code and a name.
 */
namespace GeradorCIDominio
{
    using System.Collections.Generic;

    public class GrupoTeste
    {
        /// <summary>
        /// Starts Itens empty so items can be added without a null check.
        /// </summary>
        public GrupoTeste()
        {
            Itens = new List<ItemTeste>();
        }
        public int CodGrupo { get; set; }

        public string NomeGrupo { get; set; }

        public List<ItemTeste> Itens { get; set; }
    }
}
