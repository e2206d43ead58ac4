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

        /// <summary>Os municípios da unidade da federação com essa sigla, em ordem de nome.</summary>
        public static List<Municipio> BuscarTodosUF(string siglaUF)
        {
            return BuscarPorUF(UF.Obter(siglaUF));
        }

        public override bool Equals(object obj)
        {
            return obj is Municipio outro && outro.Nome == Nome && outro.UF?.Sigla == UF?.Sigla;
        }

        public override int GetHashCode()
        {
            return (Nome ?? string.Empty).GetHashCode();
        }

        public override string ToString()
        {
            return Nome;
        }
    }
}
