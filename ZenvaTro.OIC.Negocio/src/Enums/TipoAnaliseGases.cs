namespace ZenvaTro.OIC.Negocio.Enums
{
    /// <summary>Combustível da análise de gases: combustível líquido ou GNV.</summary>
    public enum TipoAnaliseGases
    {
        CL = 1,
        GNV = 2
    }
}
