// Stand-in for the UGC portal's web service (see Portal.cs): the old-flow (DENATRAN) CSV
// authorizations of the portal's vehicle register (tables AutorizacaoVeiculo, AutorizacaoVeiculoEscopo,
// Veiculo for the plate, EscopoCSV).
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
    }
}
