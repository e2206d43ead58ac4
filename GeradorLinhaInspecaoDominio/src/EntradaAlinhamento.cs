/*
 * Holds one set of alignment readings as plain strings: a value for each of four axle slots, plus
 * a single limit and a single unit.
 */
namespace GeradorLinhaInspecaoDominio
{
    public class EntradaAlinhamento
    {
        private string _alinhamentoEixo1;
        private string _alinhamentoEixo2;
        private string _alinhamentoEixo3;
        private string _alinhamentoEixo4;
        /// <summary>
        /// The limit and unit are kept as text beside the readings, and nothing here compares a
        /// reading with the limit.
        /// </summary>
        private string _alinhamentoEixoLimite;
        private string _alinhamentoEixoUnidade;


        /// <summary>
        /// Each property reads and writes its field directly, so null, empty or any other text is
        /// stored unchanged.
        /// </summary>
        public string AlinhamentoEixo1 { get => _alinhamentoEixo1; set => _alinhamentoEixo1 = value; }
        public string AlinhamentoEixo2 { get => _alinhamentoEixo2; set => _alinhamentoEixo2 = value; }
        public string AlinhamentoEixo3 { get => _alinhamentoEixo3; set => _alinhamentoEixo3 = value; }
        public string AlinhamentoEixo4 { get => _alinhamentoEixo4; set => _alinhamentoEixo4 = value; }
        public string AlinhamentoEixoLimite { get => _alinhamentoEixoLimite; set => _alinhamentoEixoLimite = value; }
        public string AlinhamentoEixoUnidade { get => _alinhamentoEixoUnidade; set => _alinhamentoEixoUnidade = value; }
    }
}
