using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio.Enums
{
    public static partial class Enums
    {
        /// <summary>Sigla de cada resultado de teste, como o relatório de inspeção do CIPP a imprime.</summary>
        public static Dictionary<ResultadoTeste, string> SiglasResultadoTeste()
        {
            return new Dictionary<ResultadoTeste, string>
            {
                { ResultadoTeste.Conforme, "C" },
                { ResultadoTeste.Nao_Conforme, "NC" },
                { ResultadoTeste.NaoSeAplica, "NA" }
            };
        }
    }
}
