/*
 * Names a test group by code and owns the list of its test items.
 */
using System.Collections.Generic;

namespace GeradorLaudoInspecaoTecnicaDominio
{
    public class GrupoTeste
    {
        public GrupoTeste()
        {
            // Starting the list empty keeps Itens non-null until a caller assigns another list.
            Itens = new List<ItemTeste>();
        }
        public int CodGrupo { get; set; }
        public string NomeGrupo { get; set; }
        public List<ItemTeste> Itens { get; set; }
    }
}
