/*
 * Groups test items under a numeric code and a group name.
 */
using System.Collections.Generic;

namespace GeradorCIPPDominio
{
    public class GrupoTesteCIPP
    {
        public int CodGrupo { get; set; }
        public string Grupo { get; set; }
        public List<ItemTesteCIPP> Itens { get; set; }
    }

}
