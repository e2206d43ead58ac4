namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Créditos pré-pagos do organismo no portal e o saldo da matriz.</summary>
    public class SaldoPrePago
    {
        public int? QuantidadeDisponivel { get; set; }
        public decimal? SaldoMatriz { get; set; }
    }
}
