// Stand-in for the UGC portal's record types (see Portal.cs).
using System;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Instrumento de medição usado na descontaminação.</summary>
    public class InstrumentoDescontaminacao
    {
        public TipoInstrumentoDescontaminacao Tipo { get; set; }
        public string Descricao { get; set; }
        public string NumeroSerie { get; set; }
        public DateTime DataCalibracao { get; set; }
    }
}
