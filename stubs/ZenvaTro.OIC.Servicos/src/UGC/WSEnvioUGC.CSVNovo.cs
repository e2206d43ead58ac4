// Stand-in for the UGC portal's web service (see Portal.cs): the CSVs of the new flow.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public static partial class WSEnvioUGC
    {
        /// <summary>O CSV do organismo com esse número, com os escopos dele; null se o portal não o tem.</summary>
        public static CSVNovo ObterCSVNovo(string numeroCSV)
        {
            using (var conexao = Portal.Abrir())
            {
                CSVNovo csv;
                using (var comando = Portal.Comando(conexao, "SELECT * FROM CSVNovo WHERE NumeroCSV = @p0 AND CodOrgao = @p1", numeroCSV, CodOrgao))
                using (var leitor = comando.ExecuteReader())
                {
                    if (!leitor.Read())
                        return null;
                    csv = new CSVNovo
                    {
                        NumeroCSV = (string)leitor["NumeroCSV"],
                        DataEmissao = DateTime.ParseExact((string)leitor["DataEmissao"], FormatoDataHora, CultureInfo.InvariantCulture),
                        NomeCondutor = leitor["NomeCondutor"] as string,
                        CPF = leitor["CPF"] as string,
                        NumeroPlaca = leitor["Placa"] as string,
                        NumeroChassi = leitor["Chassi"] as string,
                        VeiculoAtual = new CSVNovo.Veiculo { Marca = new CSVNovo.Marca { Nome = leitor["Marca"] as string } },
                        Escopos = new List<CSVNovo.Escopo>()
                    };
                }
                using (var comando = Portal.Comando(conexao, "SELECT CodEscopo FROM CSVNovoEscopo WHERE NumeroCSV = @p0", numeroCSV))
                using (var leitor = comando.ExecuteReader())
                    while (leitor.Read())
                        csv.Escopos.Add(new CSVNovo.Escopo { Codigo = Convert.ToInt32(leitor["CodEscopo"]) });
                return csv;
            }
        }
    }
}
