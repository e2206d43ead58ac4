/*
 * Encodes the two outcomes starting from 1, so the default value 0 matches neither.
 */
namespace GeradorLaudoInspecaoTecnicaDominio
{
    public enum TipoResultado
    {
        Aprovado = 1,
        Reprovado = 2

    }
}
