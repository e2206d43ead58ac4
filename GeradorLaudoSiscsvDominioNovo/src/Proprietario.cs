/*
 * Holds the owner's name, CPF or CNPJ, municipality and state as strings, plus a photo as raw
 * bytes.
 */
namespace GeradorLaudoSiscsvDominioNovo
{
    public class Proprietario
    {
        public string Nome { get; set; }
        public string CPF_CNPJ { get; set; }
        public string Municipio { get; set; }
        public string UF { get; set; }
        public byte[] FotoSiscsv { get; set; }
    }
}
