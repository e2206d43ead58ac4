/*
 * Turns an InspecaoCI into the input of the GeradorCI generator and renders the inspection report
 * (RI) into a ReportViewer's local report as soon as the object is built. Exportar reuses that
 * constructor, then renders the filled local report to PDF and writes it to disk. GeraDados reads
 * only the inspection and the Orgao singleton. It sets visibility flags that hide sections whose
 * data is absent, copies the owner and the body's data, and groups the checklist items. It also
 * adds GNV data when present and pairs the photos. Converte maps the domain vehicle to the
 * generator's vehicle, with every value as text.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using GeradorCIDominio;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;
using InspecaoCI = ZenvaTro.OIC.Negocio.InspecaoCI;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>Relatório de inspeção (RI/CI): preenche a entrada do GeradorCI e monta o relatório no visualizador.</summary>
    public class RelatorioCI
    {
        /// <summary>
        /// Both fields must be assigned before GeraDados runs, because the constructor calls it
        /// right after setting them.
        /// </summary>
        private readonly InspecaoCI _inspecao;
        private readonly ReportViewer _viewer;

        /// <summary>Construir o objeto já entrega os dados ao gerador e monta o relatório do visualizador.</summary>
        public RelatorioCI(InspecaoCI inspecao, ReportViewer rptViewer)
        {
            _inspecao = inspecao;
            _viewer = rptViewer;
            new GeradorCI.Gerador().Gerar(_viewer.LocalReport, GeraDados());
        }

        /// <summary>Monta o relatório no visualizador e grava o PDF dele na pasta dada (RI_&lt;número&gt;.pdf).</summary>
        public static void Exportar(InspecaoCI inspecao, ReportViewer rptViewer, string caminho)
        {
            // Constructing the object fills rptViewer.LocalReport, and the instance itself is
            // discarded. Only the rendered bytes are used, and the other out values are ignored.
            new RelatorioCI(inspecao, rptViewer);
            string mimeType, encoding, extensao;
            string[] streams;
            Warning[] avisos;
            byte[] pdf = rptViewer.LocalReport.Render("PDF", null, out mimeType, out encoding, out extensao, out streams, out avisos);
            // The file is named RI_ plus the global CI number inside caminho. File.WriteAllBytes
            // replaces an existing file of the same name.
            File.WriteAllBytes(Path.Combine(caminho, "RI_" + inspecao.NumeroCIGlobal + ".pdf"), pdf);
        }

        private EntradaCI GeraDados()
        {
            var orgao = Orgao.Instancia;
            var veiculo = _inspecao.Veiculo;
            var gnv = _inspecao.GNV;
            var entrada = new EntradaCI();

            // Each Suprimir flag is true when the matching data is missing, which hides that
            // section. The one exception is the brake-tester section, which is always suppressed.
            entrada.PropriedadesDocumento.TipoDocumento = "Relatório de Inspeção";
            entrada.PropriedadesDocumento.Aprovado = _inspecao.Conforme;
            entrada.PropriedadesDocumento.ExibirIconeReprovado = !_inspecao.Conforme;
            entrada.PropriedadesDocumento.InspecaoGNV = gnv != null;
            entrada.PropriedadesDocumento.SuprimirDadosGNV = gnv == null;
            // Emissions are hidden only when both the gas analysis and the GNV gas analysis are
            // null.
            entrada.PropriedadesDocumento.SuprimirEmissoes = _inspecao.AnaliseGasesCL == null && _inspecao.AnaliseGasesGNV == null;
            entrada.PropriedadesDocumento.SuprimirLinhaInspecao = _inspecao.LinhaMecanizada == null;
            entrada.PropriedadesDocumento.SuprimirFrenagemMotocicleta = _inspecao.FrenagemMotocicleta == null;
            entrada.PropriedadesDocumento.SuprimirDadosMedicoes = _inspecao.Opacidade == null;
            entrada.PropriedadesDocumento.SuprimirFrenometro = true;
            entrada.PropriedadesDocumento.SuprimirReinspecoes = !_inspecao.Reinspecao;
            entrada.PropriedadesDocumento.SuprimirFotosAdicionais = _inspecao.Fotos.Count == 0;
            // The inspected-items list is shown only when at least one checklist item exists.
            entrada.PropriedadesDocumento.ExibirItensInspecionados = _inspecao.TodosItensChecklist.Count > 0;
            entrada.PropriedadesDocumento.ExibirDeclaracaoRecebimento = (int)GeradorCIDominio.Enums.VisualizacaoRNC.Todos;
            entrada.PropriedadesDocumento.TabelaReinspecao = GeradorCIDominio.TabelaReinspecao.Padrao;

            // The company name falls back to the trade name only when it is null; an empty company
            // name is kept.
            entrada.Organismo.RazaoSocialOIA = orgao.RazaoSocial ?? orgao.NomeFantasia;
            entrada.Organismo.IdentificacaoOIA = orgao.NomeFantasia;
            entrada.Organismo.CNPJOIA = orgao.CNPJ;
            entrada.Organismo.EnderecoOIA = orgao.Endereco;
            entrada.Organismo.CEPOIA = orgao.CEP;
            entrada.Organismo.TelefoneOIA = orgao.Telefone;
            entrada.Organismo.EmailOIA = orgao.Email;

            entrada.Proprietario = new GeradorCIDominio.Proprietario(_inspecao.NomeProprietario, _inspecao.DocumentoProprietario, _inspecao.Endereco,
                _inspecao.MunicipioProprietario, _inspecao.UFProprietario, _inspecao.CEP, string.Join(" / ", new[] { _inspecao.Telefone, _inspecao.Email }.Where(t => !string.IsNullOrEmpty(t))));

            // Two separate Converte calls give two distinct objects. Setting the purchase invoice
            // on the original data therefore leaves the current data untouched.
            entrada.DadosAtuaisVeiculo = Converte(veiculo);
            entrada.DadosOriginaisVeiculo = Converte(veiculo);
            entrada.DadosOriginaisVeiculo.NotaFiscalCompra = _inspecao.NotaFiscalVeiculo;

            entrada.Inspecao.NumeroCI = _inspecao.NumeroCIGlobal.ToString();
            entrada.Inspecao.NumeroOS = _inspecao.NumeroOS;
            // The new CSV number wins when it is not empty. Otherwise the old number and its check
            // digit are joined, so 12345 with digit 7 gives "12345-7". With neither present, the
            // value is null.
            entrada.Inspecao.NumeroCSV = string.IsNullOrEmpty(_inspecao.NumeroCSVNovo) ? (_inspecao.NumeroCSV.HasValue ? _inspecao.NumeroCSV + "-" + _inspecao.DigitoVerificadorCSV : null) : _inspecao.NumeroCSVNovo;
            // In .NET custom formats, "/" is replaced by the current culture's date separator.
            entrada.Inspecao.DataInspecao = _inspecao.DataInspecao.ToString("dd/MM/yyyy");
            entrada.Inspecao.DataAprovacao = _inspecao.DataAprovacao.ToString("dd/MM/yyyy");
            entrada.Inspecao.DataEmissao = _inspecao.DataEmissao.ToString("dd/MM/yyyy");
            entrada.Inspecao.DataVencimento = _inspecao.DataValidade.ToString("dd/MM/yyyy");
            // The display name of the inspection type is looked up from the Enums.TiposCI table by
            // the inspection's Tipo.
            entrada.Inspecao.TipoInspecao = Negocio.Enums.Enums.TiposCI(true)[_inspecao.Tipo];
            entrada.Inspecao.EscopoAcreditacao = _inspecao.EscopoAcreditacao?.Nome;
            entrada.Inspecao.NomeCondutor = _inspecao.NomeCondutor;
            entrada.Inspecao.Inspetor = _inspecao.Inspetor?.Nome;
            entrada.Inspecao.CREAInspetor = _inspecao.Inspetor?.CREA;
            entrada.Inspecao.ResponsavelTecnico = _inspecao.ResponsavelTecnico?.Nome;
            entrada.Inspecao.CREAResponsavelTecnico = _inspecao.ResponsavelTecnico?.CREA;
            entrada.Inspecao.NotaFiscalOIA = _inspecao.NotaFiscal;
            entrada.Inspecao.Procedimentos = _inspecao.Procedimento;
            entrada.Inspecao.Modificacao = _inspecao.Modificacao;
            entrada.Inspecao.Observacao = _inspecao.Observacao;
            entrada.Inspecao.NumeroReinspecao = _inspecao.NumeroReinspecao;
            entrada.Inspecao.MensagemResultados = _inspecao.Conforme ? "Veículo aprovado na inspeção." : "Veículo reprovado na inspeção.";
            // Items are grouped by the Grupo object in order of first appearance. Items without a
            // test, item or group land in a null-key group with code 0 and a null name. The result
            // is the enum's name as text.
            entrada.Inspecao.ItensInspecionados = _inspecao.TodosItensChecklist
                .GroupBy(t => t.Teste?.Item?.Grupo)
                .Select(g => new GeradorCIDominio.GrupoTeste
                {
                    CodGrupo = g.Key?.Codigo ?? 0,
                    NomeGrupo = g.Key?.Nome,
                    Itens = g.Select(t => new GeradorCIDominio.ItemTeste
                    {
                        CodGrupo = g.Key?.Codigo ?? 0,
                        NomeItem = t.Teste?.Descricao,
                        Resultado = t.Resultado.ToString(),
                        Observacao = t.Observacao
                    }).ToList()
                }).ToList();

            // GNV data and components are filled only for GNV inspections. This matches the
            // InspecaoGNV and SuprimirDadosGNV flags set above.
            if (gnv != null)
            {
                entrada.GNV = new GNV(gnv.MarcaRedutor, gnv.NumeroSerieRedutor, gnv.NumeroSelo, gnv.KitCAGN, gnv.NumeroCAGN, gnv.EmpresaDetentoraCAGN,
                    gnv.AtestadoQualidade, gnv.Instalador, false, gnv.DataProximaInspecao?.ToString("dd/MM/yyyy"));
                // Capacity uses the current culture, and dates become month/year. The last
                // requalification may be null, while fabrication and next requalification are
                // always formatted.
                entrada.GNV.Cilindros = gnv.Cilindros.Select(c => new GNVCilindro(c.Marca, c.NumeroSerie, c.CapacidadeVolumetrica.ToString(CultureInfo.CurrentCulture),
                    c.Fabricacao.ToString("MM/yyyy"), c.UltimaRequalificacao?.ToString("MM/yyyy"), c.ProximaRequalificacao.ToString("MM/yyyy"), c.Certificado, null)).ToList();
                entrada.ComponentesGNV = gnv.Componentes.Select(c => new GNVComponente(c.Componente, c.MarcaModelo, c.NumeroSerie, c.CertificadoSBAC)).ToList();
            }

            // Photos with data are paired two per FotosAdicionais, and an odd last photo goes
            // alone. For example, five photos give the pairs (0,1) and (2,3), plus a single (4).
            var binarios = _inspecao.Fotos.Where(f => f.Binario != null).ToList();
            for (int i = 0; i < binarios.Count; i += 2)
                entrada.FotosAdicionais.Add(i + 1 < binarios.Count
                    ? new FotosAdicionais(binarios[i].Binario, binarios[i].Descricao, binarios[i + 1].Binario, binarios[i + 1].Descricao)
                    : new FotosAdicionais(binarios[i].Binario, binarios[i].Descricao));
            return entrada;
        }

        /// <summary>
        /// Names are read null-safely. The "0" format rounds to a whole number, so 1999.6 becomes
        /// "2000". The "0.##" format keeps up to two decimals without trailing zeros, so 1500.50
        /// becomes "1500.5" (or "1500,5" under a comma-decimal culture) and 2000 becomes "2000".
        /// </summary>
        private static GeradorCIDominio.Veiculo Converte(ZenvaTro.OIC.Negocio.Veiculo veiculo)
        {
            return new GeradorCIDominio.Veiculo
            {
                Placa = veiculo.Placa?.Valor,
                Chassi = veiculo.Chassi,
                Renavam = veiculo.Renavam,
                MarcaModelo = veiculo.Marca?.Nome,
                CarroceriaOnibus = veiculo.MarcaCarroceriaOnibus,
                Tipo = veiculo.Tipo?.Nome,
                Especie = veiculo.Especie?.Nome,
                Cor = veiculo.Cor?.Nome,
                Combustivel = veiculo.Combustivel?.Nome,
                Carrocaria = veiculo.Carrocaria?.Nome,
                AnoFabricacao = veiculo.AnoFabricacao.ToString("0"),
                AnoModelo = veiculo.AnoModelo.ToString("0"),
                Potencia = veiculo.Potencia.ToString("0"),
                Cilindradas = veiculo.Cilindradas.ToString("0"),
                CapacidadePassageiros = veiculo.CapacidadePassageiros.ToString("0"),
                CMT = veiculo.CMT.ToString("0.##"),
                PBT = veiculo.PBT.ToString("0.##"),
                Tara = veiculo.Tara.ToString("0.##"),
                CapacidadeCarga = veiculo.CapacidadeCarga.ToString("0.##")
            };
        }
    }
}
