using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GeradorCertificadoDescontaminacaoDominio;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>
    /// Certificado de descontaminação: preenche a EntradaCertificadoDescontaminacao com o certificado
    /// e liga as fontes de dados dela ao relatório, como os geradores fazem.
    /// </summary>
    public class RelatorioDescontaminacao
    {
        /// <summary>Layout do certificado.</summary>
        public const string ModeloRelatorio = "GeradorCertificadoDescontaminacao.Reports.rptCertificadoDescontaminacao.rdlc";

        /// <summary>Colunas da tabela de compartimentos; os que passam delas vão para as linhas seguintes.</summary>
        private const int CompartimentosPorLinha = 6;

        private readonly LocalReport _localReport;
        private readonly ZenvaTro.OIC.Negocio.InspecaoDescontaminacao _inspecao;

        private EntradaCertificadoDescontaminacao _entrada;

        /// <summary>Os dados são montados e entregues ao relatório já no construtor.</summary>
        public RelatorioDescontaminacao(LocalReport localReport, ZenvaTro.OIC.Negocio.InspecaoDescontaminacao inspecao)
        {
            _localReport = localReport;
            _inspecao = inspecao;
            GeraDados();
            Gerar();
        }

        private static string Data(DateTime data)
        {
            return data == DateTime.MinValue ? string.Empty : data.ToString("dd/MM/yyyy");
        }

        private void GeraDados()
        {
            var instrumentos = _inspecao.Instrumentos ?? new List<InstrumentoDescontaminacao>();
            Func<TipoInstrumentoDescontaminacao, IEnumerable<InstrumentoDescontaminacao>> doTipo = tipo => instrumentos.Where(i => i.Tipo == tipo);

            _entrada = new EntradaCertificadoDescontaminacao
            {
                Empresa = new GeradorCertificadoDescontaminacaoDominio.Empresa(),
                Cliente = new Cliente(),
                Inspecao = new Inspecao
                {
                    TituloDocumento = "CERTIFICADO DE DESCONTAMINAÇÃO",
                    // A numeração especial, quando há, toma o lugar do número com seis dígitos.
                    NumeroCertificado = string.IsNullOrEmpty(_inspecao.NumeracaoEspecial) ? _inspecao.NumeroDescontaminacao.ToString().PadLeft(6, '0') : _inspecao.NumeracaoEspecial,
                    DataEmissao = Data(_inspecao.DataInspecao),
                    DataValidade = Data(_inspecao.DataValidade),
                    Operador = _inspecao.Operador,
                    ResponsavelTecnico = _inspecao.ResponsavelTecnico,
                    Finalidades = string.IsNullOrEmpty(_inspecao.Finalidade) ? new List<Finalidade>() : new List<Finalidade> { new Finalidade { NomeFinalidade = _inspecao.Finalidade } },
                    Processos = string.IsNullOrEmpty(_inspecao.Processo) ? new List<Processo>() : new List<Processo> { new Processo { NomeProcesso = _inspecao.Processo } },
                    Lacres = (_inspecao.Lacres ?? new List<LacreDescontaminacao>()).Select(l => new Lacre { Numero = l.Numero, Contem = l.Contem }).ToList(),
                    DadosExplosimetro = doTipo(TipoInstrumentoDescontaminacao.Explosimetro).Select(i => new Explosimetro { Descricao = i.Descricao, NumeroSerie = i.NumeroSerie, DataCalibracao = Data(i.DataCalibracao) }).ToList(),
                    DadosOximetro = doTipo(TipoInstrumentoDescontaminacao.Oximetro).Select(i => new Oximetro { Descricao = i.Descricao, NumeroSerie = i.NumeroSerie, DataCalibracao = Data(i.DataCalibracao) }).ToList(),
                    DetectorGases = doTipo(TipoInstrumentoDescontaminacao.DetectorGases).Select(i => new DetectorGases { Descricao = i.Descricao, DataCalibracao = Data(i.DataCalibracao) }).ToList(),
                    Compartimentos = Compartimentos(_inspecao.Compartimentos ?? new List<CompartimentoDescontaminacao>()),
                    Notas = (_inspecao.Notas ?? new List<string>()).Select(n => new Nota { DescircaoNota = n }).ToList(),
                    NomeCondutor = _inspecao.NomeCondutor,
                    RGCondutor = _inspecao.RGCondutor,
                    Observacoes = _inspecao.Observacoes,
                    RefModeloRelarorio = ModeloRelatorio
                }
            };
        }

        /// <summary>
        /// Cada compartimento é uma coluna; cada grupo de seis dá uma linha de capacidades e uma de
        /// produtos, nessa ordem.
        /// </summary>
        private static List<Compartimento> Compartimentos(List<CompartimentoDescontaminacao> compartimentos)
        {
            var linhas = new List<Compartimento>();
            for (int inicio = 0; inicio < compartimentos.Count; inicio += CompartimentosPorLinha)
            {
                var grupo = compartimentos.Skip(inicio).Take(CompartimentosPorLinha).ToList();
                linhas.Add(Linha("Capacidade (L)", grupo.Select(c => c.Capacidade.ToString()).ToList()));
                linhas.Add(Linha("Produto", grupo.Select(c => c.Produto).ToList()));
            }
            return linhas;
        }

        private static Compartimento Linha(string item, List<string> celulas)
        {
            Func<int, string> celula = i => i < celulas.Count ? celulas[i] : string.Empty;
            return new Compartimento { Item = item, Compartimento1 = celula(0), Compartimento2 = celula(1), Compartimento3 = celula(2), Compartimento4 = celula(3), Compartimento5 = celula(4), Compartimento6 = celula(5) };
        }

        /// <summary>
        /// Liga o layout e uma fonte de dados por lista da entrada. Os nomes das fontes são os
        /// conjuntos de dados do layout.
        /// </summary>
        private void Gerar()
        {
            var inspecao = _entrada.Inspecao;
            _localReport.DataSources.Clear();
            _localReport.ReportEmbeddedResource = inspecao.RefModeloRelarorio;
            Adicionar("dtsInspecao", new List<Inspecao> { inspecao });
            Adicionar("dtsFinalidade", inspecao.Finalidades);
            Adicionar("dtsProcesso", inspecao.Processos);
            Adicionar("dtsCompartimento", inspecao.Compartimentos);
            Adicionar("dtsExplosimetro", inspecao.DadosExplosimetro);
            Adicionar("dtsOximetro", inspecao.DadosOximetro);
            Adicionar("dtsDetectorGases", inspecao.DetectorGases);
            Adicionar("dtsLacre", inspecao.Lacres);
            Adicionar("dtsNota", inspecao.Notas);
            _localReport.Refresh();
        }

        private void Adicionar<T>(string nome, List<T> itens)
        {
            // O tipo dá à fonte o esquema do item mesmo quando a lista está vazia.
            var fonte = new BindingSource { DataSource = typeof(T) };
            foreach (var item in itens)
                fonte.Add(item);
            _localReport.DataSources.Add(new ReportDataSource(nome, fonte));
        }
    }
}
