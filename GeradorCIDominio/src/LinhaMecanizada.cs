/*
 * Holds results from the mechanized inspection line as text: tare, result, misalignment, brake
 * efficiency, suspension and brake imbalance, and transfer indexes.
 */
namespace GeradorCIDominio
{
    public class LinhaMecanizada
    {
        public string Tara { get; set; }

        public string Resultado { get; set; }

        public string Desalinhamento { get; set; }

        public string DesalinhamentoEixo2 { get; set; }

        public string EficienciaFreioServico { get; set; }

        public string EficienciaFreioEstacionamento { get; set; }

        public string DesiquilibrioSuspensaoDianteiro { get; set; }

        public string DesiquilibrioSuspensaoTraseiro { get; set; }

        /// <summary>
        /// Service-brake imbalance has a front entry plus entries 2 to 5, which makes five
        /// positions and lines up with the five transfer-index axles below.
        /// </summary>
        public string DesiquilibrioFreioServicoDianteiro { get; set; }

        public string DesiquilibrioFreioServico2 { get; set; }

        public string DesiquilibrioFreioServico3 { get; set; }

        public string DesiquilibrioFreioServico4 { get; set; }

        public string DesiquilibrioFreioServico5 { get; set; }

        /// <summary>
        /// One transfer index per axle, for axles 1 to 5. Axles that were not measured stay null.
        /// </summary>
        public string IndiceTransferenciaEixo1 { get; set; }

        public string IndiceTransferenciaEixo2 { get; set; }

        public string IndiceTransferenciaEixo3 { get; set; }

        public string IndiceTransferenciaEixo4 { get; set; }

        public string IndiceTransferenciaEixo5 { get; set; }

        public LinhaMecanizada()
        {
        }
    }
}
