using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Linha de inspeção do organismo, cadastrada no banco local pelo programa da linha.</summary>
    public class LinhaInspecao
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }

        /// <summary>Todas as linhas, pelo código.</summary>
        public static List<LinhaInspecao> BuscarTodos()
        {
            return Banco.Consultar("SELECT Codigo, Descricao FROM LinhaInspecao ORDER BY Codigo").Rows.Cast<DataRow>()
                .Select(l => new LinhaInspecao { Codigo = Convert.ToInt32(l["Codigo"]), Descricao = l["Descricao"] as string }).ToList();
        }

        /// <summary>Número da linha no organismo, impresso no local das inspeções da RNC.</summary>
        public int? Numero { get; set; }
        public Municipio Municipio { get; set; }

        public override string ToString()
        {
            return Descricao;
        }
    }
}
