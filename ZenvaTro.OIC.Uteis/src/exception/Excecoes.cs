using System;

namespace ZenvaTro.OIC.Uteis.exception
{
    /// <summary>Erro que encerra o programa depois de mostrar a mensagem.</summary>
    public class FinalizaProgramaException : Exception
    {
        public FinalizaProgramaException(string mensagem) : base(mensagem) { }
    }

    /// <summary>Regra de negócio violada; a mensagem é mostrada ao usuário.</summary>
    public class NegocioException : Exception
    {
        public NegocioException(string mensagem) : base(mensagem) { }
    }

    /// <summary>Falha ao gravar ou ler o banco local.</summary>
    public class PersistenciaException : Exception
    {
        public PersistenciaException(string mensagem, Exception interna) : base(mensagem, interna) { }
    }

    public class LeitorBiometricoNaoEncontradoException : Exception
    {
        public LeitorBiometricoNaoEncontradoException() : base("Leitor biométrico não encontrado.") { }
    }

    public class ServidorIndisponivelException : Exception
    {
        public ServidorIndisponivelException() : base("Servidor indisponível.") { }
    }

    public class ServidorNaoEncontradoException : Exception
    {
        public ServidorNaoEncontradoException() : base("Servidor não encontrado.") { }
    }

    public class ServidorTempoEsgotadoException : Exception
    {
        public ServidorTempoEsgotadoException() : base("Tempo de resposta do servidor esgotado.") { }
    }

    /// <summary>Falha na transmissão de dados ao portal.</summary>
    public class TransmissaoException : Exception
    {
        public TransmissaoException(string mensagem) : base(mensagem) { }
    }
}
