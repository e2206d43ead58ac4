// Stand-in for the UGC portal's web service (see Portal.cs): the specific data of the CSV scopes.
using System;
using System.Collections.Generic;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        /// <summary>Os dados específicos que o escopo pede, em ordem de código.</summary>
        public static List<DadoEspecificoCSV> ListarDadoEspecificoEscopo(long codigoEscopo)
        {
            var lista = new List<DadoEspecificoCSV>();
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT Codigo, Nome FROM EscopoCSVDadoEspecifico WHERE CodEscopo = @p0 ORDER BY Codigo", codigoEscopo))
            using (var leitor = comando.ExecuteReader())
                while (leitor.Read())
                    lista.Add(new DadoEspecificoCSV { Codigo = Convert.ToInt32(leitor["Codigo"]), Nome = leitor["Nome"] as string });
            return lista;
        }
    }
}
