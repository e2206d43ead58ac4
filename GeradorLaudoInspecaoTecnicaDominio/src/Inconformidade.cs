/*
 * Flattens one nonconformity into a group code and name, an item name, a result and a remark.
 */
namespace GeradorLaudoInspecaoTecnicaDominio
{
    public class Inconformidade
    {
        public int CodGrupo { get; set; }
        public string NomeGrupo { get; set; }
        public string NomeItem { get; set; }
        public string Resultado { get; set; }
        public string Observacao { get; set; }
    }
}
