/*
 * Carries the line inspection input as plain fields behind get/set properties: the test sections
 * and the equipment come in from the caller, and the generator derives the logo, description and
 * colour from Resultado. No property checks or transforms what it is given, so whatever is
 * assigned, null included, is exactly what the generator later reads.
 */
namespace GeradorLinhaInspecaoDominio
{
    /// <summary>
    /// Input of the line inspection report: the outcome and the results of each test. The
    /// generator fills LogoResultado, DescricaoResultado and CorResultado from Resultado.
    /// </summary>
    public class Entrada
    {
        /// <summary>
        /// The default enum value is the first member, Aprovado, so an Entrada whose Resultado is
        /// never set reads as approved.
        /// </summary>
        private Resultado _resultado;
        /// <summary>
        /// This field and the next two stay null until the generator fills them from Resultado.
        /// </summary>
        private byte[] _logoResultado;
        private string _descricaoResultado;
        private string _corResultado;
        private EntradaAlinhamento _alinhamento;
        private Equipamento _equipamento;
        private EntradaFreioEstacionamento _freioEstacionamento;
        private EntradaFreioServico _freioServico;
        private EntradaSuspensao _suspensao;

        public Resultado Resultado { get => _resultado; set => _resultado = value; }
        public byte[] LogoResultado { get => _logoResultado; set => _logoResultado = value; }
        public string DescricaoResultado { get => _descricaoResultado; set => _descricaoResultado = value; }
        public string CorResultado { get => _corResultado; set => _corResultado = value; }
        public EntradaAlinhamento Alinhamento { get => _alinhamento; set => _alinhamento = value; }
        public Equipamento Equipamento { get => _equipamento; set => _equipamento = value; }
        public EntradaFreioEstacionamento FreioEstacionamento { get => _freioEstacionamento; set => _freioEstacionamento = value; }
        public EntradaFreioServico FreioServico { get => _freioServico; set => _freioServico = value; }
        public EntradaSuspensao Suspensao { get => _suspensao; set => _suspensao = value; }
    }
}
