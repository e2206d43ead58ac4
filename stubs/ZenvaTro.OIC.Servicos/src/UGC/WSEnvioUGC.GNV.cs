// Stand-in for the UGC portal's web service (see Portal.cs): the registries of GNV kits (CAGN)
// and installers.
using System;
using System.Collections.Generic;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        /// <summary>Os kits de GNV registrados, em ordem de número.</summary>
        public static List<KitGNV> ListarKitGNV()
        {
            return LerKits("SELECT * FROM KitGNV ORDER BY Numero");
        }

        /// <summary>O kit com esse número; null se não registrado.</summary>
        public static KitGNV ObterKitGNV(int numero)
        {
            var kits = LerKits("SELECT * FROM KitGNV WHERE Numero = @p0", numero);
            return kits.Count == 0 ? null : kits[0];
        }

        /// <summary>Os instaladores de GNV registrados, em ordem de número.</summary>
        public static List<InstaladorGNV> ListarInstaladorGNV()
        {
            return LerInstaladores("SELECT * FROM InstaladorGNV ORDER BY Numero");
        }

        /// <summary>O instalador com esse número; null se não registrado.</summary>
        public static InstaladorGNV ObterInstaladorGNV(int numero)
        {
            var instaladores = LerInstaladores("SELECT * FROM InstaladorGNV WHERE Numero = @p0", numero);
            return instaladores.Count == 0 ? null : instaladores[0];
        }

        private static List<KitGNV> LerKits(string sql, params object[] valores)
        {
            var lista = new List<KitGNV>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, sql, valores))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    lista.Add(new KitGNV
                    {
                        Numero = Convert.ToInt32(leitor["Numero"]),
                        Ano = leitor["Ano"] as string,
                        EmpresaDetentora = leitor["EmpresaDetentora"] as string,
                        Descricao = leitor["Descricao"] as string,
                        MarcaRedutor = leitor["MarcaRedutor"] as string
                    });
            return lista;
        }

        private static List<InstaladorGNV> LerInstaladores(string sql, params object[] valores)
        {
            var lista = new List<InstaladorGNV>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, sql, valores))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    lista.Add(new InstaladorGNV
                    {
                        Numero = Convert.ToInt32(leitor["Numero"]),
                        Nome = leitor["Nome"] as string,
                        AtestadoQualidade = leitor["AtestadoQualidade"] as string
                    });
            return lista;
        }
    }
}
