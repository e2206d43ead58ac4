/*
 * Loads the standardized modifications from the local database so a service order can pick one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Modificação padronizada que a ordem de serviço descreve.</summary>
    public class Escopo
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }

        public static List<Escopo> BuscarTodos()
        {
            // Reads only Codigo and Nome, sorted by name. A NULL Nome makes the string cast throw.
            return Banco.Consultar("SELECT Codigo, Nome FROM Escopo ORDER BY Nome").Rows.Cast<DataRow>()
                .Select(l => new Escopo { Codigo = Convert.ToInt32(l["Codigo"]), Nome = (string)l["Nome"] }).ToList();
        }
    }
}
