/*
 * Holds up to three images as raw byte arrays, each null until assigned.
 */
namespace GeradorCsvDominio
{
	public class ImagensVeiculo
	{
		#region Propriedades Públicas

		public byte[] Imagem1 { get; set; }
		public byte[] Imagem2 { get; set; }
		public byte[] Imagem3 { get; set; }

		#endregion Propriedades Públicas
	}
}
