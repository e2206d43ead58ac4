// Stand-in for the report renderer (ReportViewer is not served here): writes text lines as a small
// valid PDF (A4 pages, Helvetica with WinAnsiEncoding, long lines wrapped, new page when full).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    internal static class Pdf
    {
        private const int Colunas = 85;
        private const int LinhasPorPagina = 66;

        /// <summary>
        /// This writes only plain text lines, wrapped at 85 characters, into the PDF. The real
        /// ReportViewer renderer lays out the RDLC design with its fonts, tables and images
        /// instead.
        /// </summary>
        internal static byte[] Gerar(List<string> linhas)
        {
            var quebradas = new List<string>();
            foreach (string linha in linhas)
                for (int i = 0; ; i += Colunas)
                {
                    quebradas.Add(linha.Substring(i, Math.Min(Colunas, linha.Length - i)));
                    if (i + Colunas >= linha.Length)
                        break;
                }
            int paginas = Math.Max(1, (quebradas.Count + LinhasPorPagina - 1) / LinhasPorPagina);

            // Objects: 1 catalog, 2 page tree, 3 font, then for each page its page (4+2i) and content (5+2i).
            var saida = new MemoryStream();
            var posicoes = new List<long>();
            Action<int, string> objeto = (numero, corpo) =>
            {
                posicoes.Add(saida.Position);
                Escrever(saida, numero + " 0 obj\n" + corpo + "\nendobj\n");
            };
            Escrever(saida, "%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n");
            objeto(1, "<< /Type /Catalog /Pages 2 0 R >>");
            var filhos = new StringBuilder();
            for (int i = 0; i < paginas; i++)
                filhos.Append(4 + 2 * i).Append(" 0 R ");
            objeto(2, "<< /Type /Pages /Kids [" + filhos + "] /Count " + paginas + " >>");
            objeto(3, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int i = 0; i < paginas; i++)
            {
                objeto(4 + 2 * i, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents "
                    + (5 + 2 * i) + " 0 R >>");
                var texto = new StringBuilder("BT /F1 9 Tf 11 TL 40 800 Td\n");
                for (int j = i * LinhasPorPagina; j < Math.Min(quebradas.Count, (i + 1) * LinhasPorPagina); j++)
                    texto.Append('(').Append(Escapar(quebradas[j])).Append(") Tj T*\n");
                texto.Append("ET");
                objeto(5 + 2 * i, "<< /Length " + texto.Length + " >>\nstream\n" + texto + "\nendstream");
            }
            long xref = saida.Position;
            var fim = new StringBuilder("xref\n0 " + (posicoes.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long posicao in posicoes)
                fim.Append(posicao.ToString("D10")).Append(" 00000 n \n");
            fim.Append("trailer\n<< /Size " + (posicoes.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Escrever(saida, fim.ToString());
            return saida.ToArray();
        }

        /// <summary>Escapes \ ( ) and replaces what Latin-1 (WinAnsi) cannot show by '?'.</summary>
        private static string Escapar(string texto)
        {
            var escapado = new StringBuilder();
            foreach (char c in texto)
            {
                if (c == '\\' || c == '(' || c == ')')
                    escapado.Append('\\').Append(c);
                else if (c < ' ')
                    escapado.Append(' ');
                else if (c >= '\u007f' && c < '\u00a0' || c > '\u00ff')
                    escapado.Append('?');
                else
                    escapado.Append(c);
            }
            return escapado.ToString();
        }

        /// <summary>Writes each char as one byte: every char here is below 256.</summary>
        private static void Escrever(Stream saida, string texto)
        {
            foreach (char c in texto)
                saida.WriteByte((byte)c);
        }
    }
}
