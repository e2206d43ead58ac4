using System;
using System.Drawing;
using System.Globalization;
using ZenvaTro.OIC.Uteis;

namespace ZALDENEX.Comum.Negocio.Dominio
{
    /// <summary>Forma em que os campos vão para os certificados impressos ("N/I": não informado).</summary>
    public static class CampoDocumento
    {
        private static readonly CultureInfo Brasil = new CultureInfo("pt-BR");

        /// <summary>O texto sem espaços nas pontas; "N/I" quando não há texto.</summary>
        public static string TrataCampoDocumentoNI(this string valor)
        {
            return string.IsNullOrWhiteSpace(valor) ? "N/I" : valor.Trim();
        }

        /// <summary>O número com até duas casas decimais (45,5).</summary>
        public static string TrataCampoDocumento(this decimal valor)
        {
            return valor.ToString("0.##", Brasil);
        }

        /// <summary>DEZ/2024; vazio sem data.</summary>
        public static string FormataMesAbreviado(this DateTime? data)
        {
            return data.HasValue ? data.Value.ToString("MMM/yyyy", Brasil).ToUpper(Brasil) : string.Empty;
        }

        /// <summary>A imagem em bytes; sem imagem, nenhum byte.</summary>
        public static byte[] TrataImagem(this Image imagem)
        {
            return imagem == null ? new byte[0] : Imagem.ImageToBytes(imagem);
        }
    }
}
