/*
 * Builds sample groups of inspection test items for filling a document without real data.
 */
namespace GeradorCIDominio
{
    using System.Collections.Generic;

    public class GerarDadosTeste
    {
        /// <summary>
        /// Creates groups numbered 1 to qtd, each named "Teste " plus its number and holding two
        /// generated items. A qtd of zero or less skips the loop and returns an empty list. For
        /// example, qtd 2 gives groups 1 and 2 with two items each.
        /// </summary>
        public static List<GrupoTeste> GerarGrupoTeste(int qtd)
        {
            var retorno = new List<GrupoTeste>();

            for (int i = 1; i <= qtd; i++)
            {
                var novoGrupo = new GrupoTeste();

                novoGrupo.CodGrupo = i;
                novoGrupo.Itens = GerarItemTeste(2, i);
                novoGrupo.NomeGrupo = "Teste " + i.ToString();

                retorno.Add(novoGrupo);
            }

            return retorno;
        }

        /// <summary>
        /// Each item's CodGrupo is its own index i, not idGrupo, and idGrupo appears only in the
        /// Observacao text. For group 3, item 2 gets CodGrupo 2, NomeItem "Gases 2", Resultado "R
        /// 2" and Observacao "Grupo3- Soltando gases demais 2".
        /// </summary>
        private static List<ItemTeste> GerarItemTeste(int qtd, int idGrupo)
        {
            var retorno = new List<ItemTeste>();

            for (int i = 1; i <= qtd; i++)
            {
                var novoItem = new ItemTeste();

                novoItem.CodGrupo = i;
                novoItem.NomeItem = "Gases " + i.ToString();
                novoItem.Observacao = "Grupo" + idGrupo.ToString() + "- Soltando gases demais " + i.ToString();
                novoItem.Resultado = "R " + i.ToString();

                retorno.Add(novoItem);
            }

            return retorno;
        }
    }
}
