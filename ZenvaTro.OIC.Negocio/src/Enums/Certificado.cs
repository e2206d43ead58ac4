/*
 * Lists the documents the organism issues, numbered 1 to 10 in a fixed order.
 */
namespace ZenvaTro.OIC.Negocio.Enums
{
    /// <summary>Documento emitido pelo organismo.</summary>
    public enum Certificado
    {
        CSV = 1,
        CI = 2,
        CIReinspecao = 3,
        ANTT = 4,
        CPSV = 5,
        CVC = 6,
        DRV = 7,
        LIT_DAERRS = 8,
        UCG105SISLIT = 9,
        MELMELIN = 10
    }
}
