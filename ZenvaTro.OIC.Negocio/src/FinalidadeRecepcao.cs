namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Para que o veículo é recepcionado.</summary>
    public enum FinalidadeRecepcao
    {
        SegurancaVeicular = 1,
        SegurancaVeicularNovo = 2,
        ProdutosPerigosos = 3,
        InspecaoTecnica = 4,
        CVC = 5,
        CPSV = 6
    }
}
