/*
 * Holds one prior authorization's number, name, CPF and a note as plain settable strings, with no
 * checks.
 */
namespace GeradorLaudoSiscsvDominioNovo
{
    public class AutorizacaoPreviaCSV
    {
        public string Numero { get; set; }
        public string Nome { get; set; }
        public string CPF { get; set; }
        public string Observacao { get; set; }
    }
}
