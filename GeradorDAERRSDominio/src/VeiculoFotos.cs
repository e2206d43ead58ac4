/*
 * Holds up to five vehicle images as raw byte arrays, and any of them may be left null.
 */
using System;

namespace GeradorDAERRSDominio
{
    public class VeiculoFotos
    {
        public Byte[] FotoDianteira { get; set; }
        public Byte[] FotoTraseira { get; set; }
        public Byte[] FotoPanoramica { get; set; }
        public Byte[] FotoDigital { get; set; }
        public Byte[] FotoAdicional { get; set; }
    }
}
