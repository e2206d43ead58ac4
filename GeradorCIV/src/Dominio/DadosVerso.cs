namespace GeradorCIV.Dominio
{
    /// <summary>
    /// Back of the certificate (dataset bdsDadosVerso). The generator only binds it; no member is
    /// read or set by the files yet.
    /// </summary>
    public class DadosVerso
    {
    }
}
