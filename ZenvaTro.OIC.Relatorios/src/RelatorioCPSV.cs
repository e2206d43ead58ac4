using System;
using System.IO;
using System.Net;
using System.Text;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>
    /// Visualização do CPSV em HTML, escrita na pasta de trabalho a partir do certificado; CpsvHtmlPath
    /// é o caminho completo da página.
    /// </summary>
    public class RelatorioCPSV
    {
        public RelatorioCPSV(InspecaoCPSV inspecao, string caminho)
        {
            CpsvHtmlPath = Escrever(inspecao, "Certificado Periódico de Segurança Veicular", caminho, "cpsv_");
        }

        /// <summary>Caminho da página gerada.</summary>
        public string CpsvHtmlPath { get; private set; }

        /// <summary>
        /// Escreve a página de um certificado do DETRAN (prefixo + código da inspeção da linha + .html) na
        /// pasta e devolve o caminho completo; extras são pares rótulo, valor próprios do certificado,
        /// depois dos dados do veículo.
        /// </summary>
        internal static string Escrever(InspecaoDETRAN inspecao, string titulo, string caminho, string prefixo, params object[] extras)
        {
            Directory.CreateDirectory(caminho);
            var veiculo = inspecao.Veiculo;
            var html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>").Append(WebUtility.HtmlEncode(titulo)).Append("</title></head><body>");
            html.Append("<h2>").Append(WebUtility.HtmlEncode(titulo)).Append(" - ").Append(inspecao.Conforme ? "Aprovado" : "Reprovado").Append("</h2><table border=\"1\">");
            Linha(html, "Organismo", Orgao.Instancia.RazaoSocial);
            Linha(html, "Data da inspeção", inspecao.DataInspecao.ToString("dd/MM/yyyy HH:mm"));
            Linha(html, "Placa", veiculo.Placa?.Valor);
            Linha(html, "Chassi", veiculo.Chassi);
            Linha(html, "Marca/Modelo", veiculo.Marca);
            Linha(html, "Tipo / Espécie", veiculo.Tipo + " / " + veiculo.Especie);
            Linha(html, "Cor / Combustível", veiculo.Cor + " / " + veiculo.Combustivel);
            Linha(html, "Carroçaria", veiculo.Carrocaria);
            Linha(html, "Ano fabricação/modelo", veiculo.AnoFabricacao + "/" + veiculo.AnoModelo);
            for (int i = 0; i + 1 < extras.Length; i += 2)
                Linha(html, (string)extras[i], extras[i + 1]);
            Linha(html, "Proprietário", inspecao.NomeProprietario + " " + inspecao.DocumentoProprietario);
            Linha(html, "Ordem de serviço / NF", inspecao.NumeroOS + " / " + inspecao.NumeroNF);
            Linha(html, "Inspetor", inspecao.Inspetor?.Nome);
            Linha(html, "Responsável técnico", inspecao.ResponsavelTecnico?.Nome);
            foreach (var teste in inspecao.Todos)
                Linha(html, teste.Teste?.Descricao, teste.Resultado);
            Linha(html, "Observação", inspecao.Observacao);
            html.Append("</table></body></html>");
            string pagina = Path.GetFullPath(Path.Combine(caminho, prefixo + inspecao.InspecaoMovel.Codigo + ".html"));
            File.WriteAllText(pagina, html.ToString(), Encoding.UTF8);
            return pagina;
        }

        private static void Linha(StringBuilder html, string rotulo, object valor)
        {
            html.Append("<tr><th>").Append(WebUtility.HtmlEncode(rotulo)).Append("</th><td>").Append(WebUtility.HtmlEncode(Convert.ToString(valor))).Append("</td></tr>");
        }
    }
}
