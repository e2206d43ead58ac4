/*
 * Holds one axle's brake, suspension, parking brake and wheel alignment readings as strings, so
 * units and number formats are left to whoever fills and reads them.
 */
namespace GeradorLaudoSiscsvDominioNovo
{
    public class MedicaoCSVSerpro
    {
        public string Eixo { get; set; }

        public string DesequilibrioFreios { get; set; }

        public string EficienciaFreios { get; set; }

        public string DesequilibrioSuspensao { get; set; }

        public string FreioEstacionamento { get; set; }

        public string AlinhamentoRodas { get; set; }
    }
}
