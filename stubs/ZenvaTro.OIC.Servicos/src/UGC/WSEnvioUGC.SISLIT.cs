// Stand-in for the UGC portal's web service (see Portal.cs): the SISLIT reports the body sends, and
// the PDF of each (rendered by the report renderer stand-in from the stored report).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Microsoft.Reporting.WinForms;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        #region Laudo SISLIT

        private const string CamposLaudoSISLIT = "Codigo, NumeroLaudo, DigitoVerificador, DataInspecao, Situacao, Conforme, Proprietario, Placa, Chassi, Conteudo";

        /// <summary>
        /// Registra o laudo do organismo no SISLIT; devolve o código, o número (sequência do
        /// organismo) e o dígito verificador (módulo 11 do número) que o SISLIT lhe deu.
        /// </summary>
        public static InspecaoLaudoSISLIT EnviarLaudoSISLIT(InspecaoLaudoSISLIT laudo)
        {
            using (var conexao = Portal.Abrir())
            using (var transacao = conexao.BeginTransaction())
            {
                int numero;
                using (var comando = Portal.Comando(conexao, "SELECT IFNULL(MAX(NumeroLaudo), 0) + 1 FROM InspecaoLaudoSISLIT WHERE CodOrgao = @p0", CodOrgao))
                    numero = Convert.ToInt32(comando.ExecuteScalar());
                int digito = DigitoModulo11(numero);
                using (var comando = Portal.Comando(conexao, "INSERT INTO InspecaoLaudoSISLIT (CodOrgao, NumeroLaudo, DigitoVerificador, DataInspecao, Situacao, Conforme, Proprietario, Placa, Chassi, Conteudo) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                    CodOrgao, numero, digito, laudo.DataInspecao.ToString(FormatoDataHora, CultureInfo.InvariantCulture),
                    (int)(laudo.Conforme ? SituacaoLaudoSISLIT.Aprovado : SituacaoLaudoSISLIT.Reprovado), laudo.Conforme ? 1 : 0,
                    laudo.Proprietario, laudo.NumeroPlaca?.Valor, laudo.NumeroChassi?.Valor, laudo.Conteudo))
                    comando.ExecuteNonQuery();
                using (var comando = Portal.Comando(conexao, "SELECT last_insert_rowid()"))
                    laudo.Codigo = Convert.ToInt32(comando.ExecuteScalar());
                transacao.Commit();
                laudo.NumeroLaudo = numero;
                laudo.DigitoVerificador = digito;
                laudo.Situacao = laudo.Conforme ? SituacaoLaudoSISLIT.Aprovado : SituacaoLaudoSISLIT.Reprovado;
                return laudo;
            }
        }

        /// <summary>
        /// Laudos SISLIT do organismo com a placa, o chassi e o número dados, inspecionados de
        /// inicio a fim; um filtro null fica de fora.
        /// </summary>
        public static List<InspecaoLaudoSISLIT> BuscarLaudoSISLIT(string placa, string chassi, DateTime? inicio, DateTime? fim, int? numero)
        {
            var laudos = new List<InspecaoLaudoSISLIT>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT " + CamposLaudoSISLIT + " FROM InspecaoLaudoSISLIT WHERE CodOrgao = @p0 AND (@p1 IS NULL OR Placa = @p1) AND (@p2 IS NULL OR Chassi = @p2) " +
                "AND (@p3 IS NULL OR DataInspecao >= @p3) AND (@p4 IS NULL OR DataInspecao <= @p4) AND (@p5 IS NULL OR NumeroLaudo = @p5) ORDER BY NumeroLaudo",
                CodOrgao, placa, chassi, inicio?.ToString(FormatoDataHora, CultureInfo.InvariantCulture), fim?.ToString(FormatoDataHora, CultureInfo.InvariantCulture), numero))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    laudos.Add(LerLaudoSISLIT(leitor));
            return laudos;
        }

        /// <summary>O laudo do organismo com esse número e dígito; null se não houver.</summary>
        public static InspecaoLaudoSISLIT ObterLaudoSISLIT(int numero, int digito)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT " + CamposLaudoSISLIT + " FROM InspecaoLaudoSISLIT WHERE CodOrgao = @p0 AND NumeroLaudo = @p1 AND DigitoVerificador = @p2", CodOrgao, numero, digito))
            using (var leitor = comando.ExecuteReader())
                return leitor.Read() ? LerLaudoSISLIT(leitor) : null;
        }

        /// <summary>O PDF do laudo do organismo com esse número e dígito.</summary>
        public static byte[] ObterPdfLaudoSISLIT(int numero, int digito)
        {
            InspecaoLaudoSISLIT laudo = ObterLaudoSISLIT(numero, digito);
            if (laudo == null)
                throw new InvalidOperationException("Laudo SISLIT não encontrado: " + numero + "-" + digito + ".");
            var relatorio = new LocalReport { ReportEmbeddedResource = "LaudoSISLIT" };
            relatorio.DataSources.Add(new ReportDataSource("Laudo", new
            {
                Laudo = laudo.NumeroLaudo + "-" + laudo.DigitoVerificador,
                DataInspecao = laudo.DataInspecao.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture),
                Situacao = laudo.Situacao.ToString(),
                laudo.Proprietario,
                Placa = laudo.NumeroPlaca?.Valor,
                Chassi = laudo.NumeroChassi?.Valor
            }));
            return relatorio.Render("PDF", null, out _, out _, out _, out _, out _);
        }

        /// <summary>Cancela o laudo do organismo, guardando quem cancelou.</summary>
        public static void DesativarLaudoSISLIT(int numero, int digito, int? codUsuario)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "UPDATE InspecaoLaudoSISLIT SET Situacao = @p0, CodUsuarioCancelamento = @p1, DataCancelamento = @p2 WHERE CodOrgao = @p3 AND NumeroLaudo = @p4 AND DigitoVerificador = @p5",
                (int)SituacaoLaudoSISLIT.Cancelado, codUsuario, DateTime.Now.ToString(FormatoDataHora, CultureInfo.InvariantCulture), CodOrgao, numero, digito))
                if (comando.ExecuteNonQuery() == 0)
                    throw new InvalidOperationException("Laudo SISLIT não encontrado: " + numero + "-" + digito + ".");
        }

        private static int DigitoModulo11(int numero)
        {
            int soma = 0, peso = 2;
            for (int n = numero; n > 0; n /= 10, peso = peso == 9 ? 2 : peso + 1)
                soma += n % 10 * peso;
            int digito = 11 - soma % 11;
            return digito >= 10 ? 0 : digito;
        }

        private static InspecaoLaudoSISLIT LerLaudoSISLIT(IDataRecord leitor)
        {
            return new InspecaoLaudoSISLIT
            {
                Codigo = Convert.ToInt32(leitor["Codigo"]),
                NumeroLaudo = Convert.ToInt32(leitor["NumeroLaudo"]),
                DigitoVerificador = Convert.ToInt32(leitor["DigitoVerificador"]),
                DataInspecao = DateTime.ParseExact((string)leitor["DataInspecao"], FormatoDataHora, CultureInfo.InvariantCulture),
                Situacao = (SituacaoLaudoSISLIT)Convert.ToInt32(leitor["Situacao"]),
                Conforme = Convert.ToInt32(leitor["Conforme"]) == 1,
                Proprietario = leitor["Proprietario"] as string,
                NumeroPlaca = leitor["Placa"] as string,
                NumeroChassi = leitor["Chassi"] as string,
                Conteudo = leitor["Conteudo"] as string
            };
        }

        #endregion
    }
}
