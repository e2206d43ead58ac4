using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace ZenvaTro.OIC.Testes.Geradores
{
    /// <summary>Lê o que os geradores produzem: o texto do PDF (pdftotext) e as linhas "Nome: valor" de cada fonte.</summary>
    public static class Leitor
    {
        public static string Texto(byte[] pdf)
        {
            string arquivo = Path.GetTempFileName();
            File.WriteAllBytes(arquivo, pdf);
            var inicio = new ProcessStartInfo("pdftotext", "-layout \"" + arquivo + "\" -")
            { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
            try
            {
                using (var processo = Process.Start(inicio))
                {
                    string texto = processo.StandardOutput.ReadToEnd();
                    processo.WaitForExit();
                    Assert.Equal(0, processo.ExitCode);
                    return texto.Replace("\f", "\n");
                }
            }
            finally { File.Delete(arquivo); }
        }

        /// <summary>Texto de um relatório já preparado (o LocalReport de um ReportViewer, por exemplo).</summary>
        public static string Texto(LocalReport relatorio)
        {
            string mime, codificacao, extensao;
            string[] fluxos;
            Warning[] avisos;
            return Texto(relatorio.Render("PDF", null, out mime, out codificacao, out extensao, out fluxos, out avisos));
        }

        /// <summary>Nome do relatório: a primeira linha do texto.</summary>
        public static string Relatorio(string texto) => Linhas(texto).First(l => l.Length > 0);

        /// <summary>Valores da propriedade na primeira fonte com esse nome, até o próximo cabeçalho (um nome só, após linha vazia).</summary>
        public static List<string> Valores(string texto, string fonte, string propriedade)
        {
            var linhas = Linhas(texto);
            var valores = new List<string>();
            Assert.Contains(fonte, linhas);
            for (int i = linhas.IndexOf(fonte) + 1; i < linhas.Count && !(linhas[i - 1].Length == 0 && Regex.IsMatch(linhas[i], @"^\w+$")); i++)
                if (linhas[i].StartsWith(propriedade + ":"))
                    valores.Add(linhas[i].Substring(propriedade.Length + 1).Trim());
            return valores;
        }

        private static List<string> Linhas(string texto) => texto.Split('\n').Select(l => l.Trim()).ToList();
    }

    /// <summary>Enquanto existe, troca as imagens dos recursos do gerador por bitmaps de larguras distintas, para saber qual ele escolheu.</summary>
    public sealed class ImagensMarcadas : ResourceManager, IDisposable
    {
        private readonly FieldInfo campo;
        private readonly ResourceManager original;
        private readonly List<string> nomes = new List<string>();

        public ImagensMarcadas(Type gerador)
        {
            Type recursos = gerador.Assembly.GetTypes().First(t => t.FullName.EndsWith(".Properties.Resources"));
            original = (ResourceManager)recursos.GetProperty("ResourceManager", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            campo = recursos.GetField("resourceMan", BindingFlags.NonPublic | BindingFlags.Static);
            campo.SetValue(null, this);
        }

        public override object GetObject(string name, CultureInfo culture)
        {
            if (!nomes.Contains(name))
                nomes.Add(name);
            return new Bitmap(nomes.IndexOf(name) + 1, 1);
        }

        public override string GetString(string name, CultureInfo culture) => original.GetString(name, culture);

        /// <summary>Nome do recurso de que vieram esses bytes; null se não há bytes.</summary>
        public string Nome(byte[] bytes)
        {
            if (bytes == null)
                return null;
            using (var imagem = Image.FromStream(new MemoryStream(bytes)))
                return nomes[imagem.Width - 1];
        }

        public void Dispose() => campo.SetValue(null, original);
    }
}
