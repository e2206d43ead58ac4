/*
 * Holds one true-or-false flag for each restriction or alert the BIN query reports on a vehicle; a
 * flag that is never set stays false.
 */
namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Restrições e alertas do veículo na BIN, como a consulta do CSV os traz.</summary>
    public class Sinalizacoes
    {
        public bool Alarme { get; set; }
        public bool Leilao { get; set; }
        public bool PendenciaEmissaoCRV { get; set; }
        public bool Recall { get; set; }
        public bool RestricaoCirculacao { get; set; }
        public bool RestricaoLicenciamento { get; set; }
        public bool RestricaoPenhora { get; set; }
        public bool RestricaoTransferencia { get; set; }
        public bool RFB { get; set; }
        public bool RouboFurto { get; set; }
        /// <summary>
        /// GrandeMonta, MediaMonta and Recuperado are separate flags, and nothing in this class
        /// stops more than one of them from being true.
        /// </summary>
        public bool GrandeMonta { get; set; }
        public bool MediaMonta { get; set; }
        public bool Recuperado { get; set; }
    }
}
