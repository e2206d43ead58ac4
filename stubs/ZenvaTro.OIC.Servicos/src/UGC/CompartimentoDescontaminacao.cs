// Stand-in for the UGC portal's record types (see Portal.cs).
namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Compartimento do tanque descontaminado, na ordem do tanque.</summary>
    public class CompartimentoDescontaminacao
    {
        public int Capacidade { get; set; }
        public string Produto { get; set; }
    }
}
