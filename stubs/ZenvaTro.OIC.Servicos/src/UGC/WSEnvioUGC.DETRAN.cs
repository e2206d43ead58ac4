// Stand-in for the UGC portal's web service (see Portal.cs): the certificates (CPSV, CVC) the body
// sends to the state DETRAN, each kind in its own table (Inspecao<certificado>), the PDF of each
// (rendered by the report renderer stand-in from the stored certificate) and the DETRAN's answer
// whether another body reproved the vehicle.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Microsoft.Reporting.WinForms;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        #region Certificados do DETRAN

        private const string CamposCertificadoDETRAN = "Codigo, Numero, DigitoVerificador, DataHoraVistoria, DataHoraEmissao, Situacao, Proprietario, Placa, Chassi, Conteudo";

        /// <summary>Tabela do portal que guarda os certificados desse tipo.</summary>
        private static string TabelaCertificadoDETRAN(string certificado)
        {
            if (certificado != "CPSV" && certificado != "CVC")
                throw new ArgumentException("Certificado não enviado ao DETRAN: " + certificado + ".");
            return "Inspecao" + certificado;
        }

        /// <summary>
        /// Registra o certificado (CPSV, CVC) do organismo no DETRAN; devolve-o com o código, o número
        /// (sequência do organismo para o tipo), o dígito verificador (módulo 11 do número) e a data de emissão.
        /// </summary>
        public static CertificadoDETRAN EnviarCertificadoDETRAN(string certificado, CertificadoDETRAN registro)
        {
            string tabela = TabelaCertificadoDETRAN(certificado);
            using (var conexao = Portal.Abrir())
            using (var transacao = conexao.BeginTransaction())
            {
                using (var comando = Portal.Comando(conexao, "SELECT IFNULL(MAX(Numero), 0) + 1 FROM " + tabela + " WHERE CodOrgao = @p0", CodOrgao))
                    registro.Numero = Convert.ToInt32(comando.ExecuteScalar());
                registro.DigitoVerificador = DigitoModulo11(registro.Numero);
                registro.DataHoraEmissao = DateTime.Now;
                using (var comando = Portal.Comando(conexao, "INSERT INTO " + tabela + " (CodOrgao, Numero, DigitoVerificador, DataHoraVistoria, DataHoraEmissao, Situacao, Proprietario, Placa, Chassi, Conteudo) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                    CodOrgao, registro.Numero, registro.DigitoVerificador, registro.DataHoraVistoria.ToString(FormatoDataHora, CultureInfo.InvariantCulture),
                    registro.DataHoraEmissao.ToString(FormatoDataHora, CultureInfo.InvariantCulture), (int)registro.Situacao, registro.Proprietario, registro.Placa?.Valor, registro.Chassi?.Valor, registro.Conteudo))
                    comando.ExecuteNonQuery();
                using (var comando = Portal.Comando(conexao, "SELECT last_insert_rowid()"))
                    registro.Codigo = Convert.ToInt32(comando.ExecuteScalar());
                transacao.Commit();
                return registro;
            }
        }

        /// <summary>Certificados do tipo do organismo com a placa e o chassi dados, vistoriados de inicio a fim; um filtro null fica de fora.</summary>
        public static List<CertificadoDETRAN> BuscarCertificadosDETRAN(string certificado, string placa, string chassi, DateTime? inicio, DateTime? fim)
        {
            var lista = new List<CertificadoDETRAN>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT " + CamposCertificadoDETRAN + " FROM " + TabelaCertificadoDETRAN(certificado) + " WHERE CodOrgao = @p0 AND (@p1 IS NULL OR Placa = @p1) AND (@p2 IS NULL OR Chassi = @p2) " +
                "AND (@p3 IS NULL OR DataHoraVistoria >= @p3) AND (@p4 IS NULL OR DataHoraVistoria <= @p4) ORDER BY Numero",
                CodOrgao, placa, chassi, inicio?.ToString(FormatoDataHora, CultureInfo.InvariantCulture), fim?.ToString(FormatoDataHora, CultureInfo.InvariantCulture)))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    lista.Add(LerCertificadoDETRAN(leitor));
            return lista;
        }

        /// <summary>O último certificado do tipo do veículo (placa ou chassi) emitido pelo organismo (deOrgao) ou pelos outros; null se não houver.</summary>
        public static CertificadoDETRAN ObterUltimoCertificadoDETRAN(string certificado, string placa, string chassi, bool deOrgao)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT " + CamposCertificadoDETRAN + " FROM " + TabelaCertificadoDETRAN(certificado) + " WHERE ((CodOrgao = @p0) = @p1) AND Situacao <> @p2 AND ((@p3 IS NOT NULL AND Placa = @p3) OR (@p4 IS NOT NULL AND Chassi = @p4)) ORDER BY DataHoraEmissao DESC LIMIT 1",
                CodOrgao, deOrgao ? 1 : 0, (int)SituacaoCertificadoDETRAN.Cancelado, placa, chassi))
            using (var leitor = comando.ExecuteReader())
                return leitor.Read() ? LerCertificadoDETRAN(leitor) : null;
        }

        /// <summary>O PDF do certificado do tipo do organismo com esse número e dígito.</summary>
        public static byte[] ObterPdfCertificadoDETRAN(string certificado, int numero, int digito)
        {
            CertificadoDETRAN registro;
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT " + CamposCertificadoDETRAN + " FROM " + TabelaCertificadoDETRAN(certificado) + " WHERE CodOrgao = @p0 AND Numero = @p1 AND DigitoVerificador = @p2", CodOrgao, numero, digito))
            using (var leitor = comando.ExecuteReader())
                registro = leitor.Read() ? LerCertificadoDETRAN(leitor) : null;
            if (registro == null)
                throw new InvalidOperationException(certificado + " não encontrado: " + numero + "-" + digito + ".");
            var relatorio = new LocalReport { ReportEmbeddedResource = certificado };
            relatorio.DataSources.Add(new ReportDataSource(certificado, new
            {
                Numero = registro.Numero.ToString().PadLeft(9, '0') + "-" + registro.DigitoVerificador.ToString().PadLeft(2, '0'),
                DataVistoria = registro.DataHoraVistoria.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture),
                DataEmissao = registro.DataHoraEmissao.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture),
                Situacao = registro.Situacao.ToString(),
                registro.Proprietario,
                Placa = registro.Placa?.Valor,
                Chassi = registro.Chassi?.Valor
            }));
            return relatorio.Render("PDF", null, out _, out _, out _, out _, out _);
        }

        /// <summary>Cancela o certificado do tipo do organismo, guardando o número DENATRAN de quem cancelou.</summary>
        public static void DesativarCertificadoDETRAN(string certificado, int numero, int digito, long numeroDENATRAN)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "UPDATE " + TabelaCertificadoDETRAN(certificado) + " SET Situacao = @p0, NumeroDENATRANCancelamento = @p1, DataCancelamento = @p2 WHERE CodOrgao = @p3 AND Numero = @p4 AND DigitoVerificador = @p5",
                (int)SituacaoCertificadoDETRAN.Cancelado, numeroDENATRAN, DateTime.Now.ToString(FormatoDataHora, CultureInfo.InvariantCulture), CodOrgao, numero, digito))
                if (comando.ExecuteNonQuery() == 0)
                    throw new InvalidOperationException(certificado + " não encontrado: " + numero + "-" + digito + ".");
        }

        private static CertificadoDETRAN LerCertificadoDETRAN(IDataRecord leitor)
        {
            return new CertificadoDETRAN
            {
                Codigo = Convert.ToInt32(leitor["Codigo"]),
                Numero = Convert.ToInt32(leitor["Numero"]),
                DigitoVerificador = Convert.ToInt32(leitor["DigitoVerificador"]),
                DataHoraVistoria = DateTime.ParseExact((string)leitor["DataHoraVistoria"], FormatoDataHora, CultureInfo.InvariantCulture),
                DataHoraEmissao = DateTime.ParseExact((string)leitor["DataHoraEmissao"], FormatoDataHora, CultureInfo.InvariantCulture),
                Situacao = (SituacaoCertificadoDETRAN)Convert.ToInt32(leitor["Situacao"]),
                Proprietario = leitor["Proprietario"] as string,
                Placa = leitor["Placa"] as string,
                Chassi = leitor["Chassi"] as string,
                Conteudo = leitor["Conteudo"] as string
            };
        }

        #endregion
    }
}
