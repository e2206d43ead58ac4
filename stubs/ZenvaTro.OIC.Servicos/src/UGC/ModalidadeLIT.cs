// Stand-in for the UGC portal's record types (see Portal.cs).
namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Modalidade de laudo de inspeção técnica cadastrada no portal.</summary>
    public class ModalidadeLIT
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
    }
}
