// Stand-in for the UGC portal's web service (see Portal.cs): the old-flow (DENATRAN) CSVs the portal
// keeps (table InspecaoCSV) and the CSV authorizations of its vehicle register (tables AutorizacaoVeiculo,
// AutorizacaoVeiculoEscopo, Veiculo for the plate, EscopoCSV).
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Reporting.WinForms;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        #region Autorizações CSV (DENATRAN)

        /// <summary>Autorizações do veículo da placa e/ou chassi e/ou com o número dado (0: qualquer).</summary>
        public static List<AutorizacaoVeiculo> BuscarAutorizacoesCSV(string placa, string chassi, int numero)
        {
            var autorizacoes = new List<AutorizacaoVeiculo>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT a.Codigo, a.Chassi, a.DataCadastro, a.DataValidade, a.Situacao, a.Descricao, " +
                "(SELECT v.Placa FROM Veiculo v WHERE v.Chassi = a.Chassi LIMIT 1) AS Placa FROM AutorizacaoVeiculo a " +
                "WHERE (@p0 IS NULL OR a.Chassi IN (SELECT v.Chassi FROM Veiculo v WHERE v.Placa = @p0)) AND (@p1 IS NULL OR a.Chassi = @p1) AND (@p2 = 0 OR a.Codigo = @p2) ORDER BY a.Codigo",
                placa, chassi, numero))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    autorizacoes.Add(new AutorizacaoVeiculo
                    {
                        Codigo = Convert.ToInt32(leitor["Codigo"]),
                        Chassi = leitor["Chassi"] as string,
                        Placa = leitor["Placa"] as string,
                        DataCadastro = DateTime.Parse((string)leitor["DataCadastro"], CultureInfo.InvariantCulture),
                        DataValidade = DateTime.Parse((string)leitor["DataValidade"], CultureInfo.InvariantCulture),
                        Situacao = leitor["Situacao"] as string,
                        Descricao = leitor["Descricao"] as string
                    });
            return autorizacoes;
        }

        /// <summary>Escopos CSV da autorização.</summary>
        public static List<EscopoCSV> ListarEscoposAutorizacaoCSV(int codigo)
        {
            var escopos = new List<EscopoCSV>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT e.Codigo, e.Nome FROM AutorizacaoVeiculoEscopo ae JOIN EscopoCSV e ON e.Codigo = ae.CodEscopo WHERE ae.CodAutorizacao = @p0 ORDER BY e.Codigo", codigo))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    escopos.Add(new EscopoCSV { Codigo = Convert.ToInt32(leitor["Codigo"]), Nome = leitor["Nome"] as string });
            return escopos;
        }

        /// <summary>O PDF da autorização com esse número.</summary>
        public static byte[] ObterPdfAutorizacaoCSV(int codigo)
        {
            List<AutorizacaoVeiculo> autorizacoes = BuscarAutorizacoesCSV(null, null, codigo);
            if (autorizacoes.Count == 0)
                throw new InvalidOperationException("Autorização não encontrada: " + codigo + ".");
            AutorizacaoVeiculo autorizacao = autorizacoes[0];
            var relatorio = new LocalReport { ReportEmbeddedResource = "AutorizacaoCSV" };
            relatorio.DataSources.Add(new ReportDataSource("Autorizacao", new
            {
                Numero = autorizacao.Codigo,
                autorizacao.Placa,
                autorizacao.Chassi,
                DataCadastro = autorizacao.DataCadastro.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                DataValidade = autorizacao.DataValidade.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                autorizacao.Situacao,
                autorizacao.Descricao
            }));
            relatorio.DataSources.Add(new ReportDataSource("Escopos", ListarEscoposAutorizacaoCSV(codigo)));
            return relatorio.Render("PDF", null, out _, out _, out _, out _, out _);
        }

        #endregion

        #region CSV (DENATRAN)

        /// <summary>CSVs do organismo pelos filtros dados (datas mínimas, número 0 e nulos: sem filtro).</summary>
        public static List<InspecaoCSV> BuscarCSV(DateTime dataInspecaoDe, DateTime dataInspecaoAte, int numero, string placa, string chassi)
        {
            var csvs = new List<InspecaoCSV>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT * FROM InspecaoCSV WHERE CodOrgao = @p0 AND (@p1 = 0 OR NumeroCSV = @p1) AND (@p2 IS NULL OR Placa = @p2) AND (@p3 IS NULL OR Chassi = @p3) " +
                "AND (@p4 IS NULL OR DataInspecao BETWEEN @p4 AND @p5) ORDER BY NumeroCSV", CodOrgao, numero, placa, chassi,
                dataInspecaoDe == DateTime.MinValue ? null : dataInspecaoDe.ToString(FormatoDataHora, CultureInfo.InvariantCulture), dataInspecaoAte.ToString(FormatoDataHora, CultureInfo.InvariantCulture)))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                {
                    var csv = new InspecaoCSV
                    {
                        NumeroCSV = Convert.ToInt32(leitor["NumeroCSV"]),
                        DigitoVerificadorCSV = Convert.ToInt32(leitor["DigitoVerificador"]),
                        DataInspecao = DateTime.Parse((string)leitor["DataInspecao"], CultureInfo.InvariantCulture),
                        DataEmissao = DateTime.Parse((string)leitor["DataEmissao"], CultureInfo.InvariantCulture),
                        Situacao = (SituacaoCSV)Convert.ToInt32(leitor["Situacao"]),
                        Proprietario = leitor["Proprietario"] as string,
                        CNPJ = leitor["CNPJ"] as string,
                        CPF = leitor["CPF"] as string,
                        Tipo = new InspecaoCSV.TipoInspecao { Codigo = Convert.ToInt32(leitor["CodTipo"]), Nome = leitor["NomeTipo"] as string },
                        Conteudo = leitor["Conteudo"] as string
                    };
                    csv.VeiculoAtual.Placa = leitor["Placa"] as string;
                    csv.VeiculoAtual.Chassi = leitor["Chassi"] as string;
                    if (leitor["CodAutorizacao"] != DBNull.Value)
                        csv.Autorizacao = new AutorizacaoVeiculo { Codigo = Convert.ToInt32(leitor["CodAutorizacao"]) };
                    csvs.Add(csv);
                }
            return csvs;
        }

        /// <summary>Cancela o CSV do organismo no DENATRAN, guardando o motivo e o responsável técnico.</summary>
        public static void DesativarCSV(int numero, int digito, int motivo, string observacao, long numeroDENATRAN)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "UPDATE InspecaoCSV SET Situacao = @p0, MotivoCancelamento = @p1, ObservacaoCancelamento = @p2, NumeroDENATRANCancelamento = @p3 " +
                "WHERE CodOrgao = @p4 AND NumeroCSV = @p5 AND DigitoVerificador = @p6", (int)SituacaoCSV.Cancelado, motivo, observacao, numeroDENATRAN, CodOrgao, numero, digito))
                if (comando.ExecuteNonQuery() == 0)
                    throw new InvalidOperationException("CSV não encontrado: " + numero + "-" + digito + ".");
        }

        /// <summary>O PDF (1ª ou 2ª via) do CSV do organismo.</summary>
        public static byte[] ObterPdfCSV(int numero, int digito, bool primeiraVia)
        {
            InspecaoCSV csv = BuscarCSV(DateTime.MinValue, DateTime.MinValue, numero, null, null).Find(c => c.DigitoVerificadorCSV == digito);
            if (csv == null)
                throw new InvalidOperationException("CSV não encontrado: " + numero + "-" + digito + ".");
            var relatorio = new LocalReport { ReportEmbeddedResource = "CSV" };
            relatorio.DataSources.Add(new ReportDataSource("CSV", new
            {
                CSV = numero + "-" + digito.ToString("00"),
                Via = primeiraVia ? "1ª Via" : "2ª Via",
                DataInspecao = csv.DataInspecao.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                Situacao = csv.Situacao.ToString(),
                csv.Proprietario,
                Placa = csv.VeiculoAtual.Placa?.Valor,
                Chassi = csv.VeiculoAtual.Chassi?.Valor,
                Tipo = csv.Tipo.Nome
            }));
            return relatorio.Render("PDF", null, out _, out _, out _, out _, out _);
        }

        #endregion
    }
}
