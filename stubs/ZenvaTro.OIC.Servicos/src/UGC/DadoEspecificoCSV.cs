// Stand-in for the UGC portal's record types (see Portal.cs): the specific data each CSV scope asks for.
namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Dado específico pedido por um escopo do CSV (ex.: 1020, número do selo GNV).</summary>
    public class DadoEspecificoCSV
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
    }
}
