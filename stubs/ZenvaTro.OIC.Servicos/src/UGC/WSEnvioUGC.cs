// Stand-in for the UGC portal's web service (see Portal.cs).
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        /// <summary>Identificação da instalação enviada com cada chamada.</summary>
        public static string Serial { get; set; }
        public static int CodOrgao { get; set; }

        /// <summary>Senha de liberação da identificação (servidor de licença): sempre recusada.</summary>
        public static bool ValidarSenhaUGC(string senha)
        {
            return false;
        }

        /// <summary>Entrada no portal: o usuário cadastrado no portal para o organismo, ou null.</summary>
        public static UsuarioPortal Autenticar(string login, string senha)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT Codigo, Nome, CPF, CREA, NumeroDENATRAN FROM UsuarioPortal WHERE Login = @p0 AND Senha = @p1 AND CodOrgao = @p2", login, senha, CodOrgao))
            using (var leitor = comando.ExecuteReader())
            {
                if (!leitor.Read())
                    return null;
                return new UsuarioPortal
                {
                    Codigo = Convert.ToInt32(leitor["Codigo"]),
                    Nome = leitor["Nome"] as string,
                    CPF = leitor["CPF"] as string,
                    CREA = leitor["CREA"] as string,
                    NumeroDENATRAN = leitor["NumeroDENATRAN"] == DBNull.Value ? (long?)null : Convert.ToInt64(leitor["NumeroDENATRAN"])
                };
            }
        }

        /// <summary>Usuários do portal do organismo que são responsáveis técnicos (rt) ou inspetores.</summary>
        public static List<UsuarioPortal> ListarUsuarioPortal(bool rt)
        {
            var usuarios = new List<UsuarioPortal>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT Codigo, Nome, CPF, CREA, NumeroDENATRAN FROM UsuarioPortal WHERE CodOrgao = @p0 AND " + (rt ? "RT" : "Inspetor") + " = 1 ORDER BY Nome", CodOrgao))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    usuarios.Add(new UsuarioPortal
                    {
                        Codigo = Convert.ToInt32(leitor["Codigo"]),
                        Nome = leitor["Nome"] as string,
                        CPF = leitor["CPF"] as string,
                        CREA = leitor["CREA"] as string,
                        NumeroDENATRAN = leitor["NumeroDENATRAN"] == DBNull.Value ? (long?)null : Convert.ToInt64(leitor["NumeroDENATRAN"])
                    });
            return usuarios;
        }

        /// <summary>Relato de erro do programa, guardado pelo portal.</summary>
        public static void LogarErro(string erro)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "INSERT INTO ErroPrograma (Data, Serial, CodOrgao, Erro) VALUES (@p0, @p1, @p2, @p3)", DateTime.Now.ToString("s"), Serial, CodOrgao, erro))
                comando.ExecuteNonQuery();
        }

        #region Reclamação/apelação Inmetro

        private const string FormatoDataHora = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Registra a reclamação do organismo e devolve o número de protocolo que o portal lhe dá:
        /// o ano do cadastro seguido da sequência do registro em 10 dígitos (14 dígitos).
        /// </summary>
        public static string GravarReclamacaoInmetro(ReclamacaoInmetro reclamacao)
        {
            using (var conexao = Portal.Abrir())
            using (var transacao = conexao.BeginTransaction())
            {
                long codigo;
                using (var comando = Portal.Comando(conexao, "INSERT INTO ReclamacaoInmetro (CodOrgao, DataHoraCadastro, NomeReclamante, CPF, CNPJ, Descricao, Situacao, CodUsuarioCadastrante) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7); SELECT last_insert_rowid();",
                    CodOrgao, reclamacao.DataHoraCadastro.ToString(FormatoDataHora, CultureInfo.InvariantCulture), reclamacao.NomeReclamante, reclamacao.CPF, reclamacao.CNPJ, reclamacao.Descricao, (int)reclamacao.Situacao, reclamacao.UsuarioCadastrante?.Codigo))
                    codigo = Convert.ToInt64(comando.ExecuteScalar());
                string protocolo = reclamacao.DataHoraCadastro.Year.ToString("D4") + codigo.ToString("D10");
                using (var comando = Portal.Comando(conexao, "UPDATE ReclamacaoInmetro SET NumeroProtocolo = @p0 WHERE Codigo = @p1", protocolo, codigo))
                    comando.ExecuteNonQuery();
                transacao.Commit();
                return protocolo;
            }
        }

        /// <summary>
        /// Reclamações do organismo cadastradas entre os dias dataInicio e dataFim, com o protocolo dado
        /// e o reclamante cujo nome contém nomeReclamante. DateTime.MinValue ou null deixa o filtro de fora.
        /// </summary>
        public static List<ReclamacaoInmetro> ListarReclamacaoInmetro(DateTime dataInicio, DateTime dataFim, string numeroProtocolo, string nomeReclamante)
        {
            var reclamacoes = new List<ReclamacaoInmetro>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT r.NumeroProtocolo, r.DataHoraCadastro, r.NomeReclamante, r.CPF, r.CNPJ, r.Descricao, r.Situacao, o.Nome AS NomeOrgao FROM ReclamacaoInmetro r LEFT JOIN Orgao o ON o.Codigo = r.CodOrgao " +
                "WHERE r.CodOrgao = @p0 AND (@p1 IS NULL OR r.DataHoraCadastro >= @p1) AND (@p2 IS NULL OR r.DataHoraCadastro < @p2) AND (@p3 IS NULL OR r.NumeroProtocolo = @p3) AND (@p4 IS NULL OR r.NomeReclamante LIKE '%' || @p4 || '%') ORDER BY r.Codigo",
                CodOrgao,
                dataInicio == DateTime.MinValue ? null : dataInicio.Date.ToString(FormatoDataHora, CultureInfo.InvariantCulture),
                dataFim == DateTime.MinValue ? null : dataFim.Date.AddDays(1).ToString(FormatoDataHora, CultureInfo.InvariantCulture),
                numeroProtocolo, nomeReclamante))
            using (var leitor = comando.ExecuteReader())
            {
                while (leitor.Read())
                    reclamacoes.Add(new ReclamacaoInmetro
                    {
                        NumeroProtocolo = leitor["NumeroProtocolo"] as string,
                        DataHoraCadastro = DateTime.ParseExact((string)leitor["DataHoraCadastro"], FormatoDataHora, CultureInfo.InvariantCulture),
                        NomeReclamante = leitor["NomeReclamante"] as string,
                        CPF = leitor["CPF"] as string,
                        CNPJ = leitor["CNPJ"] as string,
                        Descricao = leitor["Descricao"] as string,
                        Situacao = (StatusReclamacaoInmetro)Convert.ToInt32(leitor["Situacao"]),
                        Empresa = new Empresa { Nome = leitor["NomeOrgao"] as string }
                    });
            }
            return reclamacoes;
        }

        /// <summary>Passos da investigação da reclamação do organismo, na ordem em que foram gravados.</summary>
        public static List<ReclamacaoInmetroHistorico> ListarReclamacaoInmetroHistorico(string numeroProtocolo)
        {
            var historico = new List<ReclamacaoInmetroHistorico>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT h.NumeroProtocolo, h.DataHoraCadastro, h.Descricao, h.Situacao FROM ReclamacaoInmetroHistorico h JOIN ReclamacaoInmetro r ON r.NumeroProtocolo = h.NumeroProtocolo WHERE h.NumeroProtocolo = @p0 AND r.CodOrgao = @p1 ORDER BY h.Codigo",
                numeroProtocolo, CodOrgao))
            using (var leitor = comando.ExecuteReader())
            {
                while (leitor.Read())
                    historico.Add(new ReclamacaoInmetroHistorico
                    {
                        Protocolo = leitor["NumeroProtocolo"] as string,
                        DataHoraCadastro = DateTime.ParseExact((string)leitor["DataHoraCadastro"], FormatoDataHora, CultureInfo.InvariantCulture),
                        Descricao = leitor["Descricao"] as string,
                        Situacao = (StatusReclamacaoInmetro)Convert.ToInt32(leitor["Situacao"])
                    });
            }
            return historico;
        }

        /// <summary>Grava um passo da investigação e passa a reclamação do organismo para a situação dele.</summary>
        public static void GravarReclamacaoInmetroHistorico(ReclamacaoInmetroHistorico historico)
        {
            using (var conexao = Portal.Abrir())
            using (var transacao = conexao.BeginTransaction())
            {
                using (var comando = Portal.Comando(conexao, "UPDATE ReclamacaoInmetro SET Situacao = @p0 WHERE NumeroProtocolo = @p1 AND CodOrgao = @p2", (int)historico.Situacao, historico.Protocolo, CodOrgao))
                    if (comando.ExecuteNonQuery() == 0)
                        throw new InvalidOperationException("Reclamação/Apelação não encontrada: protocolo " + historico.Protocolo + ".");
                using (var comando = Portal.Comando(conexao, "INSERT INTO ReclamacaoInmetroHistorico (NumeroProtocolo, DataHoraCadastro, Descricao, Situacao, CodUsuarioCadastrante) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    historico.Protocolo, historico.DataHoraCadastro.ToString(FormatoDataHora, CultureInfo.InvariantCulture), historico.Descricao, (int)historico.Situacao, historico.UsuarioCadastrante?.Codigo))
                    comando.ExecuteNonQuery();
                transacao.Commit();
            }
        }

        #endregion
    }
}
