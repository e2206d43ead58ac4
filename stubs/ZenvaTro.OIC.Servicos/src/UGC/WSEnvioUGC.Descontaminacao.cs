// Stand-in for the UGC portal's web service (see Portal.cs): decontamination certificates.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Mono.Data.Sqlite;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        #region Descontaminação

        private const string ColunasDescontaminacao = "Codigo, NumeroDescontaminacao, NumeracaoEspecial, DataInspecao, DataValidade, Situacao, Proprietario, Placa, Chassi, Finalidade, Processo, Operador, ResponsavelTecnico, NomeCondutor, RGCondutor, Observacoes";

        /// <summary>
        /// Certificados de descontaminação do organismo com a placa, o chassi, o número e a numeração
        /// especial dados, inspecionados nos dias de inicio a fim; null deixa o filtro de fora. Só o
        /// cabeçalho: compartimentos, instrumentos, lacres e notas vêm em ObterInspecaoDescontaminacao.
        /// </summary>
        public static List<InspecaoDescontaminacao> BuscarInspecaoDescontaminacao(string placa, string chassi, DateTime? inicio, DateTime? fim, int? numero, string numeracaoEspecial)
        {
            var inspecoes = new List<InspecaoDescontaminacao>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT " + ColunasDescontaminacao + " FROM InspecaoDescontaminacao WHERE CodOrgao = @p0 AND (@p1 IS NULL OR Placa = @p1) AND (@p2 IS NULL OR Chassi = @p2) " +
                "AND (@p3 IS NULL OR DataInspecao >= @p3) AND (@p4 IS NULL OR DataInspecao < @p4) AND (@p5 IS NULL OR NumeroDescontaminacao = @p5) AND (@p6 IS NULL OR NumeracaoEspecial = @p6) ORDER BY NumeroDescontaminacao",
                CodOrgao, placa, chassi, inicio?.Date.ToString(FormatoDataHora, CultureInfo.InvariantCulture),
                fim?.Date.AddDays(1).ToString(FormatoDataHora, CultureInfo.InvariantCulture), numero, numeracaoEspecial))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    inspecoes.Add(LerDescontaminacao(leitor));
            return inspecoes;
        }

        /// <summary>O certificado do organismo com esse código, completo; null se não houver.</summary>
        public static InspecaoDescontaminacao ObterInspecaoDescontaminacao(int codigo)
        {
            using (var conexao = Portal.Abrir())
            {
                InspecaoDescontaminacao inspecao;
                using (var comando = Portal.Comando(conexao, "SELECT " + ColunasDescontaminacao + " FROM InspecaoDescontaminacao WHERE Codigo = @p0 AND CodOrgao = @p1", codigo, CodOrgao))
                using (var leitor = comando.ExecuteReader())
                {
                    if (!leitor.Read())
                        return null;
                    inspecao = LerDescontaminacao(leitor);
                }
                inspecao.Compartimentos = ListarItensDescontaminacao(conexao, "SELECT Capacidade, Produto FROM CompartimentoDescontaminacao WHERE CodInspecao = @p0 ORDER BY Codigo", codigo,
                    l => new CompartimentoDescontaminacao { Capacidade = Convert.ToInt32(l["Capacidade"]), Produto = l["Produto"] as string });
                inspecao.Instrumentos = ListarItensDescontaminacao(conexao, "SELECT Tipo, Descricao, NumeroSerie, DataCalibracao FROM InstrumentoDescontaminacao WHERE CodInspecao = @p0 ORDER BY Codigo", codigo,
                    l => new InstrumentoDescontaminacao { Tipo = (TipoInstrumentoDescontaminacao)Convert.ToInt32(l["Tipo"]), Descricao = l["Descricao"] as string, NumeroSerie = l["NumeroSerie"] as string, DataCalibracao = Data(l["DataCalibracao"]) ?? DateTime.MinValue });
                inspecao.Lacres = ListarItensDescontaminacao(conexao, "SELECT Numero, Contem FROM LacreDescontaminacao WHERE CodInspecao = @p0 ORDER BY Codigo", codigo,
                    l => new LacreDescontaminacao { Numero = l["Numero"] as string, Contem = l["Contem"] as string });
                inspecao.Notas = ListarItensDescontaminacao(conexao, "SELECT Descricao FROM NotaDescontaminacao WHERE CodInspecao = @p0 ORDER BY Codigo", codigo, l => l["Descricao"] as string);
                return inspecao;
            }
        }

        /// <summary>
        /// Grava as alterações do certificado do organismo: os dados e, no lugar dos que havia, os
        /// compartimentos, instrumentos, lacres e notas dados.
        /// </summary>
        public static void AlterarInspecaoDescontaminacao(InspecaoDescontaminacao inspecao)
        {
            using (var conexao = Portal.Abrir())
            using (var transacao = conexao.BeginTransaction())
            {
                using (var comando = Portal.Comando(conexao, "UPDATE InspecaoDescontaminacao SET NumeracaoEspecial = @p0, DataInspecao = @p1, DataValidade = @p2, Proprietario = @p3, Placa = @p4, Chassi = @p5, Finalidade = @p6, Processo = @p7, " +
                    "Operador = @p8, ResponsavelTecnico = @p9, NomeCondutor = @p10, RGCondutor = @p11, Observacoes = @p12 WHERE Codigo = @p13 AND CodOrgao = @p14",
                    inspecao.NumeracaoEspecial, inspecao.DataInspecao.ToString(FormatoDataHora, CultureInfo.InvariantCulture), inspecao.DataValidade.ToString(FormatoDataHora, CultureInfo.InvariantCulture),
                    inspecao.Proprietario, inspecao.NumeroPlaca?.Valor, inspecao.NumeroChassi?.Valor, inspecao.Finalidade, inspecao.Processo, inspecao.Operador, inspecao.ResponsavelTecnico,
                    inspecao.NomeCondutor, inspecao.RGCondutor, inspecao.Observacoes, inspecao.Codigo, CodOrgao))
                    if (comando.ExecuteNonQuery() == 0)
                        throw new InvalidOperationException("Certificado de descontaminação não encontrado: código " + inspecao.Codigo + ".");
                foreach (string tabela in new[] { "CompartimentoDescontaminacao", "InstrumentoDescontaminacao", "LacreDescontaminacao", "NotaDescontaminacao" })
                    using (var comando = Portal.Comando(conexao, "DELETE FROM " + tabela + " WHERE CodInspecao = @p0", inspecao.Codigo))
                        comando.ExecuteNonQuery();
                foreach (var compartimento in inspecao.Compartimentos ?? new List<CompartimentoDescontaminacao>())
                    InserirItemDescontaminacao(conexao, "INSERT INTO CompartimentoDescontaminacao (CodInspecao, Capacidade, Produto) VALUES (@p0, @p1, @p2)", inspecao.Codigo, compartimento.Capacidade, compartimento.Produto);
                foreach (var instrumento in inspecao.Instrumentos ?? new List<InstrumentoDescontaminacao>())
                    InserirItemDescontaminacao(conexao, "INSERT INTO InstrumentoDescontaminacao (CodInspecao, Tipo, Descricao, NumeroSerie, DataCalibracao) VALUES (@p0, @p1, @p2, @p3, @p4)",
                        inspecao.Codigo, (int)instrumento.Tipo, instrumento.Descricao, instrumento.NumeroSerie, instrumento.DataCalibracao.ToString(FormatoDataHora, CultureInfo.InvariantCulture));
                foreach (var lacre in inspecao.Lacres ?? new List<LacreDescontaminacao>())
                    InserirItemDescontaminacao(conexao, "INSERT INTO LacreDescontaminacao (CodInspecao, Numero, Contem) VALUES (@p0, @p1, @p2)", inspecao.Codigo, lacre.Numero, lacre.Contem);
                foreach (string nota in inspecao.Notas ?? new List<string>())
                    InserirItemDescontaminacao(conexao, "INSERT INTO NotaDescontaminacao (CodInspecao, Descricao) VALUES (@p0, @p1)", inspecao.Codigo, nota);
                transacao.Commit();
            }
        }

        /// <summary>Cancela o certificado do organismo, guardando quem cancelou, o motivo e a observação.</summary>
        public static void DesativarInspecaoDescontaminacao(int codigo, int? codUsuario, int motivo, string observacao)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "UPDATE InspecaoDescontaminacao SET Situacao = @p0, CodUsuarioCancelamento = @p1, MotivoCancelamento = @p2, ObservacaoCancelamento = @p3, DataCancelamento = @p4 WHERE Codigo = @p5 AND CodOrgao = @p6",
                (int)SituacaoDescontaminacao.Cancelada, codUsuario, motivo, observacao, DateTime.Now.ToString(FormatoDataHora, CultureInfo.InvariantCulture), codigo, CodOrgao))
                if (comando.ExecuteNonQuery() == 0)
                    throw new InvalidOperationException("Certificado de descontaminação não encontrado: código " + codigo + ".");
        }

        private static InspecaoDescontaminacao LerDescontaminacao(IDataRecord leitor)
        {
            return new InspecaoDescontaminacao
            {
                Codigo = Convert.ToInt32(leitor["Codigo"]),
                NumeroDescontaminacao = Convert.ToInt32(leitor["NumeroDescontaminacao"]),
                NumeracaoEspecial = leitor["NumeracaoEspecial"] as string,
                DataInspecao = Data(leitor["DataInspecao"]) ?? DateTime.MinValue,
                DataValidade = Data(leitor["DataValidade"]) ?? DateTime.MinValue,
                Situacao = (SituacaoDescontaminacao)Convert.ToInt32(leitor["Situacao"]),
                Proprietario = leitor["Proprietario"] as string,
                NumeroPlaca = leitor["Placa"] as string,
                NumeroChassi = leitor["Chassi"] as string,
                Finalidade = leitor["Finalidade"] as string,
                Processo = leitor["Processo"] as string,
                Operador = leitor["Operador"] as string,
                ResponsavelTecnico = leitor["ResponsavelTecnico"] as string,
                NomeCondutor = leitor["NomeCondutor"] as string,
                RGCondutor = leitor["RGCondutor"] as string,
                Observacoes = leitor["Observacoes"] as string
            };
        }

        private static List<T> ListarItensDescontaminacao<T>(SqliteConnection conexao, string sql, int codigo, Func<IDataRecord, T> ler)
        {
            var itens = new List<T>();
            using (var comando = Portal.Comando(conexao, sql, codigo))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    itens.Add(ler(leitor));
            return itens;
        }

        private static void InserirItemDescontaminacao(SqliteConnection conexao, string sql, params object[] valores)
        {
            using (var comando = Portal.Comando(conexao, sql, valores))
                comando.ExecuteNonQuery();
        }

        #endregion
    }
}
