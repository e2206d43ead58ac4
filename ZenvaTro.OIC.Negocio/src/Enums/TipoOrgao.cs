namespace ZenvaTro.OIC.Negocio.Enums
{
    /// <summary>Tipo do organismo de inspeção.</summary>
    public enum TipoOrgao
    {
        MELMELIN = 1,
        Copromar = 2
    }
}
