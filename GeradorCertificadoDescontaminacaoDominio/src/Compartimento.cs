/*
 * Plain data holder for one row: an Item string plus six string slots, Compartimento1 to
 * Compartimento6, each null until set.
 */
namespace GeradorCertificadoDescontaminacaoDominio
{
    public class Compartimento
    {
        public string Item { get; set; }
        public string Compartimento1 { get; set; }
        public string Compartimento2 { get; set; }
        public string Compartimento3 { get; set; }
        public string Compartimento4 { get; set; }
        public string Compartimento5 { get; set; }
        public string Compartimento6 { get; set; }
    }
}
