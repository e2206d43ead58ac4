/*
 * Generates the SISCSV report as an HTML file in a new temporary folder and checks its content for
 * an approved and a rejected case. The page is read as Windows-1252, and accented text is expected
 * as numeric entities, such as Suspens&#227;o. ImagensMarcadas records which result logo the
 * generator picked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GeradorLaudoSiscsvDominioNovo;
using GeradorLaudoSiscsvNovoHtml;
using Xunit;

namespace ZenvaTro.OIC.Testes.Geradores
{
    public class LaudoSISCSVHtmlTestes
    {
        [Theory]
        [InlineData(true, "APROVADO", "Página 1 de 1", "aprovado")]
        [InlineData(false, "REPROVADO", "Página 2 de 2", "reprovado")]
        public void PaginaTrazOsDadosEASituacao(bool aprovado, string situacao, string ultimaPagina, string logo)
        {
            var entrada = new EntradaLaudoSISCSVNovo { Observacoes = "Suspensão rebaixada" };
            entrada.Cabecalho.Aprovado = aprovado;
            entrada.Cabecalho.NumeroLaudoDETRAN = "LAUDO-4471";
            entrada.Proprietario.Nome = "Maria Zanetti";
            entrada.Veiculo.Placa = "ABC1D23";
            entrada.VeiculoOriginal.Placa = "XYZ9K87";
            entrada.ItensVistoriados.Add(new GrupoTeste { Codigo = "G1", NomeGrupo = "Suspensão", ItensTeste = new List<ItemTeste> { new ItemTeste { CodigoItem = "1.1", NomeItem = "Molas" } } });
            // A folder with a unique name per run keeps files from other runs out of the check; it
            // is deleted at the end of the test.
            string pasta = Path.Combine(Path.GetTempPath(), "siscsv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            string pagina;
            using (var imagens = new ImagensMarcadas(typeof(GeradorHtml)))
            {
                // GeraHtml returns the path of the file it wrote, and the file is read while the
                // marked images are still in place.
                pagina = File.ReadAllText(new GeradorHtml().GeraHtml(entrada, pasta), Encoding.GetEncoding(1252));
                Assert.Equal(logo, imagens.Nome(entrada.Cabecalho.LogoSituacao));
            }

            Assert.Contains("Placa: ABC1D23", pagina);
            Assert.Contains("Placa: XYZ9K87", pagina);
            Assert.Contains("Nome: Maria Zanetti", pagina);
            Assert.Contains("Suspens&#227;o rebaixada", pagina);
            // The result word is matched between > and <, so it must be the whole text of an
            // element, not part of a longer word.
            Assert.Contains(">" + situacao + "<", pagina);
            // An approved report fits on one page; a rejected one adds a second page, so the
            // footer reads "Página 2 de 2".
            Assert.Contains(ultimaPagina, pagina);
            // Só o reprovado tem a segunda página, com o número do laudo e os itens vistoriados.
            Assert.Equal(!aprovado, pagina.Contains("LAUDO-4471"));
            Assert.Equal(!aprovado, pagina.Contains("Molas"));
            Directory.Delete(pasta, true);
        }
    }
}
