using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Usuário do programa: quem já entrou pelo portal fica conhecido no banco local.</summary>
    public class Usuario
    {
        /// <summary>Código do usuário no portal, o que as listas de usuários das telas usam como valor.</summary>
        public int Codigo { get; set; }
        public int? CodUGC { get; set; }
        public string Nome { get; set; }
        public string CPF { get; set; }
        public string CREA { get; set; }
        public long? NumeroDENATRAN { get; set; }

        /// <summary>
        /// Entra no portal com login e senha; guarda o usuário no banco local e o código dele em
        /// Programa.Instancia.CodigoUsuarioPortal. Devolve null quando o portal recusa.
        /// </summary>
        public static Usuario Logar(string login, string senha)
        {
            UsuarioPortal portal = WSEnvioUGC.Autenticar(login, senha);
            if (portal == null)
                return null;
            Banco.Executar("INSERT OR REPLACE INTO Usuario (Codigo, CodUGC, Nome, CPF, CREA, NumeroDENATRAN) VALUES ((SELECT Codigo FROM Usuario WHERE CodUGC = @p0), @p0, @p1, @p2, @p3, @p4)",
                portal.Codigo, portal.Nome, portal.CPF, portal.CREA, portal.NumeroDENATRAN);
            Programa.Instancia.CodigoUsuarioPortal = portal.Codigo;
            return new Usuario
            {
                Codigo = portal.Codigo,
                CodUGC = portal.Codigo,
                Nome = portal.Nome,
                CPF = portal.CPF,
                CREA = portal.CREA,
                NumeroDENATRAN = portal.NumeroDENATRAN
            };
        }

        /// <summary>Responsáveis técnicos do organismo cadastrados no portal.</summary>
        public static List<Usuario> ListarUsuarioPortalRT()
        {
            return WSEnvioUGC.ListarUsuarioPortal(true).Select(DoPortal).ToList();
        }

        /// <summary>Inspetores do organismo cadastrados no portal.</summary>
        public static List<Usuario> ListarUsuarioPortalInspetor()
        {
            return WSEnvioUGC.ListarUsuarioPortal(false).Select(DoPortal).ToList();
        }

        /// <summary>Os usuários que o programa conhece (os que já entraram pelo portal), em ordem de nome.</summary>
        public static List<Usuario> BuscarTodos()
        {
            return Banco.Consultar("SELECT CodUGC, Nome, CPF, CREA, NumeroDENATRAN FROM Usuario ORDER BY Nome").Rows.Cast<DataRow>()
                .Select(l => DoPortal(new UsuarioPortal
                {
                    Codigo = Convert.ToInt32(l["CodUGC"]),
                    Nome = l["Nome"] as string,
                    CPF = l["CPF"] as string,
                    CREA = l["CREA"] as string,
                    NumeroDENATRAN = l["NumeroDENATRAN"] == DBNull.Value ? (long?)null : Convert.ToInt64(l["NumeroDENATRAN"])
                })).ToList();
        }

        private static Usuario DoPortal(UsuarioPortal portal)
        {
            return new Usuario { Codigo = portal.Codigo, CodUGC = portal.Codigo, Nome = portal.Nome, CPF = portal.CPF, CREA = portal.CREA, NumeroDENATRAN = portal.NumeroDENATRAN };
        }

        /// <summary>O mesmo usuário do portal: o inspetor e o responsável técnico de um registro lido acham o seu item nas listas das telas.</summary>
        public override bool Equals(object obj)
        {
            return obj is Usuario outro && outro.Codigo == Codigo;
        }

        public override int GetHashCode()
        {
            return Codigo;
        }

        /// <summary>O nome, como as telas mostram o inspetor e o responsável técnico.</summary>
        public override string ToString()
        {
            return Nome;
        }
    }
}
