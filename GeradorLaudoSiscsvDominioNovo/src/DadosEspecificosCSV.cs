/*
 * Pairs a name with a description as one entry of specific data, both plain strings with no
 * checks.
 */
namespace GeradorLaudoSiscsvDominioNovo
{
    public class DadosEspecificosCSV
    {
        public string Nome { get; set; }
        public string Descricao { get; set; }
    }
}
