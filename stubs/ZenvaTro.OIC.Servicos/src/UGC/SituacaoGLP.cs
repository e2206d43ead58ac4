// Stand-in for the UGC portal's record types (see Portal.cs).
namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Situação de uma inspeção de GLP fracionado.</summary>
    public enum SituacaoGLP
    {
        Aprovado = 1,
        Reprovado = 2,
        Cancelado = 3
    }
}
