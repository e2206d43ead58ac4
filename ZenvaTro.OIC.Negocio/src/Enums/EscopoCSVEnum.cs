namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Códigos de escopos CSV do portal de que o CSV depende.</summary>
    public enum EscopoCSVEnum
    {
        Sinistro = 1005,
        Alcoolemia = 1010
    }
}
