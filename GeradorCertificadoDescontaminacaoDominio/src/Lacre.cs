/*
 * Plain data holder for one entry: a Contem string and a Numero string.
 */
namespace GeradorCertificadoDescontaminacaoDominio
{
    public class Lacre
    {
        public string Contem { get; set; }
        public string Numero { get; set; }
    }
}
