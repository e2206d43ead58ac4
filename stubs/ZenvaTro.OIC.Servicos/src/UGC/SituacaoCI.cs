namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Situação de um relatório de inspeção no portal.</summary>
    public enum SituacaoCI
    {
        Conforme = 1,
        NaoConforme = 2,
        Desativado = 3
    }
}
