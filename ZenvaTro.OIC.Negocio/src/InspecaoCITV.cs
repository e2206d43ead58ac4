namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Dados do CITV (certificado de inspeção técnica veicular) emitido com o CSV.</summary>
    public class InspecaoCITV
    {
        public int NumeroCITV { get; set; }
    }
}
