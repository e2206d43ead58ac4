/*
 * Describes one row of extra photos laid out in two columns, each with its image bytes and
 * caption.
 */
namespace GeradorCIDominio
{
    using System;

    public class FotosAdicionais
    {
        public byte[] FotoColuna1 { get; set; }
        public String DescricaoFotoColuna1 { get; set; }

        public byte[] FotoColuna2 { get; set; }
        public String DescricaoFotoColuna2 { get; set; }


        public FotosAdicionais()
        {
        }

        /// <summary>
        /// Fills only the first column, so FotoColuna2 and its caption stay null, which leaves a
        /// one-photo row.
        /// </summary>
        public FotosAdicionais(byte[] Foto1, String DescricaoFoto1)
        {
            FotoColuna1 = Foto1;
            DescricaoFotoColuna1 = DescricaoFoto1;
        }
        public FotosAdicionais(byte[] foto1, String descricaoFoto1, byte[] foto2, String descricaoFoto2)
        {
            FotoColuna1 = foto1;
            DescricaoFotoColuna1 = descricaoFoto1;
            FotoColuna2 = foto2;
            DescricaoFotoColuna2 = descricaoFoto2;

        }
    }
}
