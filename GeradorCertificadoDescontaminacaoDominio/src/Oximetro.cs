/*
 * Same string shape as Explosimetro: description, serial number and calibration date.
 */
namespace GeradorCertificadoDescontaminacaoDominio
{
    public class Oximetro
    {
        public string Descricao { get; set; }
        public string NumeroSerie { get; set; }
        public string DataCalibracao { get; set; }
    }
}
