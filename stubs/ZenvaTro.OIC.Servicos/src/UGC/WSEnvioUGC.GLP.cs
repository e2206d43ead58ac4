// Stand-in for the UGC portal's web service (see Portal.cs): GLP fracionado inspections and the
// numbering orders of their form series.
using System;
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        #region GLP fracionado

        private const string ConsultaGLP =
            "SELECT g.*, rt.Nome AS NomeRT, rt.CREA AS CreaRT, i.Nome AS NomeInspetor, i.CREA AS CreaInspetor FROM InspecaoGLPFracionado g " +
            "LEFT JOIN UsuarioPortal rt ON rt.Codigo = g.CodResponsavelTecnico LEFT JOIN UsuarioPortal i ON i.Codigo = g.CodInspetor ";

        /// <summary>
        /// Inspeções GLP do organismo com a placa, o chassi, o número GLP, o boleto e a situação dados,
        /// inspecionadas entre os dias inicio e fim; null deixa o filtro de fora.
        /// </summary>
        public static List<InspecaoGLPFracionado> BuscarInspecaoGLPFracionado(string placa, string chassi, DateTime? inicio, DateTime? fim, int? numeroGLP, int? numeroBoleto, int? situacao)
        {
            return LerGLP(ConsultaGLP + "WHERE g.CodOrgao = @p0 AND (@p1 IS NULL OR g.Placa = @p1) AND (@p2 IS NULL OR g.Chassi = @p2) AND (@p3 IS NULL OR g.DataInspecao >= @p3) " +
                "AND (@p4 IS NULL OR g.DataInspecao < @p4) AND (@p5 IS NULL OR g.NumeroGLP = @p5) AND (@p6 IS NULL OR g.NumeroBoleto = @p6) AND (@p7 IS NULL OR g.Situacao = @p7) ORDER BY g.NumeroGLP",
                CodOrgao, placa, chassi, Dia(inicio, 0), Dia(fim, 1), numeroGLP, numeroBoleto, situacao);
        }

        /// <summary>A inspeção GLP do organismo com esse código, ou null.</summary>
        public static InspecaoGLPFracionado ObterInspecaoGLPFracionado(int codigo)
        {
            var inspecoes = LerGLP(ConsultaGLP + "WHERE g.Codigo = @p0 AND g.CodOrgao = @p1", codigo, CodOrgao);
            return inspecoes.Count > 0 ? inspecoes[0] : null;
        }

        /// <summary>Cancela a inspeção com o motivo e a observação; os formulários marcados são cancelados com ela.</summary>
        public static void CancelarInspecaoGLPFracionado(int codigo, int? codUsuario, int motivo, string observacao, bool cancelarCIV, bool cancelarCIPP, bool cancelarSelo, bool cancelarPlaca)
        {
            if (ExecutarPortal("UPDATE InspecaoGLPFracionado SET Situacao = @p0, CodUsuarioCancelamento = @p1, MotivoCancelamento = @p2, ObservacaoCancelamento = @p3, DataCancelamento = @p4, " +
                "CancelouCIV = @p5, CancelouCIPP = @p6, CancelouSelo = @p7, CancelouPlaca = @p8 WHERE Codigo = @p9 AND CodOrgao = @p10 AND Situacao <> @p0",
                (int)SituacaoGLP.Cancelado, codUsuario, motivo, observacao, Agora(), cancelarCIV, cancelarCIPP, cancelarSelo, cancelarPlaca, codigo, CodOrgao) == 0)
                throw new InvalidOperationException("Inspeção GLP não encontrada ou já cancelada.");
        }

        /// <summary>Guarda a foto do certificado ou do selo da inspeção.</summary>
        public static void AnexarImagemCertificadoGLP(int codigo, int tipoFoto, byte[] foto)
        {
            if (ObterInspecaoGLPFracionado(codigo) == null)
                throw new InvalidOperationException("Inspeção GLP não encontrada.");
            ExecutarPortal("INSERT INTO InspecaoGLPFracionadoFoto (CodInspecao, TipoFoto, Foto, DataHora) VALUES (@p0, @p1, @p2, @p3)", codigo, tipoFoto, foto, Agora());
        }

        /// <summary>Marca a inspeção como tendo a imagem do certificado anexada.</summary>
        public static void AlterarFlagAnexoImagemCertificadoGLP(int codigo)
        {
            ExecutarPortal("UPDATE InspecaoGLPFracionado SET AnexouImagemCertificado = 1 WHERE Codigo = @p0 AND CodOrgao = @p1", codigo, CodOrgao);
        }

        #endregion

        #region Numeração de formulários GLP

        /// <summary>Registra a ordem de confecção (situação SL) e devolve o número dela.</summary>
        public static int SolicitarNumeracaoGLP(int quantidadeCIV, int quantidadeCIPP, int quantidadeSelo, int quantidadePlaca)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "INSERT INTO SolicitacaoNumeracaoGLP (CodOrgao, DataSolicitado, QuantidadeCIV, QuantidadeCIPP, QuantidadeSelo, QuantidadePlaca, Status, DescricaoStatus, DataStatus) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 'SL', 'Solicitado', @p1); SELECT last_insert_rowid();", CodOrgao, Agora(), quantidadeCIV, quantidadeCIPP, quantidadeSelo, quantidadePlaca))
                return Convert.ToInt32(comando.ExecuteScalar());
        }

        /// <summary>Ordens do organismo pedidas entre os dias inicio e fim, com o número dado; null deixa o filtro de fora.</summary>
        public static List<SolicitacaoNumeracaoGLP> ListarSolicitacoesNumeracaoGLP(DateTime? inicio, DateTime? fim, string numeroOrdemConfeccao)
        {
            var ordens = new List<SolicitacaoNumeracaoGLP>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT * FROM SolicitacaoNumeracaoGLP WHERE CodOrgao = @p0 AND (@p1 IS NULL OR DataSolicitado >= @p1) AND (@p2 IS NULL OR DataSolicitado < @p2) " +
                "AND (@p3 IS NULL OR NumeroOrdemConfeccao = CAST(@p3 AS INTEGER)) ORDER BY NumeroOrdemConfeccao", CodOrgao, Dia(inicio, 0), Dia(fim, 1), numeroOrdemConfeccao))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    ordens.Add(new SolicitacaoNumeracaoGLP
                    {
                        NumeroOrdemConfeccao = Convert.ToInt32(leitor["NumeroOrdemConfeccao"]),
                        DataSolicitado = Data(leitor["DataSolicitado"]).Value,
                        QuantidadeCIV = Convert.ToInt32(leitor["QuantidadeCIV"]),
                        QuantidadeCIPP = Convert.ToInt32(leitor["QuantidadeCIPP"]),
                        QuantidadeSelo = Convert.ToInt32(leitor["QuantidadeSelo"]),
                        QuantidadePlaca = Convert.ToInt32(leitor["QuantidadePlaca"]),
                        SolicitacaoStatus = leitor["Status"] as string,
                        DescricaoStatus = leitor["DescricaoStatus"] as string,
                        DataStatus = Data(leitor["DataStatus"]),
                        DataConfirmacaoRecebido = Data(leitor["DataConfirmacaoRecebido"]),
                        NumeroInicialCiv = Inteiro(leitor["NumeroInicialCiv"]),
                        NumeroFinalCiv = Inteiro(leitor["NumeroFinalCiv"]),
                        NumeroInicialCipp = Inteiro(leitor["NumeroInicialCipp"]),
                        NumeroFinalCipp = Inteiro(leitor["NumeroFinalCipp"]),
                        NumeroInicialSelo = Inteiro(leitor["NumeroInicialSelo"]),
                        NumeroFinalSelo = Inteiro(leitor["NumeroFinalSelo"]),
                        NumeroInicialPlacaInspecao = Inteiro(leitor["NumeroInicialPlacaInspecao"]),
                        NumeroFinalPlacaInspecao = Inteiro(leitor["NumeroFinalPlacaInspecao"])
                    });
            return ordens;
        }

        /// <summary>Atualiza a data de alteração de uma ordem ainda aberta.</summary>
        public static void AtualizarNumeracaoGLP(string numeroOrdemConfeccao)
        {
            if (ExecutarPortal("UPDATE SolicitacaoNumeracaoGLP SET DataStatus = @p0 WHERE NumeroOrdemConfeccao = CAST(@p1 AS INTEGER) AND CodOrgao = @p2 AND Status NOT IN ('FI', 'CA', 'EC', 'EF')",
                Agora(), numeroOrdemConfeccao, CodOrgao) == 0)
                throw new InvalidOperationException("Ordem de confecção não encontrada ou já encerrada.");
        }

        /// <summary>Cancela com o motivo uma ordem ainda não enviada à gráfica (situação SL).</summary>
        public static void CancelarNumeracaoGLP(string numeroOrdemConfeccao, string motivo)
        {
            if (ExecutarPortal("UPDATE SolicitacaoNumeracaoGLP SET Status = 'CA', DescricaoStatus = 'Solicitação Cancelada', DataStatus = @p0, MotivoCancelamento = @p1 WHERE NumeroOrdemConfeccao = CAST(@p2 AS INTEGER) AND CodOrgao = @p3 AND Status = 'SL'",
                Agora(), motivo, numeroOrdemConfeccao, CodOrgao) == 0)
                throw new InvalidOperationException("Só uma ordem de confecção solicitada e ainda não enviada à gráfica pode ser cancelada.");
        }

        /// <summary>
        /// Confirma o recebimento do intervalo de um tipo de formulário (CIV, CIPP, Selo ou
        /// PlacaInspecao) de uma ordem entregue (EC ou EF); o intervalo deve estar dentro do que a
        /// gráfica disponibilizou. Confirmados todos os tipos disponibilizados, a ordem é finalizada.
        /// </summary>
        public static void ConfirmarRecebimentoNumeracaoGLP(string numeroOrdemConfeccao, string tipo, int numeroInicial, int numeroFinal)
        {
            var sufixos = new Dictionary<string, string> { { "CIV", "Civ" }, { "CIPP", "Cipp" }, { "Selo", "Selo" }, { "PlacaInspecao", "PlacaInspecao" } };
            if (!sufixos.ContainsKey(tipo))
                throw new ArgumentException("Tipo de formulário desconhecido: " + tipo + ".");
            string sufixo = sufixos[tipo];
            if (ExecutarPortal("UPDATE SolicitacaoNumeracaoGLP SET Confirmado" + sufixo + " = 1 WHERE NumeroOrdemConfeccao = CAST(@p0 AS INTEGER) AND CodOrgao = @p1 AND Status IN ('EC', 'EF') " +
                "AND @p2 <= @p3 AND @p2 >= NumeroInicial" + sufixo + " AND @p3 <= NumeroFinal" + sufixo, numeroOrdemConfeccao, CodOrgao, numeroInicial, numeroFinal) == 0)
                throw new InvalidOperationException("O intervalo de " + tipo + " de " + numeroInicial + " a " + numeroFinal + " não confere com o disponibilizado na ordem de confecção " + numeroOrdemConfeccao + ".");
            ExecutarPortal("UPDATE SolicitacaoNumeracaoGLP SET Status = 'FI', DescricaoStatus = 'Finalizado', DataStatus = @p0, DataConfirmacaoRecebido = @p0 WHERE NumeroOrdemConfeccao = CAST(@p1 AS INTEGER) AND CodOrgao = @p2 " +
                "AND (NumeroInicialCiv IS NULL OR ConfirmadoCiv = 1) AND (NumeroInicialCipp IS NULL OR ConfirmadoCipp = 1) AND (NumeroInicialSelo IS NULL OR ConfirmadoSelo = 1) AND (NumeroInicialPlacaInspecao IS NULL OR ConfirmadoPlacaInspecao = 1)",
                Agora(), numeroOrdemConfeccao, CodOrgao);
        }

        #endregion

        #region Auxiliares GLP

        private static List<InspecaoGLPFracionado> LerGLP(string sql, params object[] valores)
        {
            var inspecoes = new List<InspecaoGLPFracionado>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, sql, valores))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    inspecoes.Add(new InspecaoGLPFracionado
                    {
                        Codigo = Convert.ToInt32(leitor["Codigo"]),
                        NumeroGLP = Convert.ToInt32(leitor["NumeroGLP"]),
                        NumeroBoleto = Inteiro(leitor["NumeroBoleto"]),
                        URLBoleto = leitor["URLBoleto"] as string,
                        RelatorioNumeroInspecaoString = leitor["RelatorioNumeroInspecao"] as string,
                        TipoCIV = Convert.ToBoolean(leitor["TipoCIV"]),
                        DataInspecao = Data(leitor["DataInspecao"]).Value,
                        DataValidade = Data(leitor["DataValidade"]) ?? DateTime.MinValue,
                        Situacao = (SituacaoGLP)Convert.ToInt32(leitor["Situacao"]),
                        NumeroCertificado = leitor["NumeroCertificado"] as string,
                        CertificadoAnterior = leitor["CertificadoAnterior"] as string,
                        Proprietario = leitor["Proprietario"] as string,
                        CPFCNPJ = leitor["CPFCNPJ"] as string,
                        NumeroPlaca = leitor["Placa"] as string,
                        NumeroChassi = leitor["Chassi"] as string,
                        Renavam = leitor["Renavam"] as string,
                        AnoFabricacao = leitor["AnoFabricacao"] as string,
                        Marca = leitor["Marca"] as string,
                        Modelo = leitor["Modelo"] as string,
                        TipoEspecie = leitor["TipoEspecie"] as string,
                        TipoCarroceria = leitor["TipoCarroceria"] as string,
                        QuantidadeInspecao = Inteiro(leitor["QuantidadeInspecao"]) ?? 0,
                        ResponsavelTecnico = leitor["NomeRT"] is string ? new UsuarioPortal { Codigo = Convert.ToInt32(leitor["CodResponsavelTecnico"]), Nome = (string)leitor["NomeRT"], CREA = leitor["CreaRT"] as string } : null,
                        Inspetor = leitor["NomeInspetor"] is string ? new UsuarioPortal { Codigo = Convert.ToInt32(leitor["CodInspetor"]), Nome = (string)leitor["NomeInspetor"], CREA = leitor["CreaInspetor"] as string } : null,
                        AnexouImagemCertificado = Convert.ToBoolean(leitor["AnexouImagemCertificado"])
                    });
            return inspecoes;
        }

        private static int ExecutarPortal(string sql, params object[] valores)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, sql, valores))
                return comando.ExecuteNonQuery();
        }

        private static string Agora()
        {
            return DateTime.Now.ToString(FormatoDataHora, CultureInfo.InvariantCulture);
        }

        /// <summary>Começo do dia da data mais "dias" dias, no formato gravado; null fica null.</summary>
        private static string Dia(DateTime? data, int dias)
        {
            return data == null ? null : data.Value.Date.AddDays(dias).ToString(FormatoDataHora, CultureInfo.InvariantCulture);
        }

        private static DateTime? Data(object valor)
        {
            return valor is string texto ? DateTime.ParseExact(texto, FormatoDataHora, CultureInfo.InvariantCulture) : (DateTime?)null;
        }

        private static int? Inteiro(object valor)
        {
            return valor == DBNull.Value || valor == null ? (int?)null : Convert.ToInt32(valor);
        }

        #endregion
    }
}
