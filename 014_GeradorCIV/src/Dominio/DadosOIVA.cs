namespace GeradorCIV.Dominio
{
    /// <summary>
    /// Inspection body (OIA) section of the CIV reports (dataset bdsDadosOIVA). The generator
    /// only binds it; no member is read or set by the files yet.
    /// </summary>
    public class DadosOIVA
    {
    }
}
