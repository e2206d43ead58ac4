/*
 * Holds one edit entry: two flags, detail and note text, and a timestamp and page position, all
 * kept as plain strings.
 */
namespace GeradorCIPPDominio
{
    public class EdicaoCIPP
    {
        public bool Correcao { get; set; }
        public bool Acrescimo { get; set; }
        public string Detalhamento { get; set; }
        public string Observacao { get; set; }
        public string DataHora { get; set; }
        public string PageNumber { get; set; }
        public string TotalPages { get; set; }
    }
}
