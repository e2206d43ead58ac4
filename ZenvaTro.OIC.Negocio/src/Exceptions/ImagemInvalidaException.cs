using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Negocio.Exceptions
{
    /// <summary>Falta a foto (captura) do veículo de que o documento precisa.</summary>
    public class ImagemInvalidaException : NegocioException
    {
        public ImagemInvalidaException(string mensagem) : base(mensagem)
        {
        }
    }
}
