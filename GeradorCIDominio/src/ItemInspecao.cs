/*
 * Identifies one inspection item by three pairs of id and description: group, item within the
 * group, and test.
 */
namespace GeradorCIDominio
{
    public class ItemInspecao
    {
        public int GrupoId { get; set; }

        public string GrupoDescricao { get; set; }

        public int GrupoItemId { get; set; }

        public string GrupoItemDescricao { get; set; }

        public int TesteId { get; set; }

        public string TesteDescricao { get; set; }

        public ItemInspecao()
        {
        }

        /// <summary>
        /// Copies each id and description pair as given, with no lookup or check that the ids and
        /// texts agree.
        /// </summary>
        public ItemInspecao(int grupoId,
            string grupoDescricao,
            int grupoItemId,
            string grupoItemDescricao,
            int testeId,
            string testeDescricao)
        {
            GrupoId = grupoId;
            GrupoDescricao = grupoDescricao;
            GrupoItemId = grupoItemId;
            GrupoItemDescricao = grupoItemDescricao;
            TesteId = testeId;
            TesteDescricao = testeDescricao;
        }
    }
}
