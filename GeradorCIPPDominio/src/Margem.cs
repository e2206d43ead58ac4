/*
 * Holds a single unit-of-measure string and nothing else.
 */
namespace GeradorCIPPDominio
{
    public class Margem
    {
        public string UnidadeMedida { get; set; }
    }
}
