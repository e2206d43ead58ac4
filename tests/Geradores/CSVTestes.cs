/*
 * Renders a CSV certificate with one distinctive value per block. It checks that each value
 * appears under its own data source in the PDF text, including the registration data repeated for
 * the first and the second copy.
 */
using GeradorCSV;
using GeradorCsvDominio;
using Xunit;

namespace ZenvaTro.OIC.Testes.Geradores
{
    public class CSVTestes
    {
        [Fact]
        public void CertificadoTrazOsDadosDaEntradaNosSubrelatorios()
        {
            var entrada = new EntradaCSV();
            entrada.Documento.NumeroCSV = "CSV-2024-0815";
            entrada.DadosCadastrais.Inspetor = "Carlos Prado";
            entrada.Proprietario.Nome = "Maria Zanetti";
            entrada.Veiculo.Placa = "ABC1D23";
            entrada.VeiculoDadosOriginais.Placa = "XYZ9K87";
            entrada.Inspecao.Observacoes = "Rebaixamento de suspensão";
            // One failed test is added so the TestesReprovados source has exactly one defect line
            // to return.
            entrada.TestesReprovados.Add(new ResultadoTeste { Teste_Descricao = "Farol", Teste_DescricaoDefeito = "Facho desalinhado" });

            string texto = Leitor.Texto(new Gerador().GerarPDF(entrada));

            Assert.Equal("rptPrincipalCSV", Leitor.Relatorio(texto));
            Assert.Equal(new[] { "CSV-2024-0815" }, Leitor.Valores(texto, "Documento", "NumeroCSV"));
            // Inspetor is set once but must appear in both copy sources, DadosCadastrais_1via and
            // DadosCadastrais_2via.
            Assert.Equal(new[] { "Carlos Prado" }, Leitor.Valores(texto, "DadosCadastrais_1via", "Inspetor"));
            Assert.Equal(new[] { "Carlos Prado" }, Leitor.Valores(texto, "DadosCadastrais_2via", "Inspetor"));
            Assert.Equal(new[] { "Maria Zanetti" }, Leitor.Valores(texto, "DadosProprietario", "Nome"));
            Assert.Equal(new[] { "ABC1D23" }, Leitor.Valores(texto, "DadosAtuaisVeiculo", "Placa"));
            Assert.Equal(new[] { "XYZ9K87" }, Leitor.Valores(texto, "DadosOriginaisVeiculo", "Placa"));
            Assert.Equal(new[] { "Facho desalinhado" }, Leitor.Valores(texto, "TestesReprovados", "Teste_DescricaoDefeito"));
            Assert.Equal(new[] { "Rebaixamento de suspensão" }, Leitor.Valores(texto, "Inspecao", "Observacoes"));
        }
    }
}
