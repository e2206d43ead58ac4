using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Município e a unidade da federação dele.</summary>
    public class Municipio
    {
        public string Nome { get; set; }
        public UF UF { get; set; }

        /// <summary>Os municípios da unidade da federação, em ordem de nome.</summary>
        public static List<Municipio> BuscarPorUF(UF uf)
        {
            return Banco.Consultar("SELECT Nome FROM Municipio WHERE UF = @p0 ORDER BY Nome", uf?.Sigla).Rows.Cast<DataRow>()
                .Select(l => new Municipio { Nome = (string)l["Nome"], UF = uf }).ToList();
        }

        public override string ToString()
        {
            return Nome;
        }
    }
}
