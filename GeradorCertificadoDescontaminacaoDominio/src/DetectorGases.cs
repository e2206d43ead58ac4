/*
 * Plain data holder pairing a description with a calibration date kept as text.
 */
namespace GeradorCertificadoDescontaminacaoDominio
{
    public class DetectorGases
    {
        public string Descricao { get; set; }
        public string DataCalibracao { get; set; }
    }
}
