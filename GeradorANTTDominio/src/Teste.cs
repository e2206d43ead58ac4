/*
 * Plain record pairing a test name with its group's name and numeric id.
 */
namespace GeradorANTTDominio
{
    public class Teste
    {
        public string GrupoNome { get; set; }
        public int GrupoId { get; set; }
        public string TesteNome { get; set; }
    }
}
