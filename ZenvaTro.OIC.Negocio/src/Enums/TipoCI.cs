namespace ZenvaTro.OIC.Negocio.Enums
{
    /// <summary>Tipo do relatório de inspeção.</summary>
    public enum TipoCI
    {
        Periodica = 1,
        Modificacao = 2,
        Sinistro = 3,
        Voluntaria = 4,
        CicloDeLuz = 5,
        Ciclomotor = 6
    }
}
