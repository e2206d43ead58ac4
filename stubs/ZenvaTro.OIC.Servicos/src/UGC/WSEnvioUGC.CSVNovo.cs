// Stand-in for the UGC portal's web service (see Portal.cs): the CSVs of the new flow, which the portal
// relays to SERPRO (it numbers them, keeps them with their PDF and answers searches from what it
// keeps), the CSV scopes, and the BIN lookup answered from the portal's vehicle register (tables
// Veiculo, AutorizacaoPrevia, EscopoCSV and the CSV type of each scope, TipoCSVEscopo).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Reporting.WinForms;
using Mono.Data.Sqlite;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        #region CSV novo

        private const string CamposCSVNovo = "c.rowid AS Codigo, c.NumeroCSV, c.DataEmissao, c.DataInspecao, c.SiglaSituacao, c.DescricaoSituacao, c.Conforme, c.CodTipoCSV, c.Proprietario, c.CNPJ, c.CPF, c.NomeCondutor, " +
            "c.CodResponsavelTecnico, u.Nome AS NomeResponsavelTecnico, c.Placa, c.Chassi, c.Marca, c.Conteudo";

        /// <summary>O CSV do organismo com esse número, com os escopos dele; null se o portal não o tem.</summary>
        public static InspecaoCSVSerpro ObterCSVNovo(string numeroCSV)
        {
            return BuscarCSVNovo(null, null, numeroCSV, null, null).FirstOrDefault();
        }

        /// <summary>CSVs do organismo inspecionados do dia inicio ao dia fim, com o número, a placa e o chassi dados; um filtro null fica de fora.</summary>
        public static List<InspecaoCSVSerpro> BuscarCSVNovo(DateTime? inicio, DateTime? fim, string numeroCSV, string placa, string chassi)
        {
            var lista = new List<InspecaoCSVSerpro>();
            using (var conexao = Portal.Abrir())
            {
                using (var comando = Portal.Comando(conexao, "SELECT " + CamposCSVNovo + " FROM CSVNovo c LEFT JOIN UsuarioPortal u ON u.Codigo = c.CodResponsavelTecnico " +
                    "WHERE c.CodOrgao = @p0 AND (@p1 IS NULL OR c.DataInspecao >= @p1) AND (@p2 IS NULL OR c.DataInspecao < @p2) AND (@p3 IS NULL OR c.NumeroCSV = @p3) " +
                    "AND (@p4 IS NULL OR c.Placa = @p4) AND (@p5 IS NULL OR c.Chassi = @p5) ORDER BY c.DataEmissao, c.NumeroCSV",
                    CodOrgao, inicio?.Date.ToString(FormatoDataHora, CultureInfo.InvariantCulture), fim?.Date.AddDays(1).ToString(FormatoDataHora, CultureInfo.InvariantCulture),
                    numeroCSV, placa, chassi))
                using (var leitor = comando.ExecuteReader())
                    while (leitor.Read())
                        lista.Add(LerCSVNovo(leitor));
                foreach (InspecaoCSVSerpro csv in lista)
                    csv.Escopos = ListarEscopoCSV(conexao, "SELECT c.CodEscopo AS Codigo, e.Nome, t.TipoCSV FROM CSVNovoEscopo c LEFT JOIN EscopoCSV e ON e.Codigo = c.CodEscopo LEFT JOIN TipoCSVEscopo t ON t.CodEscopo = c.CodEscopo WHERE c.NumeroCSV = @p0 ORDER BY c.CodEscopo", csv.NumeroCSV);
            }
            return lista;
        }

        private static InspecaoCSVSerpro LerCSVNovo(SqliteDataReader leitor)
        {
            return new InspecaoCSVSerpro
            {
                Codigo = Convert.ToInt32(leitor["Codigo"]),
                NumeroCSV = (string)leitor["NumeroCSV"],
                DataEmissao = DateTime.ParseExact((string)leitor["DataEmissao"], FormatoDataHora, CultureInfo.InvariantCulture),
                DataInspecao = leitor["DataInspecao"] is string data ? DateTime.ParseExact(data, FormatoDataHora, CultureInfo.InvariantCulture) : DateTime.ParseExact((string)leitor["DataEmissao"], FormatoDataHora, CultureInfo.InvariantCulture),
                SituacaoCertificado = new SituacaoCertificado { Sigla = leitor["SiglaSituacao"] as string, Descricao = leitor["DescricaoSituacao"] as string },
                Conforme = leitor["Conforme"] != DBNull.Value && Convert.ToBoolean(leitor["Conforme"]),
                CodTipoCSV = leitor["CodTipoCSV"] == DBNull.Value ? 0 : Convert.ToInt32(leitor["CodTipoCSV"]),
                Proprietario = leitor["Proprietario"] as string,
                CNPJ = leitor["CNPJ"] as string,
                CPF = leitor["CPF"] as string,
                NomeCondutor = leitor["NomeCondutor"] as string,
                ResponsavelTecnico = leitor["CodResponsavelTecnico"] == DBNull.Value ? null
                    : new UsuarioPortal { Codigo = Convert.ToInt32(leitor["CodResponsavelTecnico"]), Nome = leitor["NomeResponsavelTecnico"] as string },
                NumeroPlaca = leitor["Placa"] as string,
                NumeroChassi = leitor["Chassi"] as string,
                VeiculoAtual = new InspecaoCSVSerpro.Veiculo
                {
                    Placa = leitor["Placa"] as string,
                    Chassi = leitor["Chassi"] as string,
                    Marca = new InspecaoCSVSerpro.Marca { Nome = leitor["Marca"] as string }
                },
                Conteudo = leitor["Conteudo"] as string
            };
        }

        /// <summary>
        /// Envia o CSV ao SERPRO. Um CSV sem número é registrado: recebe o número seguinte, a data de
        /// emissão e a situação "1" (aguardando aprovação do SERPRO); um CSV já registrado só pode ser
        /// alterado enquanto está nela. O SERPRO devolve o PDF do certificado, que o portal guarda.
        /// </summary>
        public static InspecaoCSVSerpro EnviarCSVNovo(InspecaoCSVSerpro csv, out byte[] pdf)
        {
            using (var conexao = Portal.Abrir())
            using (var transacao = conexao.BeginTransaction())
            {
                if (string.IsNullOrEmpty(csv.NumeroCSV))
                {
                    using (var comando = Portal.Comando(conexao, "SELECT COALESCE(MAX(CAST(NumeroCSV AS INTEGER)), 0) + 1 FROM CSVNovo"))
                        csv.NumeroCSV = Convert.ToString(comando.ExecuteScalar());
                    csv.DataEmissao = DateTime.Now;
                    csv.SituacaoCertificado = new SituacaoCertificado { Sigla = "1", Descricao = "Aguardando aprovação" };
                    using (var comando = Portal.Comando(conexao, "INSERT INTO CSVNovo (NumeroCSV, CodOrgao, DataEmissao, SiglaSituacao, DescricaoSituacao) VALUES (@p0, @p1, @p2, @p3, @p4)",
                        csv.NumeroCSV, CodOrgao, csv.DataEmissao.ToString(FormatoDataHora, CultureInfo.InvariantCulture), csv.SituacaoCertificado.Sigla, csv.SituacaoCertificado.Descricao))
                        comando.ExecuteNonQuery();
                }
                else
                {
                    InspecaoCSVSerpro atual;
                    using (var comando = Portal.Comando(conexao, "SELECT " + CamposCSVNovo + " FROM CSVNovo c LEFT JOIN UsuarioPortal u ON u.Codigo = c.CodResponsavelTecnico WHERE c.NumeroCSV = @p0 AND c.CodOrgao = @p1", csv.NumeroCSV, CodOrgao))
                    using (var leitor = comando.ExecuteReader())
                        atual = leitor.Read() ? LerCSVNovo(leitor) : null;
                    if (atual == null)
                        throw new InvalidOperationException("CSV não encontrado: " + csv.NumeroCSV + ".");
                    if (atual.SituacaoCertificado.Sigla != "1")
                        throw new InvalidOperationException("O CSV " + csv.NumeroCSV + " já foi emitido e não pode ser alterado.");
                    csv.DataEmissao = atual.DataEmissao;
                    csv.SituacaoCertificado = atual.SituacaoCertificado;
                }
                var registro = new
                {
                    csv.NumeroCSV,
                    DataEmissao = csv.DataEmissao.ToString("dd/MM/yyyy HH:mm"),
                    DataInspecao = csv.DataInspecao.ToString("dd/MM/yyyy HH:mm"),
                    Placa = csv.NumeroPlaca?.Valor,
                    Chassi = csv.NumeroChassi?.Valor,
                    MarcaModelo = csv.VeiculoAtual?.Marca?.Nome,
                    csv.Proprietario,
                    Resultado = csv.Conforme ? "Conforme" : "Não conforme",
                    Escopos = string.Join("; ", csv.Escopos.Select(e => e.ToString()))
                };
                var relatorio = new LocalReport { ReportEmbeddedResource = "CSV" };
                relatorio.DataSources.Add(new ReportDataSource("CSV", new[] { registro }));
                pdf = relatorio.Render("PDF", null, out _, out _, out _, out _, out _);
                using (var comando = Portal.Comando(conexao, "UPDATE CSVNovo SET DataInspecao = @p0, Conforme = @p1, CodTipoCSV = @p2, Proprietario = @p3, CNPJ = @p4, CPF = @p5, NomeCondutor = @p6, " +
                    "CodResponsavelTecnico = @p7, Placa = @p8, Chassi = @p9, Marca = @p10, Conteudo = @p11, Pdf = @p12 WHERE NumeroCSV = @p13",
                    csv.DataInspecao.ToString(FormatoDataHora, CultureInfo.InvariantCulture), csv.Conforme, csv.CodTipoCSV, csv.Proprietario, csv.CNPJ, csv.CPF, csv.NomeCondutor,
                    csv.ResponsavelTecnico?.Codigo, csv.NumeroPlaca?.Valor, csv.NumeroChassi?.Valor, csv.VeiculoAtual?.Marca?.Nome, csv.Conteudo, pdf, csv.NumeroCSV))
                    comando.ExecuteNonQuery();
                using (var comando = Portal.Comando(conexao, "DELETE FROM CSVNovoEscopo WHERE NumeroCSV = @p0", csv.NumeroCSV))
                    comando.ExecuteNonQuery();
                foreach (EscopoCSV escopo in csv.Escopos)
                    using (var comando = Portal.Comando(conexao, "INSERT INTO CSVNovoEscopo (NumeroCSV, CodEscopo) VALUES (@p0, @p1)", csv.NumeroCSV, escopo.Codigo))
                        comando.ExecuteNonQuery();
                using (var comando = Portal.Comando(conexao, "SELECT rowid FROM CSVNovo WHERE NumeroCSV = @p0", csv.NumeroCSV))
                    csv.Codigo = Convert.ToInt32(comando.ExecuteScalar());
                transacao.Commit();
                return csv;
            }
        }

        /// <summary>O PDF do certificado que o SERPRO devolveu para o CSV; null se não há.</summary>
        public static byte[] ObterPdfCSVNovo(string numeroCSV)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT Pdf FROM CSVNovo WHERE NumeroCSV = @p0 AND CodOrgao = @p1", numeroCSV, CodOrgao))
                return comando.ExecuteScalar() as byte[];
        }

        #endregion

        #region Escopos e consulta BIN

        private static List<EscopoCSV> ListarEscopoCSV(SqliteConnection conexao, string sql, params object[] valores)
        {
            var escopos = new List<EscopoCSV>();
            using (var comando = Portal.Comando(conexao, sql, valores))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    escopos.Add(new EscopoCSV
                    {
                        Codigo = Convert.ToInt32(leitor["Codigo"]),
                        Nome = leitor["Nome"] as string,
                        TipoCSV = leitor["TipoCSV"] == DBNull.Value ? (TipoCSVSerpro?)null : (TipoCSVSerpro)Convert.ToInt32(leitor["TipoCSV"])
                    });
            return escopos;
        }

        /// <summary>
        /// Consulta o veículo do chassi (ou, sem chassi, da placa) na base do SERPRO (BIN). Com escopos,
        /// Prossiga diz se o CSV pode ser emitido: há autorização prévia do chassi para cada escopo e
        /// nenhuma restrição de roubo ou furto. Com a placa, a base só responde se o RENAVAM dado
        /// confere com o dela.
        /// </summary>
        public static ConsultaBINCSV ConsultarBINCSV(string placa, string chassi, string renavam, long[] escopos)
        {
            using (var conexao = Portal.Abrir())
            {
                var consulta = new ConsultaBINCSV();
                using (var comando = Portal.Comando(conexao, "SELECT * FROM Veiculo WHERE (@p1 IS NOT NULL AND Chassi = @p1) OR (@p1 IS NULL AND Placa = @p0)", placa, chassi))
                using (var leitor = comando.ExecuteReader())
                {
                    if (!leitor.Read())
                        throw new InvalidOperationException("Veículo não encontrado na BIN: " + (chassi ?? placa) + ".");
                    if (!string.IsNullOrEmpty(placa) && !string.IsNullOrEmpty(renavam) && renavam != leitor["Renavam"] as string)
                        throw new InvalidOperationException("RENAVAM não confere com a BIN para a placa " + placa + ".");
                    consulta.Placa = leitor["Placa"] as string;
                    consulta.Chassi = leitor["Chassi"] as string;
                    consulta.Renavam = leitor["Renavam"] as string;
                    consulta.MarcaModelo = leitor["MarcaModelo"] as string;
                    consulta.TipoVeiculo = leitor["TipoVeiculo"] as string;
                    consulta.Especie = leitor["Especie"] as string;
                    consulta.Cor = leitor["Cor"] as string;
                    consulta.Categoria = leitor["Categoria"] as string;
                    consulta.Carrocaria = leitor["Carrocaria"] as string;
                    consulta.Combustivel = leitor["Combustivel"] as string;
                    consulta.AnoFabricacao = leitor["AnoFabricacao"] == DBNull.Value ? 0 : Convert.ToInt32(leitor["AnoFabricacao"]);
                    consulta.AnoModelo = leitor["AnoModelo"] == DBNull.Value ? 0 : Convert.ToInt32(leitor["AnoModelo"]);
                    consulta.Potencia = leitor["Potencia"] == DBNull.Value ? 0 : Convert.ToDecimal(leitor["Potencia"]);
                    consulta.Cilindradas = leitor["Cilindradas"] == DBNull.Value ? 0 : Convert.ToDecimal(leitor["Cilindradas"]);
                    consulta.CapacidadePassageiros = leitor["CapacidadePassageiros"] == DBNull.Value ? 0 : Convert.ToInt32(leitor["CapacidadePassageiros"]);
                    consulta.CMT = leitor["CMT"] == DBNull.Value ? 0 : Convert.ToDecimal(leitor["CMT"]);
                    consulta.PBT = leitor["PBT"] == DBNull.Value ? 0 : Convert.ToDecimal(leitor["PBT"]);
                    consulta.CapacidadeCarga = leitor["CapacidadeCarga"] == DBNull.Value ? 0 : Convert.ToDecimal(leitor["CapacidadeCarga"]);
                    consulta.Indicadores = (leitor["Indicadores"] as string ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(i => i.Trim()).ToList();
                    string observacoes = leitor["Observacoes"] as string;
                    if (!string.IsNullOrEmpty(observacoes))
                        consulta.Observacoes = observacoes.Split('\n').Select((o, i) => new ObservacaoConsultaBIN { Codigo = i + 1, Observacao = o.Trim() }).ToList();
                }
                using (var comando = Portal.Comando(conexao, "SELECT COALESCE(MAX(Numero), 0) + 1 FROM ConsultaBIN"))
                    consulta.NumeroConsulta = Convert.ToInt64(comando.ExecuteScalar());
                using (var comando = Portal.Comando(conexao, "INSERT INTO ConsultaBIN (Numero, CodOrgao, Chassi, DataHora) VALUES (@p0, @p1, @p2, @p3)",
                    consulta.NumeroConsulta, CodOrgao, consulta.Chassi, DateTime.Now.ToString(FormatoDataHora, CultureInfo.InvariantCulture)))
                    comando.ExecuteNonQuery();

                var autorizados = new List<long>();
                consulta.AutorizacoesPrevias = new List<AutorizacaoPreviaCSV>();
                using (var comando = Portal.Comando(conexao, "SELECT a.Numero, a.CodEscopo, e.Nome AS Escopo, a.Descricao, a.Especie, a.TipoVeiculo, a.Carroceria, a.Combustivel, a.Lotacao FROM AutorizacaoPrevia a LEFT JOIN EscopoCSV e ON e.Codigo = a.CodEscopo WHERE a.Chassi = @p0 ORDER BY a.Numero", consulta.Chassi))
                using (var leitor = comando.ExecuteReader())
                    while (leitor.Read())
                    {
                        autorizados.Add(Convert.ToInt64(leitor["CodEscopo"]));
                        consulta.AutorizacoesPrevias.Add(new AutorizacaoPreviaCSV
                        {
                            Numero = Convert.ToInt64(leitor["Numero"]), Escopo = leitor["Escopo"] as string, Descricao = leitor["Descricao"] as string, Especie = leitor["Especie"] as string,
                            TipoVeiculo = leitor["TipoVeiculo"] as string, Carroceria = leitor["Carroceria"] as string, Combustivel = leitor["Combustivel"] as string, Lotacao = Convert.ToString(leitor["Lotacao"])
                        });
                    }
                consulta.Prossiga = escopos != null && escopos.All(autorizados.Contains) && !consulta.Indicadores.Contains("RouboFurto");
                return consulta;
            }
        }

        #endregion
    }
}
