/*
 * Bundles one organism, owner, vehicle, photo set and inspection, plus lists of vehicle features
 * and inspection tests, into a single input object with no logic of its own.
 */
using System.Collections.Generic;

namespace GeradorDAERRSDominio
{
    public class EntradaDAERRS
    {
        public Organismo Organismo { get; set; }
        
        public VeiculoProprietario VeiculoProprietario { get; set; }

        public Veiculo Veiculo { get; set; }

        public VeiculoFotos VeiculoFotos { get; set; }

        /// <summary>
        /// Both lists start null, like every other property here, until a caller assigns them.
        /// </summary>
        public List<VeiculoCaracteristicas> VeiculoCaracteristicas { get; set; }

        public Inspecao Inspecao { get; set; }

        public List<InspecaoTeste> InspecaoTeste { get; set; }
    }
}
