/*
 * Groups test items under a numeric key, a code and a name.
 */
using System.Collections.Generic;

namespace GeradorLaudoSiscsvDominioNovo
{
    public class GrupoTeste
    {
        /// <summary>
        /// Starts with an empty item list so items can be added at once.
        /// </summary>
        public GrupoTeste()
        {
            ItensTeste = new List<ItemTeste>();
        }

        public int Cod_GrupoTeste { get; set; }

        public string Codigo { get; set; }

        public string NomeGrupo { get; set; }

        public List<ItemTeste> ItensTeste { get; set; }
    }
}
