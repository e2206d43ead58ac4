namespace ZenvaTro.OIC.Negocio.Enums
{
    /// <summary>Categoria (código do tipo) das fotos de um relatório de inspeção.</summary>
    public enum TipoCategoriaFoto
    {
        CSVVTraseira = 11,
        CSVVDianteira = 12
    }

    /// <summary>Códigos dos tipos das fotos da linha de inspeção.</summary>
    public static class TipoFoto
    {
        public const int Traseira = 11;
        public const int Dianteira = 12;
    }
}
