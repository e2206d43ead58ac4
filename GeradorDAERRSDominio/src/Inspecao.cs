/*
 * Holds the data of one inspection as settable properties, with no validation.
 */
using System;

namespace GeradorDAERRSDominio
{
    public class Inspecao
    {
        /// <summary>
        /// Raw image bytes, and no image format is checked here.
        /// </summary>
        public Byte[] LogoSolvotra { get; set; }
        public String NumeroCertificado { get; set; }
        public String InformacoesAdicionais { get; set; }
        public String NomeEngenheiro { get; set; }
        public String CREAEngenheiro { get; set; }
        public String CREA_ART_Multipla { get; set; }
        public String NotaFiscal { get; set; }
        /// <summary>
        /// The three dates are plain strings, so their format and their order are neither parsed
        /// nor checked here.
        /// </summary>
        public String DataInspecao { get; set; }
        public String DataEmissao { get; set; }
        public String DataValidade { get; set; }
        public String Observacao { get; set; }
    }
}
