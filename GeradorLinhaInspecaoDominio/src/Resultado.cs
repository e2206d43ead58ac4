namespace GeradorLinhaInspecaoDominio
{
    /// <summary>
    /// Outcome of the line inspection; picks the logo, text and colour shown on the report.
    /// </summary>
    public enum Resultado
    {
        Aprovado,
        Reprovado,
        Restricao
    }
}
