/*
 * Plain data holder for a description, serial number and calibration date, all strings.
 */
namespace GeradorCertificadoDescontaminacaoDominio
{
    public class Explosimetro
    {
        public string Descricao { get; set; }
        public string NumeroSerie { get; set; }
        public string DataCalibracao { get; set; }
    }
}
