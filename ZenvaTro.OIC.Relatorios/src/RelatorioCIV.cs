using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GeradorCIDominio;
using GeradorCIV;
using GeradorCIV.Dominio;
using Microsoft.Reporting.WinForms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using ZenvaTro.OIC.Negocio;
using GrupoTeste = GeradorCIDominio.GrupoTeste;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>
    /// Documentos do CIV (frente, verso, RNC, suplemento e relatório de inspeção) e o preenchimento da
    /// máscara de impressão em Excel da série de formulários.
    /// </summary>
    public class RelatorioCIV
    {
        private readonly InspecaoCIV _inspecao;
        private readonly InspecaoEdicao _edicaoAtual;

        public RelatorioCIV(InspecaoCIV inspecao, InspecaoEdicao edicaoAtual)
        {
            _inspecao = inspecao;
            _edicaoAtual = edicaoAtual;
        }

        #region Visualizadores

        public ReportViewer Frente { get; set; }
        public ReportViewer Verso { get; set; }
        public ReportViewer RNC { get; set; }
        public ReportViewer Suplemento { get; set; }
        public ReportViewer Relatorio { get; set; }

        #endregion

        /// <summary>
        /// Gera os cinco documentos nos visualizadores, cada um com seu gerador (as fontes de dados de
        /// um gerador acumulam linhas). Frente e verso levam as margens dos parâmetros.
        /// </summary>
        public void GeraImpressao()
        {
            var parametro = Parametro.Instancia;
            new Gerador().GeraCIV(Frente, GeraDados(), (double)parametro.MargemEsquerdaCIVFrente, (double)parametro.MargemSuperiorCIVFrente, (int)parametro.MargemTopoSegundaViaFrenteCIV);
            new Gerador().GeraCIVVerso(Verso, GeraDados(), (double)parametro.MargemEsquerdaCIVVerso, (double)parametro.MargemSuperiorCIVVerso, (int)parametro.MargemTopoSegundaViaVersoCIV);
            new Gerador().GeraRNC(RNC, GeraDados());
            new Gerador().GerarCIVSuplementacao(Suplemento, GeraDados());
            new Gerador().GeraRelatorioInspecao(Relatorio, GeraDados());
        }

        /// <summary>
        /// Preenche a máscara (.xls) já gravada no caminho: cada texto {Campo} de uma célula é trocado
        /// pelo valor do campo do CIV (os campos de organismo, proprietário, veículo e inspeção).
        /// </summary>
        public void GeraImpressaoMascara(string caminho)
        {
            var entrada = GeraDados();
            var campos = new object[] { entrada.DadosOIVA, entrada.DadosProprietario, entrada.DadosVeiculo, entrada.DadosInspecao }
                .SelectMany(parte => parte.GetType().GetProperties().Where(p => p.PropertyType == typeof(string))
                    .Select(p => new KeyValuePair<string, string>("{" + p.Name + "}", (string)p.GetValue(parte) ?? string.Empty)))
                .ToList();

            HSSFWorkbook planilha;
            using (var arquivo = File.OpenRead(caminho))
                planilha = new HSSFWorkbook(arquivo);

            for (int i = 0; i < planilha.NumberOfSheets; i++)
                foreach (IRow linha in planilha.GetSheetAt(i))
                    foreach (ICell celula in linha.Cells.Where(c => c.CellType == CellType.String))
                    {
                        string texto = celula.StringCellValue;
                        foreach (var campo in campos)
                            texto = texto.Replace(campo.Key, campo.Value);
                        if (texto != celula.StringCellValue)
                            celula.SetCellValue(texto);
                    }

            using (var arquivo = File.Create(caminho))
                planilha.Write(arquivo);
        }

        /// <summary>Entrada dos geradores a partir do CIV; as edições gravadas vêm antes da edição atual.</summary>
        private EntradaCIV GeraDados()
        {
            var orgao = Orgao.Instancia;
            var entrada = new EntradaCIV();
            entrada.DadosOIVA.Organismo = orgao.NomeFantasia;
            entrada.DadosOIVA.CNPJOrganismo = orgao.CNPJ;
            entrada.DadosProprietario.Proprietario = _inspecao.Proprietario;
            entrada.DadosProprietario.CEP = _inspecao.CEP;
            entrada.DadosVeiculo.Placa = _inspecao.NumeroPlaca?.Valor;
            entrada.DadosVeiculo.Chassi = _inspecao.NumeroChassi?.Valor;
            entrada.DadosInspecao.NumeroCIV = _inspecao.NumeroCIV.ToString();
            entrada.DadosInspecao.NumeroRNC = _inspecao.NumeroCIVNaoConforme?.ToString();
            entrada.DadosInspecao.NumeroCIVImpresso = _inspecao.NumeroCIVImpresso?.ToString();
            entrada.DadosInspecao.DataInspecao = _inspecao.DataInspecao.ToString("dd/MM/yyyy");
            entrada.DadosInspecao.Observacao = _inspecao.Observacao;
            entrada.DadosInspecao.Opacidade = new Opacidade();
            entrada.DadosInspecao.ItensInspecionados = Grupos(_inspecao.Itens);
            entrada.DadosRNC.Inconformidades = Grupos(_inspecao.Itens.Where(i => i.Resultado == "R"));
            entrada.DadosVerso = new DadosVerso();

            var edicoes = _edicaoAtual == null ? _inspecao.Edicoes : _inspecao.Edicoes.Concat(new[] { _edicaoAtual });
            foreach (var edicao in edicoes)
                entrada.Edicoes.Add(new DadosEdicao
                {
                    Acrescimo = edicao.Acrescimo,
                    Correcao = edicao.Correcao,
                    DataHora = edicao.DataHora.ToString("dd/MM/yyyy HH:mm"),
                    Detalhamento = edicao.Detalhamento,
                    Observacao = edicao.Observacao
                });
            return entrada;
        }

        /// <summary>Itens do CIV agrupados pelo grupo de teste, na ordem dos grupos.</summary>
        private static List<GrupoTeste> Grupos(IEnumerable<Servicos.UGC.InspecaoCIVItem> itens)
        {
            return itens.GroupBy(i => i.CodGrupo).OrderBy(g => g.Key).Select(g => new GrupoTeste
            {
                CodGrupo = g.Key,
                NomeGrupo = g.First().NomeGrupo,
                Itens = g.Select(i => new ItemTeste { CodGrupo = i.CodGrupo, NomeItem = i.NomeItem, Resultado = i.Resultado, Observacao = i.Observacao }).ToList()
            }).ToList();
        }
    }
}
