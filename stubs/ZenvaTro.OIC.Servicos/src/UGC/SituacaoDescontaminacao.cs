// Stand-in for the UGC portal's record types (see Portal.cs).
namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Situação do certificado de descontaminação no portal.</summary>
    public enum SituacaoDescontaminacao
    {
        Emitida = 1,
        Cancelada = 2
    }
}
