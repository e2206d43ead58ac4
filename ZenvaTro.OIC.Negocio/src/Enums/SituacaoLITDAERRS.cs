namespace ZenvaTro.OIC.Negocio.Enums
{
    /// <summary>Situação de um laudo DAER-RS.</summary>
    public enum SituacaoLITDAERRS
    {
        Aprovado = 1,
        Reprovado = 2,
        Finalizado = 3,
        Cancelado = 4
    }
}
