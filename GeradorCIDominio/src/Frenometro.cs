/*
 * Holds brake-tester results as text, in three rows: front axle, rear axle and total. Each row has
 * static weight, dynamic weight, braking force and efficiency, followed by the overall result and
 * the parameter it was judged against.
 */
namespace GeradorCIDominio
{
    public class Frenometro
    {
        public string EixoDianteiroPesoEstatico { get; set; }
        public string EixoDianteiroPesoDinamico { get; set; }
        public string EixoDianteiroForcaFrenagem { get; set; }
        public string EixoDianteiroEficiencia { get; set; }

        public string EixoTraseiroPesoEstatico { get; set; }
        public string EixoTraseiroPesoDinamico { get; set; }
        public string EixoTraseiroForcaFrenagem { get; set; }
        public string EixoTraseiroEficiencia { get; set; }

        /// <summary>
        /// Totals are set separately and are not derived from the axle values in this class.
        /// </summary>
        public string TotalPesoEstatico { get; set; }
        public string TotalPesoDinamico { get; set; }
        public string TotalForcaFrenagem { get; set; }
        public string TotalEficiencia { get; set; }
        public string Resultado { get; set; }
        public string ParametroResultado { get; set; }


        public Frenometro()
        {
        }
    }
}
