/*
 * Holds three vehicle photos as raw byte arrays, in no checked format.
 */
namespace GeradorLaudoSiscsvDominioNovo
{
    public class FotosVeiculo
    {
        public byte[] FotoDianteira { get; set; }

        public byte[] FotoTraseira { get; set; }

        public byte[] FotoAmbiente { get; set; }
    }
}
