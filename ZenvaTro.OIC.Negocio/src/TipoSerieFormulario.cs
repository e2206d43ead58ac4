namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Formulário numerado de uma série de formulários (o valor é o gravado no banco).</summary>
    public enum TipoSerieFormulario
    {
        CIV = 1,
        CIPP = 2,
        CertificadoInspecao = 3,
        ChassiInspecaoCipp = 4
    }
}
