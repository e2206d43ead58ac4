using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace ZenvaTro.OIC.Uteis
{
    /// <summary>Tratamento das fotos anexadas às inspeções.</summary>
    public static class Imagem
    {
        /// <summary>
        /// Nova imagem com largura x altura pixels, a imagem inteira redesenhada nela, e a resolução
        /// (dpi) dada, não menor que resolucaoMinima.
        /// </summary>
        public static Image Redimensionar(Image imagem, int largura, int altura, int resolucao, int resolucaoMinima)
        {
            var nova = new Bitmap(largura, altura);
            nova.SetResolution(Math.Max(resolucao, resolucaoMinima), Math.Max(resolucao, resolucaoMinima));
            using (Graphics grafico = Graphics.FromImage(nova))
            {
                grafico.InterpolationMode = InterpolationMode.HighQualityBicubic;
                grafico.DrawImage(imagem, 0, 0, largura, altura);
            }
            return nova;
        }

        /// <summary>O canto superior esquerdo da imagem, com largura x altura pixels.</summary>
        public static Image Recortar(Image imagem, int largura, int altura)
        {
            var nova = new Bitmap(largura, altura);
            using (Graphics grafico = Graphics.FromImage(nova))
                grafico.DrawImage(imagem, new Rectangle(0, 0, largura, altura), new Rectangle(0, 0, largura, altura), GraphicsUnit.Pixel);
            return nova;
        }

        /// <summary>
        /// Cópia da imagem (largura x altura) com uma tarja preta no rodapé e as linhas de texto
        /// nela, na cor dada pelo nome (ex.: Yellow).
        /// </summary>
        public static Image ColocarTarjaDentroFoto(Image imagem, List<string> linhas, int largura, int altura, string cor)
        {
            var nova = new Bitmap(imagem, largura, altura);
            using (Graphics grafico = Graphics.FromImage(nova))
            using (var fonte = new Font(FontFamily.GenericSansSerif, Math.Max(8, altura / 40f), GraphicsUnit.Pixel))
            using (var pincel = new SolidBrush(Color.FromName(string.IsNullOrEmpty(cor) ? "Yellow" : cor)))
            {
                float alturaLinha = fonte.GetHeight(grafico);
                float topo = altura - alturaLinha * linhas.Count - 4;
                grafico.FillRectangle(Brushes.Black, 0, topo, largura, altura - topo);
                for (int i = 0; i < linhas.Count; i++)
                    grafico.DrawString(linhas[i], fonte, pincel, 4, topo + 2 + i * alturaLinha);
            }
            return nova;
        }

        /// <summary>A imagem gravada em JPEG.</summary>
        public static byte[] ImageToBytes(Image imagem)
        {
            using (var memoria = new MemoryStream())
            {
                imagem.Save(memoria, ImageFormat.Jpeg);
                return memoria.ToArray();
            }
        }
    }
}
