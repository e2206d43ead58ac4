namespace ZenvaTro.OIC.Negocio.Enums
{
    /// <summary>Categoria das fotos de movimento anexadas a um CSV.</summary>
    public enum TipoCategoriaFotoCSV
    {
        TRASEIRA_M = 1,
        DIANTEIRA_M = 2,
        PANORAMICA_BARCO = 3
    }
}
