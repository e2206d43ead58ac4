using System.Drawing;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>Fotos de um certificado: cada imagem anexada vira uma foto da inspeção.</summary>
    public class CertificadoFotos : UserControl
    {
        /// <summary>Foto nova (ainda não gravada) com a imagem em JPEG.</summary>
        public InspecaoFoto NovaFoto(Image imagem)
        {
            return new InspecaoFoto { Binario = Imagem.ImageToBytes(imagem) };
        }
    }
}
