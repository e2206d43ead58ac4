// Stand-in for the UGC portal's record types (see Portal.cs): the registered GNV installers.
namespace ZenvaTro.OIC.Servicos.UGC
{
    public class InstaladorGNV
    {
        public int Numero { get; set; }
        public string Nome { get; set; }
        public string AtestadoQualidade { get; set; }
    }
}
