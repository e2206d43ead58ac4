/*
 * Turns a SISCSV inspection into the new-flow HTML report. The constructor makes sure the folder
 * exists, Entrada copies the inspection into the generator's input, and GeradorHtml writes the
 * page and returns its path. Veiculo maps one vehicle and is used for both the original and the
 * current one. Only the resulting path is kept.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using GeradorLaudoSiscsvDominioNovo;
using GeradorLaudoSiscsvNovoHtml;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Uteis;
using GrupoTeste = GeradorLaudoSiscsvDominioNovo.GrupoTeste;
using InspecaoVeiculoLaudo = GeradorLaudoSiscsvDominioNovo.InspecaoVeiculo;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>
    /// Visualização do CSV do fluxo novo (laudo SISCSV em HTML): preenche a entrada do gerador
    /// (GeradorLaudoSiscsvNovoHtml) com a inspeção e grava a página na pasta dada.
    /// </summary>
    public class RelatorioCSVNovo
    {
        /// <summary>Caminho da página gerada; vazio quando não pôde ser gravada.</summary>
        public string CpsvHtmlPath { get; private set; }

        public RelatorioCSVNovo(InspecaoCSVSerpro inspecao, string pasta)
        {
            // CreateDirectory does nothing when the folder already exists, so the generator is
            // always handed a folder that exists.
            Directory.CreateDirectory(pasta);
            CpsvHtmlPath = new GeradorHtml().GeraHtml(Entrada(inspecao), pasta);
        }

        private static EntradaLaudoSISCSVNovo Entrada(InspecaoCSVSerpro inspecao)
        {
            var entrada = new EntradaLaudoSISCSVNovo();
            entrada.Cabecalho.Aprovado = inspecao.Conforme;
            // The label follows Conforme, matching Aprovado above: true gives "APROVADO" and false
            // gives "REPROVADO".
            entrada.Cabecalho.Situacao = inspecao.Conforme ? "APROVADO" : "REPROVADO";
            entrada.Cabecalho.NumeroCSVDETRAN = inspecao.NumeroCSV;
            entrada.Cabecalho.Chassi = inspecao.Veiculo?.Chassi;
            entrada.Cabecalho.TipoCSV = inspecao.Tipo?.ObterDescricao();
            entrada.Cabecalho.NotaFiscal = inspecao.NumeroNF;
            // The inspection date is always set and formatted as day/month/year with 24-hour time.
            // The emission date is nullable and stays null when missing.
            entrada.Cabecalho.DataHoraVistoria = inspecao.DataInspecao.ToString("dd/MM/yyyy HH:mm");
            entrada.Cabecalho.DataHoraEmissao = inspecao.DataEmissao?.ToString("dd/MM/yyyy HH:mm");
            entrada.Cabecalho.NumeroUGC = inspecao.CodigoInspecaoUGC.ToString();
            entrada.Proprietario.Nome = inspecao.NomeProprietario;
            entrada.Proprietario.CPF_CNPJ = inspecao.DocumentoProprietario;
            entrada.Proprietario.Municipio = inspecao.MunicipioProprietario;
            entrada.Proprietario.UF = inspecao.UFProprietario;
            // Both vehicles go through Veiculo, so a missing one becomes an empty laudo vehicle
            // rather than null.
            entrada.VeiculoOriginal = Veiculo(inspecao.VeiculoOriginal);
            entrada.Veiculo = Veiculo(inspecao.Veiculo);
            // Photos come only from a mobile inspection. Without one, or for any missing photo,
            // the byte field stays unset. The panoramic photo fills FotoAmbiente.
            if (inspecao.InspecaoMovelCSV != null)
            {
                entrada.Fotos.FotoDianteira = inspecao.InspecaoMovelCSV.FotoDianteira == null ? null : Imagem.ImageToBytes(inspecao.InspecaoMovelCSV.FotoDianteira);
                entrada.Fotos.FotoTraseira = inspecao.InspecaoMovelCSV.FotoTraseira == null ? null : Imagem.ImageToBytes(inspecao.InspecaoMovelCSV.FotoTraseira);
                entrada.Fotos.FotoAmbiente = inspecao.InspecaoMovelCSV.FotoPanoramica == null ? null : Imagem.ImageToBytes(inspecao.InspecaoMovelCSV.FotoPanoramica);
            }
            // A null list of specific data gives an empty list. Each characteristic becomes a name
            // with its detail.
            entrada.DadosEspecificos = (inspecao.DadosEspecificos ?? Enumerable.Empty<InspecaoVeiculoCaracteristica>())
                .Select(d => new DadosEspecificosCSV { Nome = d.Caracteristica, Descricao = d.Detalhe }).ToList();
            // The company name and CNPJ come from the Orgao singleton, not from the inspection.
            // The technician fields are null when no technician is set.
            entrada.ResponsavelTecnicoCSV.NomeMELMELIN = Orgao.Instancia.NomeFantasia;
            entrada.ResponsavelTecnicoCSV.CNPJITL = Orgao.Instancia.CNPJ;
            entrada.ResponsavelTecnicoCSV.NomeResponsavelTecnico = inspecao.ResponsavelTecnicoCSV?.Nome;
            entrada.ResponsavelTecnicoCSV.CREA = inspecao.ResponsavelTecnicoCSV?.CREA;
            entrada.ResponsavelTecnicoCSV.CPFResponsavelTecnico = inspecao.ResponsavelTecnicoCSV?.CPF;
            entrada.Observacoes = inspecao.Observacao;
            entrada.ObservacoesSistemicas = inspecao.Observacoes;
            entrada.Escopos = inspecao.Escopos.Select(e => new GeradorLaudoSiscsvDominioNovo.EscopoCSV { Codigo = e.Codigo.ToString(), Nome = e.Nome }).ToList();
            // Tests without a Teste are skipped. The rest are grouped by group name, and a missing
            // item or group gives the empty name, so such tests share one unnamed group. GroupBy
            // keeps groups in the order their first test appears, and each item repeats its
            // group's name.
            entrada.ItensVistoriados = inspecao.Todos.Where(t => t.Teste != null)
                .GroupBy(t => t.Teste.Item?.Grupo?.Nome ?? string.Empty)
                .Select(g => new GrupoTeste
                {
                    NomeGrupo = g.Key,
                    ItensTeste = g.Select(t => new ItemTeste { NomeGrupo = g.Key, NomeItem = t.Teste.Descricao }).ToList()
                }).ToList();
            return entrada;
        }

        private static InspecaoVeiculoLaudo Veiculo(Veiculo veiculo)
        {
            // No vehicle gives a laudo vehicle with every field unset.
            if (veiculo == null)
                return new InspecaoVeiculoLaudo();
            // Years use the "0" format, so they print as plain integers such as 2015. The
            // measurements use the current culture, so 1.5 prints as "1,5" under a comma-decimal
            // culture. A missing plate, brand, type or similar lookup leaves its field null.
            return new InspecaoVeiculoLaudo
            {
                Placa = veiculo.Placa?.Valor,
                Chassi = veiculo.Chassi,
                MarcaModelo = veiculo.Marca?.Nome,
                TipoVeiculo = veiculo.Tipo?.Nome,
                Especie = veiculo.Especie?.Nome,
                Cor = veiculo.Cor?.Nome,
                AnoFabricacao = veiculo.AnoFabricacao.ToString("0"),
                AnoModelo = veiculo.AnoModelo.ToString("0"),
                Potencia = veiculo.Potencia.ToString(CultureInfo.CurrentCulture),
                Cilindradas = veiculo.Cilindradas.ToString(CultureInfo.CurrentCulture),
                CMT = veiculo.CMT.ToString(CultureInfo.CurrentCulture),
                PBT = veiculo.PBT.ToString(CultureInfo.CurrentCulture),
                CapacidadeCarga = veiculo.CapacidadeCarga.ToString(CultureInfo.CurrentCulture),
                Carrocaria = veiculo.Carrocaria?.Nome,
                Combustivel = veiculo.Combustivel?.Nome,
                Lotacao = veiculo.CapacidadePassageiros.ToString("0")
            };
        }
    }
}
