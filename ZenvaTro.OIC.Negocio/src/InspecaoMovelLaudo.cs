namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Inspeção da linha da qual se emite um laudo.</summary>
    public class InspecaoMovelLaudo : InspecaoMovel
    {
    }
}
