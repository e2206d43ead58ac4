/*
 * Lists the report modalities without explicit values, so each member's number is its position.
 */
namespace GeradorLaudoInspecaoTecnicaDominio
{
    public enum ModalidadeLaudo
    {
        /// <summary>
        /// ESCOLAR is 0 and so is the default; inserting or reordering members shifts every later
        /// number.
        /// </summary>
        ESCOLAR,
        INSPECAOTECNICA,
        LOTACAO,
        MOTOFRETE,
        RURAIS,
        SEGURADORA,
        TAXI,
        VISTORIAQUALIDADE,
        URBANO,
        RUIDO,
        OPACIDADE,
        OPACIDADE_RUIDO,
        FRETAMENTO,
        APLICATIVO,
        LAUDOTECNICO,
        EXECUTIVO,
        AMB, BIT, BIV, LIP, LIS, LIV, LVE, NAT, NAV, LGNV, LIN, LTCE, LIR, LIA
    }
}
