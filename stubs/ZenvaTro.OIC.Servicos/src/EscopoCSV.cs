// Stand-in for the UGC portal's record types (see Portal.cs): the CSV inspection scopes of the
// portal's registry.
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.Servicos
{
    /// <summary>Escopo de inspeção de segurança veicular.</summary>
    public class EscopoCSV
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        /// <summary>Tipo de CSV que o escopo emite, quando ele define um.</summary>
        public TipoCSVSerpro? TipoCSV { get; set; }

        /// <summary>Os escopos CSV do portal, em ordem de código.</summary>
        public static System.Collections.Generic.List<EscopoCSV> BuscarTodos()
        {
            return UGC.WSEnvioUGC.ListarEscopoCSV();
        }

        public override string ToString()
        {
            return (10 + Codigo) + " - " + Nome;
        }
    }
}
