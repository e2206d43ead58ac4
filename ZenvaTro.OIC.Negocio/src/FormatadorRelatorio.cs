using System;
using System.Globalization;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Forma em que datas, números, textos e imagens dos registros vão para os documentos impressos.</summary>
    public static class FormatadorRelatorio
    {
        private static readonly CultureInfo Brasil = new CultureInfo("pt-BR");

        /// <summary>31/12/2024</summary>
        public static string FormataData(DateTime data)
        {
            return data.ToString("dd/MM/yyyy", Brasil);
        }

        /// <summary>31/12/2024 14:30</summary>
        public static string FormataDataHora(DateTime data)
        {
            return data.ToString("dd/MM/yyyy HH:mm", Brasil);
        }

        /// <summary>12/2024</summary>
        public static string FormataMes(DateTime data)
        {
            return data.ToString("MM/yyyy", Brasil);
        }

        /// <summary>DEZ/2024</summary>
        public static string FormataMesAbreviado(DateTime data)
        {
            return data.ToString("MMM/yyyy", Brasil).ToUpper(Brasil);
        }

        /// <summary>31/DEZ/2024</summary>
        public static string FormataDataMesAbreviado(DateTime data)
        {
            return data.ToString("dd/MMM/yyyy", Brasil).ToUpper(Brasil);
        }

        /// <summary>Duas casas decimais com vírgula (4,75); vazio sem valor.</summary>
        public static string FormataDecimal(decimal? valor)
        {
            return valor.HasValue ? valor.Value.ToString("0.00", Brasil) : string.Empty;
        }

        /// <summary>O número sem casas decimais (1600).</summary>
        public static string FormataInteiro(decimal valor)
        {
            return valor.ToString("0", Brasil);
        }

        /// <summary>O número com duas casas decimais (4,75).</summary>
        public static string FormataDecimal2Casa(decimal valor)
        {
            return valor.ToString("0.00", Brasil);
        }

        /// <summary>O texto sem espaços nas pontas; vazio quando não há texto.</summary>
        public static string TrataCampoDocumento(string valor)
        {
            return string.IsNullOrWhiteSpace(valor) ? string.Empty : valor.Trim();
        }

        /// <summary>O número em texto; vazio sem número.</summary>
        public static string TrataCampoDocumento(int? valor)
        {
            return valor.HasValue ? valor.Value.ToString(Brasil) : string.Empty;
        }

        /// <summary>Como TrataCampoDocumento, mas "NC" (nada consta) quando não há texto.</summary>
        public static string TrataCampoDocumentoNC(string valor)
        {
            return string.IsNullOrWhiteSpace(valor) ? "NC" : valor.Trim();
        }

        /// <summary>Como TrataCampoDocumento, mas "NA" (não aplicável) quando não há texto.</summary>
        public static string TrataCampoDocumentoNa(string valor)
        {
            return string.IsNullOrWhiteSpace(valor) ? "NA" : valor.Trim();
        }

        /// <summary>Como TrataCampoDocumento, mas um espaço quando não há texto.</summary>
        public static string TrataCampoDocumentoEspaco(string valor)
        {
            return string.IsNullOrWhiteSpace(valor) ? " " : valor.Trim();
        }

        /// <summary>A imagem como está; sem imagem, nenhum byte.</summary>
        public static byte[] TrataImagem(byte[] imagem)
        {
            return imagem ?? new byte[0];
        }
    }
}
