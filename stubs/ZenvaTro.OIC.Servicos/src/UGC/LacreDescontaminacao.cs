// Stand-in for the UGC portal's record types (see Portal.cs).
namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Lacre posto no veículo descontaminado: o número e o que ele fecha.</summary>
    public class LacreDescontaminacao
    {
        public string Numero { get; set; }
        public string Contem { get; set; }
    }
}
