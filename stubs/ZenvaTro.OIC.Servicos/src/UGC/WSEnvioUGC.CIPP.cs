// Stand-in for the UGC portal's web service (see Portal.cs): the body's CIPP records.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Mono.Data.Sqlite;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        #region CIPP

        private static readonly XmlSerializer DocumentoCIPP = new XmlSerializer(typeof(InspecaoCIPP));

        /// <summary>
        /// CIPPs do organismo com a placa, o chassi, a data de inspeção (dias inteiros de inicio a fim),
        /// os números e a situação dados; null deixa o filtro de fora.
        /// </summary>
        public static List<InspecaoCIPP> BuscarInspecaoCIPP(string placa, string chassi, DateTime? inicio, DateTime? fim, int? numeroCIPP, int? numeroRNC, string numeracaoEspecial, int? situacao)
        {
            return LerInspecoesCIPP(null).Where(i =>
                (placa == null || (i.NumeroPlaca != null && i.NumeroPlaca.Valor == placa)) &&
                (chassi == null || (i.NumeroChassi != null && i.NumeroChassi.Valor == chassi)) &&
                (inicio == null || i.DataInspecao >= inicio.Value.Date) &&
                (fim == null || i.DataInspecao < fim.Value.Date.AddDays(1)) &&
                (numeroCIPP == null || i.NumeroCIPP == numeroCIPP) &&
                (numeroRNC == null || i.NumeroRNC == numeroRNC) &&
                (numeracaoEspecial == null || i.NumeracaoEspecial == numeracaoEspecial) &&
                (situacao == null || (int)i.Situacao == situacao)).ToList();
        }

        /// <summary>O CIPP do organismo com esse código, ou null.</summary>
        public static InspecaoCIPP ObterInspecaoCIPP(int codigo)
        {
            return LerInspecoesCIPP(codigo).FirstOrDefault();
        }

        /// <summary>Grava as alterações do CIPP do organismo (dados e edições).</summary>
        public static void AlterarInspecaoCIPP(InspecaoCIPP inspecao)
        {
            var documento = new StringWriter();
            DocumentoCIPP.Serialize(documento, inspecao);
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "UPDATE InspecaoCIPP SET Placa = @p0, Chassi = @p1, Dados = @p2 WHERE Codigo = @p3 AND CodOrgao = @p4",
                inspecao.NumeroPlaca?.Valor, inspecao.NumeroChassi?.Valor, documento.ToString(), inspecao.Codigo, CodOrgao))
                if (comando.ExecuteNonQuery() == 0)
                    throw new InvalidOperationException("CIPP não encontrado: código " + inspecao.Codigo + ".");
        }

        /// <summary>Cancela o CIPP do organismo: a situação passa a Cancelado, com quem, por que e a observação.</summary>
        public static void CancelarInspecaoCIPP(int codigo, int codUsuario, int motivo, string observacao)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "UPDATE InspecaoCIPP SET Situacao = @p0, CodUsuarioCancelamento = @p1, MotivoCancelamento = @p2, ObservacaoCancelamento = @p3 WHERE Codigo = @p4 AND CodOrgao = @p5",
                (int)SituacaoCIPP.Cancelado, codUsuario, motivo, observacao, codigo, CodOrgao))
                if (comando.ExecuteNonQuery() == 0)
                    throw new InvalidOperationException("CIPP não encontrado: código " + codigo + ".");
        }

        private static List<InspecaoCIPP> LerInspecoesCIPP(int? codigo)
        {
            var inspecoes = new List<InspecaoCIPP>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT Codigo, Situacao, Placa, Chassi, Dados FROM InspecaoCIPP WHERE CodOrgao = @p0 AND (@p1 IS NULL OR Codigo = @p1) ORDER BY Codigo", CodOrgao, codigo))
            using (SqliteDataReader leitor = comando.ExecuteReader())
                while (leitor.Read())
                {
                    var inspecao = (InspecaoCIPP)DocumentoCIPP.Deserialize(new StringReader((string)leitor["Dados"]));
                    inspecao.Codigo = Convert.ToInt32(leitor["Codigo"]);
                    inspecao.Situacao = (SituacaoCIPP)Convert.ToInt32(leitor["Situacao"]);
                    inspecao.NumeroPlaca = leitor["Placa"] as string;
                    inspecao.NumeroChassi = leitor["Chassi"] as string;
                    inspecoes.Add(inspecao);
                }
            return inspecoes;
        }

        #endregion
    }
}
