// Stand-in for the UGC portal's web service (see Portal.cs): inspection reports (CI), the body's
// prepaid credits and the photos of the inspections.
using System;
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        /// <summary>
        /// Grava o relatório do organismo. Um novo (código 0) recebe o código, o número geral e o
        /// número da sequência dos conformes ou dos não conformes; devolve o registro gravado.
        /// </summary>
        public static InspecaoCI GravarInspecaoCI(InspecaoCI registro)
        {
            using (var conexao = Portal.Abrir())
            using (var transacao = conexao.BeginTransaction())
            {
                if (registro.Codigo == 0)
                {
                    registro.NumeroCIGlobal = ProximoNumeroCI(conexao, "NumeroCIGlobal");
                    if (registro.Situacao == SituacaoCI.Conforme)
                        registro.NumeroCIConforme = ProximoNumeroCI(conexao, "NumeroCIConforme");
                    else
                        registro.NumeroCINaoConforme = ProximoNumeroCI(conexao, "NumeroCINaoConforme");
                    using (var comando = Portal.Comando(conexao, "INSERT INTO InspecaoCI (CodOrgao, NumeroCIGlobal, NumeroCIConforme, NumeroCINaoConforme) VALUES (@p0, @p1, @p2, @p3); SELECT last_insert_rowid();",
                        CodOrgao, registro.NumeroCIGlobal, registro.NumeroCIConforme, registro.NumeroCINaoConforme))
                        registro.Codigo = Convert.ToInt32(comando.ExecuteScalar());
                }
                using (var comando = Portal.Comando(conexao, "UPDATE InspecaoCI SET Situacao = @p0, DataInspecao = @p1, Placa = @p2, Chassi = @p3, NumeroCSV = @p4, NumeroCSVNovo = @p5, NumeroOS = @p6, NumeracaoEspecial = @p7, Conteudo = @p8 WHERE Codigo = @p9 AND CodOrgao = @p10",
                    (int)registro.Situacao, registro.DataInspecao.ToString(FormatoDataHora, CultureInfo.InvariantCulture), registro.NumeroPlaca?.Valor, registro.NumeroChassi?.Valor,
                    registro.NumeroCSV, registro.NumeroCSVNovo, registro.NumeroOS, registro.NumeracaoEspecial, registro.Conteudo, registro.Codigo, CodOrgao))
                    if (comando.ExecuteNonQuery() == 0)
                        throw new InvalidOperationException("Relatório de inspeção não encontrado: " + registro.Codigo + ".");
                transacao.Commit();
            }
            return registro;
        }

        private static int ProximoNumeroCI(SqliteConnection conexao, string coluna)
        {
            using (var comando = Portal.Comando(conexao, "SELECT COALESCE(MAX(" + coluna + "), 0) + 1 FROM InspecaoCI WHERE CodOrgao = @p0", CodOrgao))
                return Convert.ToInt32(comando.ExecuteScalar());
        }

        /// <summary>Relatórios do organismo que atendem a todos os filtros dados (null deixa o filtro de fora).</summary>
        public static List<InspecaoCI> BuscarInspecaoCI(string placa, string chassi, DateTime? dataInicial, DateTime? dataFinal, int? numeroCsv,
            string numeroOs, int? numeroCi, int? numeroCiConforme, int? numeroCiNaoConforme, string numeracaoEspecial)
        {
            return LerInspecoesCI("(@p1 IS NULL OR Placa = @p1) AND (@p2 IS NULL OR Chassi = @p2) AND (@p3 IS NULL OR DataInspecao >= @p3) AND (@p4 IS NULL OR DataInspecao <= @p4) " +
                "AND (@p5 IS NULL OR NumeroCSV = @p5 OR NumeroCSVNovo = @p5) AND (@p6 IS NULL OR NumeroOS = @p6) AND (@p7 IS NULL OR NumeroCIGlobal = @p7) AND (@p8 IS NULL OR NumeroCIConforme = @p8) " +
                "AND (@p9 IS NULL OR NumeroCINaoConforme = @p9) AND (@p10 IS NULL OR NumeracaoEspecial = @p10)",
                placa, chassi, dataInicial?.ToString(FormatoDataHora, CultureInfo.InvariantCulture), dataFinal?.ToString(FormatoDataHora, CultureInfo.InvariantCulture),
                numeroCsv, numeroOs, numeroCi, numeroCiConforme, numeroCiNaoConforme, numeracaoEspecial);
        }

        /// <summary>O relatório do organismo com esse código, ou null.</summary>
        public static InspecaoCI ObterInspecaoCI(int codigo)
        {
            List<InspecaoCI> lidas = LerInspecoesCI("Codigo = @p1", codigo);
            return lidas.Count == 0 ? null : lidas[0];
        }

        private static List<InspecaoCI> LerInspecoesCI(string filtro, params object[] valores)
        {
            var parametros = new List<object> { CodOrgao };
            parametros.AddRange(valores);
            var inspecoes = new List<InspecaoCI>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT * FROM InspecaoCI WHERE CodOrgao = @p0 AND " + filtro + " ORDER BY NumeroCIGlobal", parametros.ToArray()))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    inspecoes.Add(new InspecaoCI
                    {
                        Codigo = Convert.ToInt32(leitor["Codigo"]),
                        NumeroCIGlobal = Convert.ToInt32(leitor["NumeroCIGlobal"]),
                        NumeroCIConforme = leitor["NumeroCIConforme"] == DBNull.Value ? (int?)null : Convert.ToInt32(leitor["NumeroCIConforme"]),
                        NumeroCINaoConforme = leitor["NumeroCINaoConforme"] == DBNull.Value ? (int?)null : Convert.ToInt32(leitor["NumeroCINaoConforme"]),
                        Situacao = (SituacaoCI)Convert.ToInt32(leitor["Situacao"]),
                        DataInspecao = DateTime.ParseExact((string)leitor["DataInspecao"], FormatoDataHora, CultureInfo.InvariantCulture),
                        NumeroPlaca = leitor["Placa"] as string,
                        NumeroChassi = leitor["Chassi"] as string,
                        NumeroCSV = leitor["NumeroCSV"] == DBNull.Value ? (int?)null : Convert.ToInt32(leitor["NumeroCSV"]),
                        NumeroCSVNovo = leitor["NumeroCSVNovo"] as string,
                        NumeroOS = leitor["NumeroOS"] as string,
                        NumeracaoEspecial = leitor["NumeracaoEspecial"] as string,
                        Conteudo = leitor["Conteudo"] as string
                    });
            return inspecoes;
        }

        /// <summary>Cancela o relatório do organismo, guardando quem cancelou, o motivo e a observação.</summary>
        public static void DesativarInspecaoCI(int codigo, int? codUsuario, int motivo, string observacao)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "UPDATE InspecaoCI SET Situacao = @p0, CodUsuarioCancelamento = @p1, MotivoCancelamento = @p2, ObservacaoCancelamento = @p3 WHERE Codigo = @p4 AND CodOrgao = @p5",
                (int)SituacaoCI.Desativado, codUsuario, motivo, observacao, codigo, CodOrgao))
                if (comando.ExecuteNonQuery() == 0)
                    throw new InvalidOperationException("Relatório de inspeção não encontrado: " + codigo + ".");
        }

        /// <summary>Créditos pré-pagos do organismo, ou null quando ele não tem esse controle no portal.</summary>
        public static SaldoPrePago ObterSaldoPrePago()
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT QuantidadeDisponivel, SaldoMatriz FROM SaldoPrePago WHERE CodOrgao = @p0", CodOrgao))
            using (var leitor = comando.ExecuteReader())
            {
                if (!leitor.Read())
                    return null;
                return new SaldoPrePago
                {
                    QuantidadeDisponivel = leitor["QuantidadeDisponivel"] == DBNull.Value ? (int?)null : Convert.ToInt32(leitor["QuantidadeDisponivel"]),
                    SaldoMatriz = leitor["SaldoMatriz"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(leitor["SaldoMatriz"])
                };
            }
        }

        /// <summary>Substitui as fotos guardadas da inspeção pelas dadas, na ordem.</summary>
        public static void GravarFotos(string certificado, int codInspecao, List<byte[]> fotos)
        {
            using (var conexao = Portal.Abrir())
            using (var transacao = conexao.BeginTransaction())
            {
                using (var comando = Portal.Comando(conexao, "DELETE FROM FotoInspecao WHERE Certificado = @p0 AND CodInspecao = @p1", certificado, codInspecao))
                    comando.ExecuteNonQuery();
                for (int i = 0; i < fotos.Count; i++)
                    using (var comando = Portal.Comando(conexao, "INSERT INTO FotoInspecao (Certificado, CodInspecao, Ordem, Binario) VALUES (@p0, @p1, @p2, @p3)", certificado, codInspecao, i, fotos[i]))
                        comando.ExecuteNonQuery();
                transacao.Commit();
            }
        }
    }
}
