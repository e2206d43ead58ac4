using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>
    /// Visualização do CVC em HTML, escrita na pasta de trabalho a partir do certificado (como a do
    /// CPSV, com o CSV, o comprimento e os eixos); CVCHtml é o caminho completo da página.
    /// </summary>
    public class RelatorioCVC
    {
        public RelatorioCVC(InspecaoCVC inspecao, string caminho)
        {
            CVCHtml = RelatorioCPSV.Escrever(inspecao, "Certificado de Verificação de Características", caminho, "cvc_",
                "Número do CSV", inspecao.NumeroCSV, "Comprimento da carroçaria (m)", inspecao.Comprimento, "Eixos", inspecao.Veiculo.NumeroEixos,
                "Inspeção fora da Bahia", inspecao.InspecionadoForaBahia ? "Sim" : "Não");
        }

        /// <summary>Caminho da página gerada.</summary>
        public string CVCHtml { get; private set; }
    }
}
