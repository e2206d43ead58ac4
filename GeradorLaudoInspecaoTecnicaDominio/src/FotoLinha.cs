/*
 * Pairs two photos with their captions in one row; either half may stay null.
 */
namespace GeradorLaudoInspecaoTecnicaDominio
{
    public class FotoLinha
    {
        public byte[] Foto1 { get; set; }
        public string DescricaoFoto1 { get; set; }
        public byte[] Foto2 { get; set; }
        public string DescricaoFoto2 { get; set; }
    }
}
