/*
 * Holds one named characteristic and its description as plain, unchecked strings.
 */
namespace GeradorLaudoInspecaoTecnicaDominio
{
    public class Caracteristica
    {
        public string NomeCaracteristica { get; set; }
        public string Descricao { get; set; }
    }
}
