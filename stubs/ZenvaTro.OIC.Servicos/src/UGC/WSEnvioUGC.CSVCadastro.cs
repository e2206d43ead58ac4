// Stand-in for the UGC portal's web service (see Portal.cs): the send of an old-flow CSV to DENATRAN,
// which numbers it (number and check digit); the portal keeps it in its table InspecaoCSV, from which
// the CSV's PDF is made. The check of a vehicle failed by another body reads the same table.
using System;
using System.Globalization;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        #region CSV (DENATRAN): envio

        /// <summary>Numera o CSV do organismo (NumeroCSV e DigitoVerificadorCSV), guarda-o e devolve o PDF dele (1ª via).</summary>
        public static byte[] EnviarCSV(InspecaoCSV csv)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "INSERT INTO InspecaoCSV (CodOrgao, DataInspecao, DataEmissao, Situacao, Proprietario, CNPJ, CPF, Placa, Chassi, CodTipo, NomeTipo, CodAutorizacao, Conteudo) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12); SELECT last_insert_rowid()", CodOrgao,
                csv.DataInspecao.ToString(FormatoDataHora, CultureInfo.InvariantCulture), csv.DataEmissao.ToString(FormatoDataHora, CultureInfo.InvariantCulture), (int)csv.Situacao,
                csv.Proprietario, csv.CNPJ, csv.CPF, csv.VeiculoAtual.Placa?.Valor, csv.VeiculoAtual.Chassi?.Valor, csv.Tipo.Codigo, csv.Tipo.Nome, csv.Autorizacao?.Codigo, csv.Conteudo))
                csv.NumeroCSV = Convert.ToInt32(comando.ExecuteScalar());
            // Dígito verificador do número: módulo 11 (10 vale 0).
            csv.DigitoVerificadorCSV = csv.NumeroCSV % 11 % 10;
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "UPDATE InspecaoCSV SET DigitoVerificador = @p0 WHERE NumeroCSV = @p1", csv.DigitoVerificadorCSV, csv.NumeroCSV))
                comando.ExecuteNonQuery();
            return ObterPdfCSV(csv.NumeroCSV, csv.DigitoVerificadorCSV, true);
        }

        /// <summary>O veículo (placa ou chassi) tem CSV não conforme, não cancelado, de outro organismo.</summary>
        public static bool VeiculoReprovadoOutroOrgao(string placa, string chassi)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT COUNT(*) FROM InspecaoCSV WHERE CodOrgao <> @p0 AND Situacao = @p1 AND ((@p2 IS NOT NULL AND Placa = @p2) OR (@p3 IS NOT NULL AND Chassi = @p3))",
                CodOrgao, (int)SituacaoCSV.NaoConforme, placa, chassi))
                return Convert.ToInt32(comando.ExecuteScalar()) > 0;
        }

        #endregion
    }
}
