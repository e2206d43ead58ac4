// Stand-in for the UGC portal's web service (see Portal.cs): the CPSVs the body sends to the state
// DETRAN, the PDF of each (rendered by the report renderer stand-in from the stored certificate) and
// the DETRAN's answer whether another body reproved the vehicle.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Microsoft.Reporting.WinForms;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        #region CPSV

        private const string CamposCPSV = "Codigo, Numero, DigitoVerificador, DataHoraVistoria, DataHoraEmissao, Situacao, Proprietario, Placa, Chassi, Conteudo";

        /// <summary>
        /// Registra o CPSV do organismo no DETRAN; devolve-o com o código, o número (sequência do
        /// organismo), o dígito verificador (módulo 11 do número) e a data de emissão.
        /// </summary>
        public static InspecaoCPSV EnviarCPSV(InspecaoCPSV cpsv)
        {
            using (var conexao = Portal.Abrir())
            using (var transacao = conexao.BeginTransaction())
            {
                using (var comando = Portal.Comando(conexao, "SELECT IFNULL(MAX(Numero), 0) + 1 FROM InspecaoCPSV WHERE CodOrgao = @p0", CodOrgao))
                    cpsv.Numero = Convert.ToInt32(comando.ExecuteScalar());
                cpsv.DigitoVerificador = DigitoModulo11(cpsv.Numero);
                cpsv.DataHoraEmissao = DateTime.Now;
                using (var comando = Portal.Comando(conexao, "INSERT INTO InspecaoCPSV (CodOrgao, Numero, DigitoVerificador, DataHoraVistoria, DataHoraEmissao, Situacao, Proprietario, Placa, Chassi, Conteudo) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                    CodOrgao, cpsv.Numero, cpsv.DigitoVerificador, cpsv.DataHoraVistoria.ToString(FormatoDataHora, CultureInfo.InvariantCulture),
                    cpsv.DataHoraEmissao.ToString(FormatoDataHora, CultureInfo.InvariantCulture), (int)cpsv.Situacao, cpsv.Proprietario, cpsv.Placa?.Valor, cpsv.Chassi?.Valor, cpsv.Conteudo))
                    comando.ExecuteNonQuery();
                using (var comando = Portal.Comando(conexao, "SELECT last_insert_rowid()"))
                    cpsv.Codigo = Convert.ToInt32(comando.ExecuteScalar());
                transacao.Commit();
                return cpsv;
            }
        }

        /// <summary>CPSVs do organismo com a placa e o chassi dados, vistoriados de inicio a fim; um filtro null fica de fora.</summary>
        public static List<InspecaoCPSV> BuscarCPSV(string placa, string chassi, DateTime? inicio, DateTime? fim)
        {
            var lista = new List<InspecaoCPSV>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT " + CamposCPSV + " FROM InspecaoCPSV WHERE CodOrgao = @p0 AND (@p1 IS NULL OR Placa = @p1) AND (@p2 IS NULL OR Chassi = @p2) " +
                "AND (@p3 IS NULL OR DataHoraVistoria >= @p3) AND (@p4 IS NULL OR DataHoraVistoria <= @p4) ORDER BY Numero",
                CodOrgao, placa, chassi, inicio?.ToString(FormatoDataHora, CultureInfo.InvariantCulture), fim?.ToString(FormatoDataHora, CultureInfo.InvariantCulture)))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    lista.Add(LerCPSV(leitor));
            return lista;
        }

        /// <summary>O último CPSV do veículo (placa ou chassi) emitido pelo organismo (deOrgao) ou pelos outros; null se não houver.</summary>
        public static InspecaoCPSV ObterUltimoCPSV(string placa, string chassi, bool deOrgao)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT " + CamposCPSV + " FROM InspecaoCPSV WHERE ((CodOrgao = @p0) = @p1) AND Situacao <> @p2 AND ((@p3 IS NOT NULL AND Placa = @p3) OR (@p4 IS NOT NULL AND Chassi = @p4)) ORDER BY DataHoraEmissao DESC LIMIT 1",
                CodOrgao, deOrgao ? 1 : 0, (int)SituacaoCPSV.Cancelado, placa, chassi))
            using (var leitor = comando.ExecuteReader())
                return leitor.Read() ? LerCPSV(leitor) : null;
        }

        /// <summary>O PDF do CPSV do organismo com esse número e dígito.</summary>
        public static byte[] ObterPdfCPSV(int numero, int digito)
        {
            InspecaoCPSV cpsv;
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT " + CamposCPSV + " FROM InspecaoCPSV WHERE CodOrgao = @p0 AND Numero = @p1 AND DigitoVerificador = @p2", CodOrgao, numero, digito))
            using (var leitor = comando.ExecuteReader())
                cpsv = leitor.Read() ? LerCPSV(leitor) : null;
            if (cpsv == null)
                throw new InvalidOperationException("CPSV não encontrado: " + numero + "-" + digito + ".");
            var relatorio = new LocalReport { ReportEmbeddedResource = "CPSV" };
            relatorio.DataSources.Add(new ReportDataSource("CPSV", new
            {
                CPSV = cpsv.Numero.ToString().PadLeft(9, '0') + "-" + cpsv.DigitoVerificador.ToString().PadLeft(2, '0'),
                DataVistoria = cpsv.DataHoraVistoria.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture),
                DataEmissao = cpsv.DataHoraEmissao.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture),
                Situacao = cpsv.Situacao.ToString(),
                cpsv.Proprietario,
                Placa = cpsv.Placa?.Valor,
                Chassi = cpsv.Chassi?.Valor
            }));
            return relatorio.Render("PDF", null, out _, out _, out _, out _, out _);
        }

        /// <summary>Cancela o CPSV do organismo, guardando o número DENATRAN de quem cancelou.</summary>
        public static void DesativarCPSV(int numero, int digito, long numeroDENATRAN)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "UPDATE InspecaoCPSV SET Situacao = @p0, NumeroDENATRANCancelamento = @p1, DataCancelamento = @p2 WHERE CodOrgao = @p3 AND Numero = @p4 AND DigitoVerificador = @p5",
                (int)SituacaoCPSV.Cancelado, numeroDENATRAN, DateTime.Now.ToString(FormatoDataHora, CultureInfo.InvariantCulture), CodOrgao, numero, digito))
                if (comando.ExecuteNonQuery() == 0)
                    throw new InvalidOperationException("CPSV não encontrado: " + numero + "-" + digito + ".");
        }

        private static InspecaoCPSV LerCPSV(IDataRecord leitor)
        {
            return new InspecaoCPSV
            {
                Codigo = Convert.ToInt32(leitor["Codigo"]),
                Numero = Convert.ToInt32(leitor["Numero"]),
                DigitoVerificador = Convert.ToInt32(leitor["DigitoVerificador"]),
                DataHoraVistoria = DateTime.ParseExact((string)leitor["DataHoraVistoria"], FormatoDataHora, CultureInfo.InvariantCulture),
                DataHoraEmissao = DateTime.ParseExact((string)leitor["DataHoraEmissao"], FormatoDataHora, CultureInfo.InvariantCulture),
                Situacao = (SituacaoCPSV)Convert.ToInt32(leitor["Situacao"]),
                Proprietario = leitor["Proprietario"] as string,
                Placa = leitor["Placa"] as string,
                Chassi = leitor["Chassi"] as string,
                Conteudo = leitor["Conteudo"] as string
            };
        }

        #endregion
    }
}
