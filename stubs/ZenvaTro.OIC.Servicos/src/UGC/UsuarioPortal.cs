// Stand-in for the UGC portal's record types (see Portal.cs).
namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Usuário cadastrado no portal.</summary>
    public class UsuarioPortal
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public string CPF { get; set; }
        public string CREA { get; set; }
        public long? NumeroDENATRAN { get; set; }
    }
}
