/*
 * Holds the opacity test for diesel emissions: the equipment and regulation, up to ten readings,
 * their mean and the result.
 */
namespace GeradorCIDominio
{
    public class Opacidade
    {
        public string EquipamentoOpacidade { get; set; }

        public string ResolucaoConama { get; set; }

        public string Medicao1 { get; set; }

        public string Medicao2 { get; set; }

        public string Medicao3 { get; set; }

        public string Medicao4 { get; set; }

        public string Medicao5 { get; set; }

        public string Medicao6 { get; set; }

        public string Medicao7 { get; set; }

        public string Medicao8 { get; set; }

        public string Medicao9 { get; set; }

        public string Medicao10 { get; set; }

        /// <summary>
        /// Media is stored as supplied and is not calculated from Medicao1 to Medicao10 in this
        /// class.
        /// </summary>
        public string Media { get; set; }

        public string Resultado { get; set; }

        public Opacidade()
        {
        }
    }
}
