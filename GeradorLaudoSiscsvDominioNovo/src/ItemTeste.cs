/*
 * Records one tested item with copies of its group's key, code and name, the item code and name,
 * three result flags and a condition text.
 */
namespace GeradorLaudoSiscsvDominioNovo
{
    public class ItemTeste
    {
        public int Cod_GrupoTeste { get; set; }

        public string CodigoGrupo { get; set; }

        public string NomeGrupo { get; set; }


        public string CodigoItem { get; set; }

        public string NomeItem { get; set; }

        /// <summary>
        /// Aprovado, Reprovado and NaoAplicavel are separate booleans; nothing here enforces that
        /// only one is set.
        /// </summary>
        public bool Aprovado { get; set; }

        public bool Reprovado { get; set; }

        public bool NaoAplicavel { get; set; }

        public string Condicao { get; set; }
    }
}
