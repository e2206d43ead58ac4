using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Texto padronizado do banco local (procedimentos, observações, documentos de referência).</summary>
    public abstract class TextoPadrao
    {
        public int Codigo { get; set; }
        public string Titulo { get; set; }
        public string Descricao { get; set; }

        /// <summary>Os textos da tabela com o nome da classe, em ordem de título.</summary>
        protected static List<T> Buscar<T>() where T : TextoPadrao, new()
        {
            return Banco.Consultar("SELECT Codigo, Titulo, Descricao FROM " + typeof(T).Name + " ORDER BY Titulo").Rows.Cast<DataRow>()
                .Select(l => new T { Codigo = Convert.ToInt32(l["Codigo"]), Titulo = (string)l["Titulo"], Descricao = l["Descricao"] as string }).ToList();
        }

        public override string ToString()
        {
            return Titulo;
        }
    }

    public class ProcedimentoInterno : TextoPadrao
    {
        public static List<ProcedimentoInterno> BuscarTodos() { return Buscar<ProcedimentoInterno>(); }
    }

    public class Observacao : TextoPadrao
    {
        public static List<Observacao> BuscarTodos() { return Buscar<Observacao>(); }
    }

    public class DocumentoReferencia : TextoPadrao
    {
        public static List<DocumentoReferencia> BuscarTodos() { return Buscar<DocumentoReferencia>(); }
    }

    /// <summary>Lista de verificação usada numa inspeção.</summary>
    public class Checklist
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        /// <summary>0: checklist de recebimento; 1: de inspeção.</summary>
        public int TipoChecklist { get; set; }

        public static List<Checklist> BuscarTodos()
        {
            return Banco.Consultar("SELECT Codigo, Nome, TipoChecklist FROM Checklist ORDER BY Nome").Rows.Cast<DataRow>()
                .Select(l => new Checklist { Codigo = Convert.ToInt32(l["Codigo"]), Nome = (string)l["Nome"], TipoChecklist = Convert.ToInt32(l["TipoChecklist"] is DBNull ? 0 : l["TipoChecklist"]) }).ToList();
        }

        /// <summary>As listas de verificação ativas.</summary>
        public static List<Checklist> BuscarTodosAtivos()
        {
            var ativas = Banco.Consultar("SELECT Codigo FROM Checklist WHERE Ativo = 1").Rows.Cast<DataRow>().Select(l => Convert.ToInt32(l["Codigo"])).ToList();
            return BuscarTodos().Where(c => ativas.Contains(c.Codigo)).ToList();
        }

        private List<GrupoTeste> _gruposTeste;

        /// <summary>Os grupos de testes da lista, na ordem em que foram cadastrados; cada teste leva o grupo como seu item.</summary>
        public List<GrupoTeste> GruposTeste
        {
            get
            {
                if (_gruposTeste == null)
                    _gruposTeste = Banco.Consultar("SELECT Grupo, Teste FROM ChecklistTeste WHERE CodChecklist = @p0 ORDER BY rowid", Codigo).Rows.Cast<DataRow>()
                        .GroupBy(l => (string)l["Grupo"])
                        .Select(g => new { g, item = new ItemRTQ { Nome = g.Key, Grupo = new GrupoRTQ { Nome = g.Key } } })
                        .Select(x => new GrupoTeste { Nome = x.g.Key, Testes = x.g.Select(l => new TesteRTQ { Descricao = (string)l["Teste"], Item = x.item }).ToList() }).ToList();
                return _gruposTeste;
            }
            set { _gruposTeste = value; }
        }

        /// <summary>A mesma lista de verificação: a de um registro lido acha o seu item nas listas das telas.</summary>
        public override bool Equals(object obj)
        {
            return obj is Checklist outra && outra.Codigo == Codigo;
        }

        public override int GetHashCode()
        {
            return Codigo;
        }
    }

    /// <summary>Grupo de testes de uma lista de verificação.</summary>
    public class GrupoTeste
    {
        public string Nome { get; set; }
        public List<TesteRTQ> Testes { get; set; } = new List<TesteRTQ>();
    }

    /// <summary>Escopo em que o organismo é acreditado.</summary>
    public class EscopoAcreditacao
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public string DocumentoLegal { get; set; }

        /// <summary>Os escopos ativos do organismo.</summary>
        public static List<EscopoAcreditacao> BuscarTodos()
        {
            return Banco.Consultar("SELECT Codigo, Nome, DocumentoLegal FROM EscopoAcreditacao WHERE Ativo = 1 ORDER BY Nome").Rows.Cast<DataRow>()
                .Select(l => new EscopoAcreditacao { Codigo = Convert.ToInt32(l["Codigo"]), Nome = (string)l["Nome"], DocumentoLegal = l["DocumentoLegal"] as string }).ToList();
        }

        /// <summary>Todos os escopos do relatório de inspeção, ativos ou não.</summary>
        public static List<EscopoAcreditacao> BuscarTodosCI()
        {
            return BuscarTodosCI(false);
        }

        /// <summary>Escopos do relatório de inspeção; uma inspeção nova só recebe os ativos.</summary>
        public static List<EscopoAcreditacao> BuscarTodosCI(bool novaInspecao)
        {
            return Banco.Consultar("SELECT Codigo, Nome, DocumentoLegal FROM EscopoAcreditacao WHERE CI = 1 AND (@p0 = 0 OR Ativo = 1) ORDER BY Nome", novaInspecao ? 1 : 0).Rows.Cast<DataRow>()
                .Select(l => new EscopoAcreditacao { Codigo = Convert.ToInt32(l["Codigo"]), Nome = (string)l["Nome"], DocumentoLegal = l["DocumentoLegal"] as string }).ToList();
        }

        public override bool Equals(object obj)
        {
            return obj is EscopoAcreditacao outro && outro.Codigo == Codigo;
        }

        public override int GetHashCode()
        {
            return Codigo;
        }

        public override string ToString()
        {
            return Nome;
        }
    }
}
