// Stand-in for the UGC portal's record types (see Portal.cs).
namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Situação do laudo de inspeção técnica no portal.</summary>
    public enum SituacaoLIT
    {
        Emitido = 1,
        Cancelado = 2
    }
}
