/*
 * Names one defect behind a rejection, with extra information as free text.
 */
namespace GeradorLaudoSiscsvDominioNovo
{
    public class MotivoReprovacaoCSV
    {
        public string NomeDefeito { get; set; }
        public string InformacaoAdicional { get; set; }
    }
}
