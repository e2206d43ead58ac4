// Stand-in for the UGC portal's record types (see Portal.cs).
namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Situação de um CIV no portal.</summary>
    public enum SituacaoCIV
    {
        Ativo = 1,
        Cancelado = 2
    }
}
