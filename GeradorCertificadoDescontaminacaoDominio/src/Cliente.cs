namespace GeradorCertificadoDescontaminacaoDominio
{
    /// <summary>
    /// Client the certificate is issued to (EntradaCertificadoDescontaminacao.Cliente). No file
    /// reads or fills any member of it yet.
    /// </summary>
    public class Cliente
    {
    }
}
