// Stand-in for the UGC portal's web service (see Portal.cs): reception of vehicles, answered from the
// portal's vehicle register (tables Veiculo, AutorizacaoVeiculo, AutorizacaoPrevia, EscopoCSV) and
// from what it holds (certificates, service orders); the body's services, captadores and service orders.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Mono.Data.Sqlite;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        #region Recepção

        /// <summary>
        /// Consulta o veículo do chassi (ou, sem chassi, da placa) na base e junta o histórico dele.
        /// A consulta nova (escopos dados) traz também indicadores, observações e autorizações prévias;
        /// com a placa, ela só responde se o RENAVAM e o CPF/CNPJ do proprietário conferem com a base.
        /// </summary>
        public static RecepcaoMELMELIN RecepcionarMELMELIN(string placa, string chassi, string descricaoFinalidade, long[] escopos, string renavam, string cpfCnpj)
        {
            using (var conexao = Portal.Abrir())
            {
                var dados = new RecepcaoMELMELIN { DataHora = DateTime.Now, DescricaoFinalidade = descricaoFinalidade, TipoConsulta = escopos == null ? "DETRAN" : "DENATRAN" };
                string indicadores, observacoes;
                using (var comando = Portal.Comando(conexao, "SELECT * FROM Veiculo WHERE (@p1 IS NOT NULL AND Chassi = @p1) OR (@p1 IS NULL AND Placa = @p0)", placa, chassi))
                using (var leitor = comando.ExecuteReader())
                {
                    if (!leitor.Read())
                        throw new InvalidOperationException("Veículo não encontrado na base: " + (chassi ?? placa) + ".");
                    if (escopos != null && !string.IsNullOrWhiteSpace(placa) && (renavam != leitor["Renavam"] as string || cpfCnpj != leitor["CpfCnpjProprietario"] as string))
                        throw new InvalidOperationException("RENAVAM ou CPF/CNPJ do proprietário não confere com a base do veículo " + placa + ".");
                    dados.Placa = leitor["Placa"] as string;
                    dados.Chassi = leitor["Chassi"] as string;
                    dados.MarcaModelo = leitor["MarcaModelo"] as string;
                    dados.TipoVeiculo = leitor["TipoVeiculo"] as string;
                    dados.AnoFabricacao = Convert.ToString(leitor["AnoFabricacao"]);
                    dados.AnoModelo = Convert.ToString(leitor["AnoModelo"]);
                    dados.Potencia = Convert.ToDouble(leitor["Potencia"] is DBNull ? 0 : leitor["Potencia"]);
                    dados.Cilindradas = Convert.ToDouble(leitor["Cilindradas"] is DBNull ? 0 : leitor["Cilindradas"]);
                    dados.CapacidadePassageiros = Convert.ToInt32(leitor["CapacidadePassageiros"] is DBNull ? 0 : leitor["CapacidadePassageiros"]);
                    dados.CMT = Convert.ToDecimal(leitor["CMT"] is DBNull ? 0 : leitor["CMT"]);
                    dados.PBT = Convert.ToDecimal(leitor["PBT"] is DBNull ? 0 : leitor["PBT"]);
                    dados.CapacidadeCarga = Convert.ToDecimal(leitor["CapacidadeCarga"] is DBNull ? 0 : leitor["CapacidadeCarga"]);
                    dados.Cor = Item(leitor["Cor"]);
                    dados.Especie = Item(leitor["Especie"]);
                    dados.Categoria = Item(leitor["Categoria"]);
                    dados.Carrocaria = Item(leitor["Carrocaria"]);
                    dados.Combustivel = Item(leitor["Combustivel"]);
                    indicadores = leitor["Indicadores"] as string ?? "";
                    observacoes = leitor["Observacoes"] as string;
                }
                string chassiVeiculo = dados.Chassi.Valor, placaVeiculo = dados.Placa?.Valor;
                if (!string.IsNullOrEmpty(observacoes))
                    dados.Observacoes = observacoes.Split('\n').Select(o => new ConsultaVeiculoObservacao { Observacao = o.Trim() }).ToList();

                using (var comando = Portal.Comando(conexao, "SELECT i.NumeroCIV, i.DataInspecao, o.Nome FROM InspecaoCIV i LEFT JOIN Orgao o ON o.Codigo = i.CodOrgao WHERE i.Chassi = @p0 OR i.Placa = @p1 ORDER BY i.DataInspecao", chassiVeiculo, placaVeiculo))
                using (var leitor = comando.ExecuteReader())
                    while (leitor.Read())
                        dados.Historico.Certificados.Add(new CertificadoVeiculo { NumeroCertificado = Convert.ToString(leitor["NumeroCIV"]), DataEmissao = Data(leitor["DataInspecao"]).Value, Certificado = "CIV", Empresa = new Empresa { Nome = leitor["Nome"] as string } });
                dados.Historico.OrdemServico = ListarOrdemServicoVeiculo(conexao, placaVeiculo, chassiVeiculo, false);
                using (var comando = Portal.Comando(conexao, "SELECT Codigo, DataCadastro, DataValidade, Situacao, Descricao FROM AutorizacaoVeiculo WHERE Chassi = @p0 ORDER BY Codigo", chassiVeiculo))
                using (var leitor = comando.ExecuteReader())
                    while (leitor.Read())
                        dados.Historico.Autorizacoes.Add(new AutorizacaoVeiculo { Codigo = Convert.ToInt32(leitor["Codigo"]), DataCadastro = Data(leitor["DataCadastro"]).Value, DataValidade = Data(leitor["DataValidade"]).Value, Situacao = leitor["Situacao"] as string, Descricao = leitor["Descricao"] as string });

                if (escopos == null)
                {
                    dados.Autorizacao = string.Join("; ", dados.Historico.Autorizacoes.Where(a => a.DataValidade >= DateTime.Today).Select(a => a.Codigo + " - " + a.Descricao + " (válida até " + a.DataValidade.ToString("dd/MM/yyyy") + ")"));
                    dados.NaoConformidade = string.Join("; ", dados.Observacoes.Select(o => o.Observacao));
                    return dados;
                }

                dados.IndicadoresConsulta = new IndicadoresConsulta();
                foreach (var indicador in indicadores.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    typeof(IndicadoresConsulta).GetProperty(indicador.Trim()).SetValue(dados.IndicadoresConsulta, true);
                dados.Autorizacoes = new List<AutorizacaoPreviaCSV>();
                var escoposAutorizados = new List<long>();
                using (var comando = Portal.Comando(conexao, "SELECT a.Numero, a.CodEscopo, e.Nome AS Escopo, a.Descricao, a.Especie, a.TipoVeiculo, a.Carroceria, a.Combustivel, a.Lotacao FROM AutorizacaoPrevia a LEFT JOIN EscopoCSV e ON e.Codigo = a.CodEscopo WHERE a.Chassi = @p0 ORDER BY a.Numero", chassiVeiculo))
                using (var leitor = comando.ExecuteReader())
                    while (leitor.Read())
                    {
                        escoposAutorizados.Add(Convert.ToInt64(leitor["CodEscopo"]));
                        dados.Autorizacoes.Add(new AutorizacaoPreviaCSV { Numero = Convert.ToInt64(leitor["Numero"]), Escopo = leitor["Escopo"] as string, Descricao = leitor["Descricao"] as string, Especie = leitor["Especie"] as string, TipoVeiculo = leitor["TipoVeiculo"] as string, Carroceria = leitor["Carroceria"] as string, Combustivel = leitor["Combustivel"] as string, Lotacao = Convert.ToString(leitor["Lotacao"]) });
                    }
                // O laudo CSV só segue com autorização prévia para cada escopo marcado e sem roubo/furto.
                dados.Prossiga = escopos.All(escoposAutorizados.Contains) && !dados.IndicadoresConsulta.RouboFurto;
                return dados;
            }
        }

        /// <summary>Escopos CSV das autorizações prévias do chassi.</summary>
        public static InspecaoCSVSerpro ListarEscoposInspecaoAutorizados(string chassi)
        {
            var inspecao = new InspecaoCSVSerpro();
            using (var conexao = Portal.Abrir())
                inspecao.Escopos = ListarEscopoCSV(conexao, "SELECT DISTINCT e.Codigo, e.Nome, t.TipoCSV FROM AutorizacaoPrevia a JOIN EscopoCSV e ON e.Codigo = a.CodEscopo LEFT JOIN TipoCSVEscopo t ON t.CodEscopo = e.Codigo WHERE a.Chassi = @p0 ORDER BY e.Codigo", chassi);
            return inspecao;
        }

        /// <summary>Os escopos CSV do portal.</summary>
        public static List<EscopoCSV> ListarEscopoCSV()
        {
            using (var conexao = Portal.Abrir())
                return ListarEscopoCSV(conexao, "SELECT e.Codigo, e.Nome, t.TipoCSV FROM EscopoCSV e LEFT JOIN TipoCSVEscopo t ON t.CodEscopo = e.Codigo ORDER BY e.Codigo");
        }

        /// <summary>O PDF da autorização prévia, como o SERPRO o emitiu; null se não há.</summary>
        public static byte[] ObterPdfAutorizacaoPreviaCSV(string numero)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT Pdf FROM AutorizacaoPrevia WHERE Numero = @p0", numero))
                return comando.ExecuteScalar() as byte[];
        }

        private static ItemTabelaVeiculo Item(object nome)
        {
            return nome is string texto && texto != "" ? new ItemTabelaVeiculo { Nome = texto } : null;
        }

        #endregion

        #region Serviços e ordens de serviço

        /// <summary>Serviços do organismo cujo nome contém parteNome.</summary>
        public static List<Servico> ListarServicoPorParteNome(string parteNome)
        {
            return ListarServico("Nome LIKE '%' || @p1 || '%'", parteNome);
        }

        public static Servico ObterServicoPorCodigo(int codigo)
        {
            return ListarServico("Codigo = @p1", codigo).FirstOrDefault();
        }

        private static List<Servico> ListarServico(string filtro, object valor)
        {
            var servicos = new List<Servico>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT Codigo, Nome, Valor, DescontoMaximo, CondicoesContratuais, DocumentoLegal FROM Servico WHERE CodOrgao = @p0 AND " + filtro + " ORDER BY Nome", CodOrgao, valor))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    servicos.Add(new Servico
                    {
                        Codigo = Convert.ToInt32(leitor["Codigo"]),
                        Nome = leitor["Nome"] as string,
                        Valor = Convert.ToDecimal(leitor["Valor"]),
                        DescontoMaximo = Convert.ToDecimal(leitor["DescontoMaximo"]),
                        CondicoesContratuais = leitor["CondicoesContratuais"] as string,
                        EscopoAcreditacao = leitor["DocumentoLegal"] is string documento ? new EscopoAcreditacaoServico { DocumentoLegal = documento } : null
                    });
            return servicos;
        }

        /// <summary>Captadores do organismo.</summary>
        public static List<Pessoa> ListarCaptador()
        {
            var captadores = new List<Pessoa>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT Codigo, Nome FROM Captador WHERE CodOrgao = @p0 ORDER BY Nome", CodOrgao))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    captadores.Add(new Pessoa { Codigo = Convert.ToInt32(leitor["Codigo"]), Nome = leitor["Nome"] as string });
            return captadores;
        }

        /// <summary>Ordens de serviço do organismo deste mês com o responsável técnico e o captador dados.</summary>
        public static int QuantidadeInspecoesRT(int rt, int captador)
        {
            var inicio = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT COUNT(*) FROM OrdemServico WHERE CodOrgao = @p0 AND CodResponsavelTecnico = @p1 AND CodCaptador = @p2 AND Data >= @p3",
                CodOrgao, rt, captador, inicio.ToString(FormatoDataHora, CultureInfo.InvariantCulture)))
                return Convert.ToInt32(comando.ExecuteScalar());
        }

        /// <summary>
        /// Registra a ordem de serviço do organismo: o portal dá o número (sequência do registro) e o número
        /// mensal (ordem dela no mês, no organismo) e devolve a ordem com eles.
        /// </summary>
        public static OrdemServicoPortal GravarOrdemServico(OrdemServicoPortal os)
        {
            using (var conexao = Portal.Abrir())
            using (var transacao = conexao.BeginTransaction())
            {
                var inicio = new DateTime(os.Data.Year, os.Data.Month, 1);
                using (var comando = Portal.Comando(conexao, "SELECT COUNT(*) + 1 FROM OrdemServico WHERE CodOrgao = @p0 AND Data >= @p1 AND Data < @p2", CodOrgao,
                    inicio.ToString(FormatoDataHora, CultureInfo.InvariantCulture), inicio.AddMonths(1).ToString(FormatoDataHora, CultureInfo.InvariantCulture)))
                    os.NumeroMensal = Convert.ToInt32(comando.ExecuteScalar());
                using (var comando = Portal.Comando(conexao, "INSERT INTO OrdemServico (CodOrgao, NumeroMensal, Data, Placa, Chassi, CodServico, CodCaptador, CodResponsavelTecnico, Situacao, Conteudo) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9); SELECT last_insert_rowid();",
                    CodOrgao, os.NumeroMensal, os.Data.ToString(FormatoDataHora, CultureInfo.InvariantCulture), os.Placa, os.Chassi, os.CodServico, os.CodCaptador, os.CodResponsavelTecnico, os.Situacao, os.Conteudo))
                    os.Codigo = Convert.ToInt32(comando.ExecuteScalar());
                os.Numero = os.Codigo;
                transacao.Commit();
                return os;
            }
        }

        /// <summary>Ordens de serviço da placa ou do chassi (do organismo, se soOrgao), da mais antiga à mais nova.</summary>
        public static List<OrdemServicoPortal> ListarOrdemServicoVeiculo(string placa, string chassi, bool soOrgao)
        {
            using (var conexao = Portal.Abrir())
                return ListarOrdemServicoVeiculo(conexao, placa, chassi, soOrgao);
        }

        private static List<OrdemServicoPortal> ListarOrdemServicoVeiculo(SqliteConnection conexao, string placa, string chassi, bool soOrgao)
        {
            var ordens = new List<OrdemServicoPortal>();
            using (var comando = Portal.Comando(conexao, "SELECT s.*, o.Nome AS NomeOrgao FROM OrdemServico s LEFT JOIN Orgao o ON o.Codigo = s.CodOrgao WHERE ((@p0 IS NOT NULL AND s.Placa = @p0) OR (@p1 IS NOT NULL AND s.Chassi = @p1)) AND (@p2 = 0 OR s.CodOrgao = @p3) ORDER BY s.Codigo",
                placa, chassi, soOrgao ? 1 : 0, CodOrgao))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    ordens.Add(new OrdemServicoPortal
                    {
                        Codigo = Convert.ToInt32(leitor["Codigo"]),
                        Numero = Convert.ToInt64(leitor["Codigo"]),
                        NumeroMensal = Convert.ToInt32(leitor["NumeroMensal"]),
                        Data = DateTime.ParseExact((string)leitor["Data"], FormatoDataHora, CultureInfo.InvariantCulture),
                        Placa = leitor["Placa"] as string,
                        Chassi = leitor["Chassi"] as string,
                        Situacao = leitor["Situacao"] as string,
                        Preencheu = Convert.ToBoolean(leitor["Preencheu"]),
                        Pagou = Convert.ToBoolean(leitor["Pagou"]),
                        EmitiuDocumento = Convert.ToBoolean(leitor["EmitiuDocumento"]),
                        Empresa = new Empresa { Nome = leitor["NomeOrgao"] as string },
                        Conteudo = leitor["Conteudo"] as string
                    });
            return ordens;
        }

        #endregion
    }
}
