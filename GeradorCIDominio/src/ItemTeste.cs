/*
 * One test line within a GrupoTeste: its group code, item name, result and a note.
 */
namespace GeradorCIDominio
{
    public class ItemTeste
    {
        public int CodGrupo { get; set; }

        public string NomeItem { get; set; }

        public string Resultado { get; set; }

        public string Observacao { get; set; }

        public ItemTeste()
        {
        }
    }
}
