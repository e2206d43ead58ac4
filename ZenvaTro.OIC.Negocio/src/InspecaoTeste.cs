using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Resultado dado a um teste numa inspeção.</summary>
    public class InspecaoTeste
    {
        public TesteRTQ Teste { get; set; }
        public ResultadoTeste Resultado { get; set; }
        public string Observacao { get; set; }
        /// <summary>Disposição dada à não-conformidade.</summary>
        public string Disposicao { get; set; }
    }

    /// <summary>Teste de um item do RTQ.</summary>
    public class TesteRTQ
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        /// <summary>Defeito que o teste não conforme aponta; quando vazio vale a descrição.</summary>
        public string Defeito { get; set; }
        /// <summary>Item da norma do teste; quando vazio vale o do item.</summary>
        public string ItemNorma { get; set; }
        public ItemRTQ Item { get; set; }
    }

    /// <summary>Item do RTQ que reúne testes; um mesmo item é um só objeto entre os testes da inspeção.</summary>
    public class ItemRTQ
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public string ItemNorma { get; set; }
        public GrupoRTQ Grupo { get; set; }
    }

    /// <summary>Grupo de itens do RTQ; um mesmo grupo é um só objeto entre os itens da inspeção.</summary>
    public class GrupoRTQ
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
    }
}
