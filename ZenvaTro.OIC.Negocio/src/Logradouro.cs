using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Logradouro da base de CEPs do banco local.</summary>
    public class Logradouro
    {
        public string Cep { get; set; }
        public string Nome { get; set; }
        public string Bairro { get; set; }
        public string Municipio { get; set; }
        public string Uf { get; set; }

        /// <summary>O logradouro do CEP (só os algarismos contam), ou null.</summary>
        public static Logradouro Obter(string cep)
        {
            string digitos = new string((cep ?? "").Where(char.IsDigit).ToArray());
            return Banco.Consultar("SELECT Cep, Nome, Bairro, Municipio, Uf FROM Logradouro WHERE Cep = @p0", digitos).Rows.Cast<DataRow>()
                .Select(l => new Logradouro { Cep = l["Cep"] as string, Nome = l["Nome"] as string, Bairro = l["Bairro"] as string, Municipio = l["Municipio"] as string, Uf = l["Uf"] as string })
                .FirstOrDefault();
        }

        /// <summary>Os bairros da base de CEPs (do município dado, se houver) cujo nome contém parteNome.</summary>
        public static List<string> ListarBairros(string municipio, string parteNome)
        {
            return Banco.Consultar("SELECT DISTINCT Bairro FROM Logradouro WHERE Bairro IS NOT NULL AND (@p0 IS NULL OR Municipio = @p0) AND Bairro LIKE '%' || @p1 || '%' ORDER BY Bairro", municipio, parteNome ?? "")
                .Rows.Cast<DataRow>().Select(l => (string)l["Bairro"]).ToList();
        }
    }
}
