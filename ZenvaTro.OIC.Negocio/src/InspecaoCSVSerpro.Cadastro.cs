/*
 * Maps the owner's document to CPF or CNPJ by its digit count, exposes the measurements through
 * IMedicao, and copies a service order's data into the CSV.
 */
using System.Linq;
using System.Xml.Serialization;

namespace ZenvaTro.OIC.Negocio
{
    public partial class InspecaoCSVSerpro
    {
        /// <summary>
        /// The setter casts to the concrete type, so a Medicao of another kind throws
        /// InvalidCastException.
        /// </summary>
        Medicao IMedicao.Opacidade { get { return Opacidade; } set { Opacidade = (InspecaoOpacidade)value; } }
        Medicao IMedicao.AnaliseGasesCL { get { return AnaliseGasesCL; } set { AnaliseGasesCL = (InspecaoAnaliseGases)value; } }
        Medicao IMedicao.AnaliseGasesGNV { get { return AnaliseGasesGNV; } set { AnaliseGasesGNV = (InspecaoAnaliseGases)value; } }

        /// <summary>CPF do proprietário (o documento, quando ele tem onze algarismos).</summary>
        [XmlIgnore]
        public string CPF
        {
            // Only digits are counted, so "123.456.789-09" has 11 and is returned with its
            // formatting; a null document gives an empty string.
            get { return Digitos(DocumentoProprietario).Length == 11 ? DocumentoProprietario : string.Empty; }
            // CPF and CNPJ share DocumentoProprietario, so setting either replaces the other; a
            // value without digits is ignored.
            set { if (!string.IsNullOrEmpty(Digitos(value))) DocumentoProprietario = value; }
        }

        /// <summary>CNPJ do proprietário (o documento, quando ele tem catorze algarismos).</summary>
        [XmlIgnore]
        public string CNPJ
        {
            get { return Digitos(DocumentoProprietario).Length == 14 ? DocumentoProprietario : string.Empty; }
            set { if (!string.IsNullOrEmpty(Digitos(value))) DocumentoProprietario = value; }
        }

        private static string Digitos(string texto)
        {
            return new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        /// <summary>O número da ordem de serviço escolhida, o proprietário e o condutor dela.</summary>
        public void CopiarOrdemServico(OrdemServico os)
        {
            // The order number always overwrites; the invoice and driver are copied only when the
            // order has them, otherwise earlier values stay.
            NumeroOS = os.Numero.ToString();
            if (!string.IsNullOrEmpty(os.NotaFiscal))
                NumeroNF = os.NotaFiscal;
            CopiarProprietarioOS(os);
            if (!string.IsNullOrEmpty(os.NomeCondutor))
                NomeCondutor = os.NomeCondutor;
        }
    }
}
