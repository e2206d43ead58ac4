/*
 * One history row of a complaint; Gerador adds each one as a row of the report's history data
 * source.
 */
namespace GeradorReclamacaoInmetro.Dominio
{
    public class ReclamacaoInmetroHistorico
    {
        public string Protocolo { get; set; }

        public string DataHoraCadastro { get; set; }

        public string Descricao { get; set; }

        public string Situacao { get; set; }
    }
}
