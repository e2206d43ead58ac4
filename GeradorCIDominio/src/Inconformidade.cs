/*
 * A flat record of one nonconformity: its group code and name, the item name, the result and a
 * note.
 */
namespace GeradorCIDominio
{
    public class Inconformidade
    {
        public int CodGrupo { get; set; }

        public string NomeGrupo { get; set; }

        public string NomeItem { get; set; }

        public string Resultado { get; set; }

        public string Observacao { get; set; }

        public Inconformidade()
        {
        }
    }
}
