// Stand-in for the UGC portal's web service (see Portal.cs): the body's CIV records.
using System;
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        #region CIV

        private const string CamposCIV = "Codigo, NumeroCIV, NumeroCIVNaoConforme, NumeroCIVImpresso, DataInspecao, Situacao, Conforme, Proprietario, CEP, Placa, Chassi, Observacao";

        /// <summary>
        /// CIVs do organismo com a placa, o chassi, o número e o número impresso dados, inspecionados
        /// do dia inicio ao dia fim; um filtro null fica de fora.
        /// </summary>
        public static List<InspecaoCIV> BuscarInspecaoCIV(string placa, string chassi, DateTime? inicio, DateTime? fim, int? numeroCIV, int? numeroCIVImpresso)
        {
            var inspecoes = new List<InspecaoCIV>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT " + CamposCIV + " FROM InspecaoCIV WHERE CodOrgao = @p0 AND (@p1 IS NULL OR Placa = @p1) AND (@p2 IS NULL OR Chassi = @p2) " +
                "AND (@p3 IS NULL OR DataInspecao >= @p3) AND (@p4 IS NULL OR DataInspecao < @p4) AND (@p5 IS NULL OR NumeroCIV = @p5) AND (@p6 IS NULL OR NumeroCIVImpresso = @p6) ORDER BY NumeroCIV",
                CodOrgao, placa, chassi,
                inicio?.Date.ToString(FormatoDataHora, CultureInfo.InvariantCulture),
                fim?.Date.AddDays(1).ToString(FormatoDataHora, CultureInfo.InvariantCulture),
                numeroCIV, numeroCIVImpresso))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    inspecoes.Add(LerInspecaoCIV(leitor));
            return inspecoes;
        }

        /// <summary>CIV do organismo com os itens inspecionados e as edições; null se não há.</summary>
        public static InspecaoCIV ObterInspecaoCIV(int codigo)
        {
            using (var conexao = Portal.Abrir())
            {
                InspecaoCIV inspecao;
                using (var comando = Portal.Comando(conexao, "SELECT " + CamposCIV + " FROM InspecaoCIV WHERE Codigo = @p0 AND CodOrgao = @p1", codigo, CodOrgao))
                using (var leitor = comando.ExecuteReader())
                {
                    if (!leitor.Read())
                        return null;
                    inspecao = LerInspecaoCIV(leitor);
                }
                inspecao.Itens = new List<InspecaoCIVItem>();
                using (var comando = Portal.Comando(conexao, "SELECT CodGrupo, NomeGrupo, NomeItem, Resultado, Observacao FROM InspecaoCIVItem WHERE CodInspecaoCIV = @p0 ORDER BY CodGrupo, Codigo", codigo))
                using (var leitor = comando.ExecuteReader())
                    while (leitor.Read())
                        inspecao.Itens.Add(new InspecaoCIVItem
                        {
                            CodGrupo = Convert.ToInt32(leitor["CodGrupo"]),
                            NomeGrupo = leitor["NomeGrupo"] as string,
                            NomeItem = leitor["NomeItem"] as string,
                            Resultado = leitor["Resultado"] as string,
                            Observacao = leitor["Observacao"] as string
                        });
                inspecao.Edicoes = new List<InspecaoCIVEdicao>();
                using (var comando = Portal.Comando(conexao, "SELECT Acrescimo, Correcao, DataHora, Detalhamento, Observacao FROM InspecaoCIVEdicao WHERE CodInspecaoCIV = @p0 ORDER BY Codigo", codigo))
                using (var leitor = comando.ExecuteReader())
                    while (leitor.Read())
                        inspecao.Edicoes.Add(new InspecaoCIVEdicao
                        {
                            Acrescimo = Convert.ToBoolean(leitor["Acrescimo"]),
                            Correcao = Convert.ToBoolean(leitor["Correcao"]),
                            DataHora = DateTime.ParseExact((string)leitor["DataHora"], FormatoDataHora, CultureInfo.InvariantCulture),
                            Detalhamento = leitor["Detalhamento"] as string,
                            Observacao = leitor["Observacao"] as string
                        });
                return inspecao;
            }
        }

        /// <summary>Fotos da inspeção do CIV, na ordem em que foram enviadas.</summary>
        public static List<byte[]> ObterFotosInspecaoCIV(int codigo)
        {
            var fotos = new List<byte[]>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT f.Foto FROM InspecaoCIVFoto f JOIN InspecaoCIV i ON i.Codigo = f.CodInspecaoCIV WHERE f.CodInspecaoCIV = @p0 AND i.CodOrgao = @p1 ORDER BY f.Codigo", codigo, CodOrgao))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    fotos.Add((byte[])leitor["Foto"]);
            return fotos;
        }

        /// <summary>Grava os dados alterados do CIV do organismo e a edição que os registra.</summary>
        public static void AlterarInspecaoCIV(InspecaoCIV inspecao, InspecaoCIVEdicao edicao)
        {
            using (var conexao = Portal.Abrir())
            using (var transacao = conexao.BeginTransaction())
            {
                using (var comando = Portal.Comando(conexao, "UPDATE InspecaoCIV SET NumeroCIVImpresso = @p0, Proprietario = @p1, CEP = @p2, Placa = @p3, Chassi = @p4, Observacao = @p5 WHERE Codigo = @p6 AND CodOrgao = @p7 AND Situacao <> @p8",
                    inspecao.NumeroCIVImpresso, inspecao.Proprietario, inspecao.CEP, inspecao.NumeroPlaca?.Valor, inspecao.NumeroChassi?.Valor, inspecao.Observacao, inspecao.Codigo, CodOrgao, (int)SituacaoCIV.Cancelado))
                    if (comando.ExecuteNonQuery() == 0)
                        throw new InvalidOperationException("CIV não encontrado ou cancelado: " + inspecao.NumeroCIV + ".");
                using (var comando = Portal.Comando(conexao, "INSERT INTO InspecaoCIVEdicao (CodInspecaoCIV, Acrescimo, Correcao, DataHora, Detalhamento, Observacao) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    inspecao.Codigo, edicao.Acrescimo, edicao.Correcao, edicao.DataHora.ToString(FormatoDataHora, CultureInfo.InvariantCulture), edicao.Detalhamento, edicao.Observacao))
                    comando.ExecuteNonQuery();
                transacao.Commit();
            }
        }

        /// <summary>Cancela o CIV do organismo, guardando quem cancelou, o motivo e a observação.</summary>
        public static void DesativarInspecaoCIV(int codigo, int? codUsuario, int motivo, string observacao)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "UPDATE InspecaoCIV SET Situacao = @p0, CodUsuarioCancelamento = @p1, MotivoCancelamento = @p2, ObservacaoCancelamento = @p3 WHERE Codigo = @p4 AND CodOrgao = @p5",
                (int)SituacaoCIV.Cancelado, codUsuario, motivo, observacao, codigo, CodOrgao))
                if (comando.ExecuteNonQuery() == 0)
                    throw new InvalidOperationException("CIV não encontrado: " + codigo + ".");
        }

        private static InspecaoCIV LerInspecaoCIV(SqliteDataReader leitor)
        {
            return new InspecaoCIV
            {
                Codigo = Convert.ToInt32(leitor["Codigo"]),
                NumeroCIV = Convert.ToInt32(leitor["NumeroCIV"]),
                NumeroCIVNaoConforme = leitor["NumeroCIVNaoConforme"] == DBNull.Value ? (int?)null : Convert.ToInt32(leitor["NumeroCIVNaoConforme"]),
                NumeroCIVImpresso = leitor["NumeroCIVImpresso"] == DBNull.Value ? (int?)null : Convert.ToInt32(leitor["NumeroCIVImpresso"]),
                DataInspecao = DateTime.ParseExact((string)leitor["DataInspecao"], FormatoDataHora, CultureInfo.InvariantCulture),
                Situacao = (SituacaoCIV)Convert.ToInt32(leitor["Situacao"]),
                Conforme = Convert.ToBoolean(leitor["Conforme"]),
                Proprietario = leitor["Proprietario"] as string,
                CEP = leitor["CEP"] as string,
                NumeroPlaca = leitor["Placa"] as string,
                NumeroChassi = leitor["Chassi"] as string,
                Observacao = leitor["Observacao"] as string
            };
        }

        #endregion
    }
}
