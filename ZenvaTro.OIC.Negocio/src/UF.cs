/*
 * Keeps the 27 federation units in a static array that is built once from a "sigla:nome;..."
 * string. Callers get them as a list or by sigla.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Unidade da federação.</summary>
    public class UF
    {
        public string Sigla { get; set; }
        public string Nome { get; set; }

        /// <summary>
        /// Each pair splits at ':'. For example, "DF:Distrito Federal" gives Sigla DF and Nome
        /// "Distrito Federal".
        /// </summary>
        private static readonly UF[] Todas =
            ("AC:Acre;AL:Alagoas;AP:Amapá;AM:Amazonas;BA:Bahia;CE:Ceará;DF:Distrito Federal;ES:Espírito Santo;" +
             "GO:Goiás;MA:Maranhão;MT:Mato Grosso;MS:Mato Grosso do Sul;MG:Minas Gerais;PA:Pará;PB:Paraíba;" +
             "PR:Paraná;PE:Pernambuco;PI:Piauí;RJ:Rio de Janeiro;RN:Rio Grande do Norte;RS:Rio Grande do Sul;" +
             "RO:Rondônia;RR:Roraima;SC:Santa Catarina;SP:São Paulo;SE:Sergipe;TO:Tocantins")
            .Split(';').Select(par => new UF { Sigla = par.Split(':')[0], Nome = par.Split(':')[1] }).ToArray();

        /// <summary>As 27 unidades da federação.</summary>
        public static List<UF> BuscarTodos()
        {
            // The list is new on each call, but its UF objects are the shared array items.
            return Todas.ToList();
        }

        /// <summary>A unidade da federação dessa sigla, ou null.</summary>
        public static UF Obter(string sigla)
        {
            // The sigla is trimmed and compared ignoring case, so " sp" finds São Paulo. A null or
            // unknown sigla gives null.
            return Todas.FirstOrDefault(uf => String.Equals(uf.Sigla, sigla == null ? null : sigla.Trim(), StringComparison.OrdinalIgnoreCase));
        }
    }
}
