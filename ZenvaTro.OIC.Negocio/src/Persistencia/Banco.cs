using System;
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace ZenvaTro.OIC.Negocio.Persistencia
{
    /// <summary>
    /// Banco local (SQLite). A string de conexão vem da conexão "Banco" do App.config do programa.
    /// Os comandos recebem os valores como parâmetros @p0, @p1, ...
    /// </summary>
    public static class Banco
    {
        public static string StringConexao { get; set; } = ConfigurationManager.ConnectionStrings["Banco"]?.ConnectionString;

        /// <summary>Formato das datas gravadas como texto.</summary>
        public const string FormatoData = "yyyy-MM-dd HH:mm:ss";

        /// <summary>Menor data aceita nos campos de data.</summary>
        public static DateTime DataMinima { get { return new DateTime(1900, 1, 1); } }

        /// <summary>Maior data aceita nos campos de data.</summary>
        public static DateTime DataMaxima { get { return new DateTime(2079, 6, 6); } }

        public static SqliteConnection AbrirConexao()
        {
            var conexao = new SqliteConnection(StringConexao);
            conexao.Open();
            return conexao;
        }

        public static int Executar(string sql, params object[] valores)
        {
            using (var conexao = AbrirConexao())
            using (var comando = Comando(conexao, sql, valores))
                return comando.ExecuteNonQuery();
        }

        public static object Escalar(string sql, params object[] valores)
        {
            using (var conexao = AbrirConexao())
            using (var comando = Comando(conexao, sql, valores))
            {
                object resultado = comando.ExecuteScalar();
                return resultado == DBNull.Value ? null : resultado;
            }
        }

        public static DataTable Consultar(string sql, params object[] valores)
        {
            using (var conexao = AbrirConexao())
            using (var comando = Comando(conexao, sql, valores))
            using (var leitor = comando.ExecuteReader())
            {
                var tabela = new DataTable();
                tabela.Load(leitor);
                return tabela;
            }
        }

        private static SqliteCommand Comando(SqliteConnection conexao, string sql, object[] valores)
        {
            var comando = new SqliteCommand(sql, conexao);
            for (int i = 0; i < valores.Length; i++)
                comando.Parameters.AddWithValue("@p" + i, valores[i] ?? DBNull.Value);
            return comando;
        }
    }
}
