/*
 * Pairs an inspected item's description with its result text.
 */
namespace GeradorLaudoInspecaoTecnicaDominio
{
    public class ItenInspecao
    {
        public string Descricao { get; set; }
        public string ResultadoIten { get; set; }
    }
}
