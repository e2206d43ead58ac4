using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Cliente ou proprietário já atendido: fica no banco local quando a ordem de serviço é gravada.</summary>
    public class Cliente
    {
        /// <summary>Nome do cliente.</summary>
        public string Proprietario { get; set; }
        public string CPF { get; set; }
        public string CNPJ { get; set; }
        public string Endereco { get; set; }
        public string CEP { get; set; }
        public UF UF { get; set; }
        public string Municipio { get; set; }
        public string Telefone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// Clientes com o CPF, o CNPJ (só os algarismos contam) e parte do nome dados; um filtro vazio fica de fora.
        /// Documentos, CEP e telefones ausentes vêm vazios (as telas os mostram em caixas com máscara).
        /// </summary>
        public static List<Cliente> Buscar(string nome, string cpf, string cnpj)
        {
            return Banco.Consultar("SELECT * FROM Cliente WHERE (@p0 IS NULL OR Proprietario LIKE '%' || @p0 || '%') AND (@p1 IS NULL OR CPF = @p1) AND (@p2 IS NULL OR CNPJ = @p2) ORDER BY Proprietario",
                    Vazio(nome), Digitos(cpf), Digitos(cnpj)).Rows.Cast<DataRow>()
                .Select(l => new Cliente
                {
                    Proprietario = l["Proprietario"] as string,
                    CPF = l["CPF"] as string ?? string.Empty,
                    CNPJ = l["CNPJ"] as string ?? string.Empty,
                    Endereco = l["Endereco"] as string,
                    CEP = l["CEP"] as string ?? string.Empty,
                    UF = UF.Obter(l["UF"] as string),
                    Municipio = l["Municipio"] as string,
                    Telefone = l["Telefone"] as string ?? string.Empty,
                    Fax = l["Fax"] as string ?? string.Empty,
                    Email = l["Email"] as string
                }).ToList();
        }

        /// <summary>Grava o cliente; o de mesmo CPF/CNPJ (ou, sem eles, de mesmo nome) é substituído.</summary>
        public void Grava()
        {
            if (string.IsNullOrWhiteSpace(Proprietario))
                return;
            Banco.Executar("DELETE FROM Cliente WHERE (@p1 IS NOT NULL AND CPF = @p1) OR (@p2 IS NOT NULL AND CNPJ = @p2) OR (@p1 IS NULL AND @p2 IS NULL AND CPF IS NULL AND CNPJ IS NULL AND Proprietario = @p0)",
                Proprietario, Digitos(CPF), Digitos(CNPJ));
            Banco.Executar("INSERT INTO Cliente (Proprietario, CPF, CNPJ, Endereco, CEP, UF, Municipio, Telefone, Fax, Email) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                Proprietario, Digitos(CPF), Digitos(CNPJ), Endereco, CEP, UF?.Sigla, Municipio, Telefone, Fax, Email);
        }

        /// <summary>Só os algarismos do documento (a máscara fica de fora); null sem algarismos.</summary>
        private static string Digitos(string documento)
        {
            return Vazio(new string((documento ?? "").Where(char.IsDigit).ToArray()));
        }

        private static string Vazio(string texto)
        {
            return string.IsNullOrWhiteSpace(texto) ? null : texto.Trim();
        }
    }
}
