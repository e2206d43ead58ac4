// Stand-in for the UGC portal's web service (see Portal.cs): technical inspection reports (LIT).
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        #region Laudo de inspeção técnica

        /// <summary>
        /// Laudos do organismo com a placa, o chassi, o número e a numeração especial dados,
        /// inspecionados nos dias de inicio a fim; null ou vazio deixa o filtro de fora.
        /// </summary>
        public static List<InspecaoLIT> BuscarInspecaoLIT(string placa, string chassi, DateTime? inicio, DateTime? fim, int? numeroLIT, string numeroLaudo)
        {
            return LerInspecoesLIT("(@p1 IS NULL OR Placa = @p1) AND (@p2 IS NULL OR Chassi = @p2) AND (@p3 IS NULL OR DataInspecao >= @p3) AND (@p4 IS NULL OR DataInspecao < @p4) " +
                "AND (@p5 IS NULL OR NumeroLIT = @p5) AND (@p6 IS NULL OR NumeroLaudo = @p6)",
                placa, chassi, inicio?.Date.ToString(FormatoDataHora, CultureInfo.InvariantCulture), fim?.Date.AddDays(1).ToString(FormatoDataHora, CultureInfo.InvariantCulture),
                numeroLIT, string.IsNullOrEmpty(numeroLaudo) ? null : numeroLaudo);
        }

        /// <summary>O laudo do organismo com esse código, ou null.</summary>
        public static InspecaoLIT ObterInspecaoLIT(int codigo)
        {
            List<InspecaoLIT> lidos = LerInspecoesLIT("Codigo = @p1", codigo);
            return lidos.Count == 0 ? null : lidos[0];
        }

        /// <summary>Grava as alterações do laudo do organismo (os campos de busca e o laudo inteiro).</summary>
        public static void AlterarInspecaoLIT(InspecaoLIT registro)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "UPDATE InspecaoLIT SET NumeroLaudo = @p0, DataInspecao = @p1, CodModalidade = @p2, NomeModalidade = @p3, Conforme = @p4, Proprietario = @p5, Placa = @p6, Chassi = @p7, Conteudo = @p8 " +
                "WHERE Codigo = @p9 AND CodOrgao = @p10",
                registro.NumeroLaudo, registro.DataInspecao.ToString(FormatoDataHora, CultureInfo.InvariantCulture), registro.Modalidade?.Codigo, registro.Modalidade?.Nome, registro.Conforme,
                registro.Proprietario, registro.NumeroPlaca?.Valor, registro.NumeroChassi?.Valor, registro.Conteudo, registro.Codigo, CodOrgao))
                if (comando.ExecuteNonQuery() == 0)
                    throw new InvalidOperationException("Laudo de inspeção técnica não encontrado: código " + registro.Codigo + ".");
        }

        /// <summary>Cancela o laudo do organismo, guardando quem cancelou, o motivo e a observação.</summary>
        public static void DesativarInspecaoLIT(int codigo, int? codUsuario, int motivo, string observacao)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "UPDATE InspecaoLIT SET Situacao = @p0, CodUsuarioCancelamento = @p1, MotivoCancelamento = @p2, ObservacaoCancelamento = @p3, DataCancelamento = @p4 WHERE Codigo = @p5 AND CodOrgao = @p6",
                (int)SituacaoLIT.Cancelado, codUsuario, motivo, observacao, DateTime.Now.ToString(FormatoDataHora, CultureInfo.InvariantCulture), codigo, CodOrgao))
                if (comando.ExecuteNonQuery() == 0)
                    throw new InvalidOperationException("Laudo de inspeção técnica não encontrado: código " + codigo + ".");
        }

        /// <summary>As fotos guardadas da inspeção, na ordem em que foram gravadas.</summary>
        public static List<byte[]> ObterFotos(string certificado, int codInspecao)
        {
            var fotos = new List<byte[]>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT Binario FROM FotoInspecao WHERE Certificado = @p0 AND CodInspecao = @p1 ORDER BY Ordem", certificado, codInspecao))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    fotos.Add(leitor["Binario"] as byte[]);
            return fotos;
        }

        private static List<InspecaoLIT> LerInspecoesLIT(string filtro, params object[] valores)
        {
            var parametros = new List<object> { CodOrgao };
            parametros.AddRange(valores);
            var laudos = new List<InspecaoLIT>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT * FROM InspecaoLIT WHERE CodOrgao = @p0 AND " + filtro + " ORDER BY NumeroLIT", parametros.ToArray()))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    laudos.Add(new InspecaoLIT
                    {
                        Codigo = Convert.ToInt32(leitor["Codigo"]),
                        NumeroLIT = Convert.ToInt32(leitor["NumeroLIT"]),
                        NumeroLaudo = leitor["NumeroLaudo"] as string,
                        DataInspecao = DateTime.ParseExact((string)leitor["DataInspecao"], FormatoDataHora, CultureInfo.InvariantCulture),
                        Modalidade = leitor["CodModalidade"] == DBNull.Value ? null : new ModalidadeLIT { Codigo = Convert.ToInt32(leitor["CodModalidade"]), Nome = leitor["NomeModalidade"] as string },
                        Conforme = Convert.ToBoolean(leitor["Conforme"]),
                        Proprietario = leitor["Proprietario"] as string,
                        NumeroPlaca = leitor["Placa"] as string,
                        NumeroChassi = leitor["Chassi"] as string,
                        Situacao = (SituacaoLIT)Convert.ToInt32(leitor["Situacao"]),
                        Conteudo = leitor["Conteudo"] as string
                    });
            return laudos;
        }

        #endregion
    }
}
