namespace GeradorCIV.Dominio
{
    /// <summary>
    /// Vehicle section of the CIV reports (dataset bdsDadosVeiculo). The generator only binds it;
    /// no member is read or set by the files yet.
    /// </summary>
    public class DadosVeiculo
    {
    }
}
