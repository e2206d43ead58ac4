namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Resultado de uma medição feita na linha de inspeção (opacidade, gases, frenagem, ...).</summary>
    public class Medicao
    {
        public string Descricao { get; set; }
        public string Valor { get; set; }
        public bool Aprovado { get; set; }
    }
}
