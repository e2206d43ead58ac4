/*
 * Defines enumerations that choose how parts of the document are displayed.
 */
namespace GeradorCIDominio
{
    public static class Enums
    {
        public enum VisualizacaoRNC
        {
            Aprovado = 1,
            Reprovado = 2,
            Todos = 3,
            Desativar = 4,
        }
    }

    /// <summary>
    /// Numbering starts at 1, so an unset TabelaReinspecao has the value 0 and matches none of
    /// these members.
    /// </summary>
    public enum TabelaReinspecao
    {
        Padrao = 1,
        SomenteInspetor = 2,
        Parachoques = 3
    }
}
