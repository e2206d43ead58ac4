/*
 * Records one tested item's name, result and remark under a numeric group code.
 */
namespace GeradorLaudoInspecaoTecnicaDominio
{
    public class ItemTeste
    {
        public int CodGrupo { get; set; }
        public string NomeItem { get; set; }
        public string Resultado { get; set; }
        public string Observacao { get; set; }
    }
}
