// Stand-in for the UGC portal's record types (see Portal.cs).
namespace ZenvaTro.OIC.Servicos.UGC
{
    public enum TipoInstrumentoDescontaminacao
    {
        Explosimetro = 1,
        Oximetro = 2,
        DetectorGases = 3
    }
}
