namespace ZenvaTro.OIC.Negocio.Enums
{
    /// <summary>Motivo do cancelamento de um certificado ou laudo.</summary>
    public enum MotivoCancelamento
    {
        ErroPreenchimento = 1,
        ErroImpressao = 2,
        DesistenciaCliente = 3,
        Outros = 4
    }
}
