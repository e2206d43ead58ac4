/*
 * Exercises the LIT report generator. Each test starts from the same baseline input, renders it,
 * and reads the report text back through Leitor to check the values in each data source. Gerar
 * renders through a LocalReport owned by the test, while the first test uses the PDF bytes from
 * GerarPDF. ImagensMarcadas temporarily replaces the generator's image resources so the logo it
 * chose can be named afterwards.
 */
using System.Collections.Generic;
using GeradorLaudoInspecaoTecnica;
using GeradorLaudoInspecaoTecnicaDominio;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace ZenvaTro.OIC.Testes.Geradores
{
    public class LITTestes
    {
        /// <summary>
        /// Baseline input. Resultado and CorResultado hold caller values that ResultadoConformeTipo
        /// expects to survive only when the result type is neither approved nor rejected. The title
        /// colour is given as a decimal RGB triple.
        /// </summary>
        private static EntradaLIT Entrada() => new EntradaLIT
        {
            CorFonteTituloLaudo = "200,30,5", CorFonteTitulos = "0,0,0", CorFundoTitulos = "255,255,255",
            NumeroLaudo = "LIT-5512", Placa = "ABC1D23",
            TipoModalidade = ModalidadeLaudo.TAXI, resultado = TipoResultado.Aprovado,
            RotuloAprovacao = "CONFORME", RotuloReprovacao = "NÃO CONFORME", Resultado = "PENDENTE", CorResultado = "#000000",
            Caracteristicas = new List<Caracteristica> { new Caracteristica { NomeCaracteristica = "Taxímetro", Descricao = "Aferido" } },
            FotosVeiculo = new List<FotoLinha>(),
            ItensInspecionados = new List<ItenInspecao> { new ItenInspecao { Descricao = "Cintos de segurança", ResultadoIten = "A" } },
            ExibirItensInspecionados = true
        };

        private static string Gerar(EntradaLIT entrada)
        {
            var relatorio = new LocalReport();
            new Gerador().Gerar(relatorio, entrada);
            return Leitor.Texto(relatorio);
        }

        [Fact]
        public void LaudoTrazOsDadosDaEntrada()
        {
            string texto = Leitor.Texto(new Gerador().GerarPDF(Entrada()));
            Assert.Equal("rptLIT", Leitor.Relatorio(texto));
            Assert.Equal(new[] { "ABC1D23" }, Leitor.Valores(texto, "dbsEntradaLIT", "Placa"));
            // The laudo number is expected back with a "Nº: " prefix added in front of the
            // caller's value.
            Assert.Contains("NumeroLaudo: Nº: LIT-5512", texto);
            // The decimal triple 200,30,5 is expected as hex: 200 is C8, 30 is 1E and 5 is 05.
            Assert.Contains("CorFonteTituloLaudo: #C81E05", texto);
            Assert.Equal(new[] { "Aferido" }, Leitor.Valores(texto, "dbsCaracteristicas", "Descricao"));
            Assert.Equal(new[] { "Cintos de segurança" }, Leitor.Valores(texto, "dbsItemInspecao", "Descricao"));
            // Com itens inspecionados, a seção deles aparece mesmo sem inconformidades.
            Assert.Contains("ExibirItensInspecionados: True", texto);
        }

        /// <summary>
        /// Each modality should yield its own title and logo resource. For RUIDO the test expects
        /// the caller's Modalidade text to be kept. A null logo means no logo bytes were set, even
        /// with ExibirLogoModalidade on.
        /// </summary>
        [Theory]
        [InlineData(ModalidadeLaudo.ESCOLAR, "ESCOLAR", "ESCOLAR_Logos_15")]
        [InlineData(ModalidadeLaudo.LOTACAO, "LOTAÇÃO", "LOTACAO_Logos_06")]
        [InlineData(ModalidadeLaudo.MOTOFRETE, "MOTO-FRETE", "Header___Moto")]
        [InlineData(ModalidadeLaudo.INSPECAOTECNICA, "INSPEÇÃO TÉCNICA", null)]
        [InlineData(ModalidadeLaudo.FRETAMENTO, "FRETAMENTO", null)]
        [InlineData(ModalidadeLaudo.RUIDO, "texto do chamador", null)]
        public void CabecalhoELogoConformeModalidade(ModalidadeLaudo modalidade, string titulo, string logo)
        {
            var entrada = Entrada();
            entrada.TipoModalidade = modalidade;
            entrada.Modalidade = "texto do chamador";
            entrada.ExibirLogoModalidade = true;
            // The marked images must be in place before rendering and restored by Dispose, or
            // later tests would get the width-coded bitmaps.
            using (var imagens = new ImagensMarcadas(typeof(Gerador)))
            {
                string texto = Gerar(entrada);
                Assert.Equal(new[] { titulo }, Leitor.Valores(texto, "dbsEntradaLIT", "Modalidade"));
                Assert.Equal(logo, imagens.Nome(entrada.LogoModalidade));
            }
        }

        /// <summary>
        /// The cast to 0 covers a result type that is neither approved nor rejected. In that case
        /// the baseline label and colour are expected unchanged and no result logo is set.
        /// </summary>
        [Theory]
        [InlineData(TipoResultado.Aprovado, "CONFORME", "#4caf50", "aprovado")]
        [InlineData(TipoResultado.Reprovado, "NÃO CONFORME", "#F44336", "reprovado")]
        [InlineData((TipoResultado)0, "PENDENTE", "#000000", null)]
        public void ResultadoConformeTipo(TipoResultado tipo, string resultado, string cor, string logo)
        {
            var entrada = Entrada();
            entrada.resultado = tipo;
            using (var imagens = new ImagensMarcadas(typeof(Gerador)))
            {
                string texto = Gerar(entrada);
                Assert.Equal(new[] { resultado }, Leitor.Valores(texto, "dbsEntradaLIT", "Resultado"));
                Assert.Equal(new[] { cor }, Leitor.Valores(texto, "dbsEntradaLIT", "CorResultado"));
                Assert.Equal(logo, imagens.Nome(entrada.LogoResultado));
            }
        }
    }
}
