// Stand-in for the UGC portal's record types (see Portal.cs).
namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Organismo de inspeção cadastrado no portal.</summary>
    public class Empresa
    {
        public string Nome { get; set; }
    }
}
