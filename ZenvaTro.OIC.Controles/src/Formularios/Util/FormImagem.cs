using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios.Util
{
    /// <summary>
    /// Mostra uma foto ampliada com a legenda no título. Redimensionar ajusta a foto à janela;
    /// sem ele, a foto fica no tamanho original, com barras de rolagem.
    /// </summary>
    public class FormImagem : FormPadrao
    {
        public FormImagem(string legenda, Image imagem, bool redimensionar = false)
        {
            Text = legenda;
            ClientSize = new Size(840, 680);
            var foto = new PictureBox { Image = imagem, Name = "pctImagem" };
            if (redimensionar)
            {
                foto.Dock = DockStyle.Fill;
                foto.SizeMode = PictureBoxSizeMode.Zoom;
            }
            else
            {
                foto.SizeMode = PictureBoxSizeMode.AutoSize;
                pnlConteudo.AutoScroll = true;
            }
            pnlConteudo.Controls.Add(foto);
        }
    }
}
