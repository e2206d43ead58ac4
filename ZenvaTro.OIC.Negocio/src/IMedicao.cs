namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Inspeção que traz os resultados das medições da linha de inspeção.</summary>
    public interface IMedicao
    {
        Medicao Opacidade { get; set; }
        Medicao AnaliseGasesCL { get; set; }
        Medicao AnaliseGasesGNV { get; set; }
        Medicao LinhaMecanizada { get; set; }
        Medicao FrenagemMotocicleta { get; set; }
    }
}
