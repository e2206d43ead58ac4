using System;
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
