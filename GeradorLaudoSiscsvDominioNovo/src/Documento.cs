/*
 * Carries the header and footer data of an input as mutable properties: identifiers, dates and
 * situation as strings, outcome flags as booleans and a logo as raw bytes.
 */
namespace GeradorLaudoSiscsvDominioNovo
{
    public class Documento
    {
        public string NumeroCSVDETRAN { get; set; }
        public string Chassi { get; set; }
        public string TipoCSV { get; set; }
        public string NotaFiscal { get; set; }
        public byte[] LogoSituacao { get; set; }
        public string Situacao { get; set; }
        /// <summary>
        /// Dates are kept as preformatted strings, so no parsing or format check happens here.
        /// </summary>
        public string DataHoraVistoria { get; set; }
        public string DataValidadeLaudo { get; set; }
        /// <summary>
        /// Aprovado and the three flags below are independent booleans; nothing here keeps them
        /// mutually exclusive.
        /// </summary>
        public bool Aprovado { get; set; }
        public bool ProcureDETRAN { get; set; }
        public bool DivergenciaDados { get; set; }
        public bool VeiculoComRestricoes { get; set; }
        public string NumeroLaudoDETRAN { get; set; }
        public string NumeroUGC { get; set; }
        public string DataHoraEmissao { get; set; }
    }
}
