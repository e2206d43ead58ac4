namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Dado específico de um escopo do CSV: a característica e o valor informado.</summary>
    public class InspecaoVeiculoCaracteristica
    {
        public int Codigo { get; set; }
        public string Caracteristica { get; set; }
        public string Detalhe { get; set; }
    }
}
