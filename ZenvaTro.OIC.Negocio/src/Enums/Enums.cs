using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio.Enums
{
    /// <summary>Listas de valores das telas: a chave é o valor gravado, o texto é o que se mostra.</summary>
    public static partial class Enums
    {
        public static Dictionary<MotivoCancelamento, string> MotivosCancelamento()
        {
            return new Dictionary<MotivoCancelamento, string>
            {
                { MotivoCancelamento.ErroPreenchimento, "Erro de preenchimento" },
                { MotivoCancelamento.ErroImpressao, "Erro de impressão" },
                { MotivoCancelamento.DesistenciaCliente, "Desistência do cliente" },
                { MotivoCancelamento.Outros, "Outros" }
            };
        }
    }
}
