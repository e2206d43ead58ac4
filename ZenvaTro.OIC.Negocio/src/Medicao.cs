namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Resultado de uma medição feita na linha de inspeção (opacidade, gases, frenagem, ...).</summary>
    [System.Xml.Serialization.XmlInclude(typeof(InspecaoOpacidade)), System.Xml.Serialization.XmlInclude(typeof(InspecaoAnaliseGases))]
    public class Medicao
    {
        public string Descricao { get; set; }
        public string Valor { get; set; }
        public bool Aprovado { get; set; }
    }
}
