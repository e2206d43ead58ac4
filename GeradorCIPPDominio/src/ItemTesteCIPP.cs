/*
 * One test item that repeats its group code and name, plus result and note text.
 */
namespace GeradorCIPPDominio
{
    public class ItemTesteCIPP
    {
        public int CodGrupo { get; set; }
        public string Nome { get; set; }
        public string NomeGrupo { get; set; }
        public string Resultado { get; set; }
        public string Observacao { get; set; }
    }

}
