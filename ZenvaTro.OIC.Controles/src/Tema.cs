using System.Drawing;

namespace ZenvaTro.OIC.Controles
{
    /// <summary>Aparência comum das telas: ícone, imagens dos botões e cores.</summary>
    public class Tema
    {
        private static Tema _instancia;

        public static Tema Instancia
        {
            get { return _instancia ?? (_instancia = new Tema()); }
        }

        public Icon Icone { get; private set; }
        public Image FundoBotaoLogin { get; private set; }
        public Color CorCabecalho { get; private set; } = Color.FromArgb(0, 70, 127);
        public Color CorFundo { get; private set; } = Color.White;

        /// <summary>Carrega o ícone e as imagens do tema, usados por todas as telas.</summary>
        public void AplicarTema()
        {
            Icone = Properties.Resources.Icone;
            FundoBotaoLogin = Properties.Resources.FundoBotaoLogin;
        }
    }
}
