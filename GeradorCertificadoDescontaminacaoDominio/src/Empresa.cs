namespace GeradorCertificadoDescontaminacaoDominio
{
    /// <summary>
    /// Issuing company of the certificate (EntradaCertificadoDescontaminacao.Empresa). No file
    /// reads or fills any member of it yet.
    /// </summary>
    public class Empresa
    {
    }
}
