// Stand-in for the UGC portal's record types (see Portal.cs): the registered GNV kits (CAGN).
namespace ZenvaTro.OIC.Servicos.UGC
{
    public class KitGNV
    {
        public int Numero { get; set; }
        public string Ano { get; set; }
        public string EmpresaDetentora { get; set; }
        public string Descricao { get; set; }
        public string MarcaRedutor { get; set; }
    }
}
