namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Tipo de foto de inspeção e os certificados (CIV, CIPP) que o usam.</summary>
    public class TipoFotoInspecao
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public bool UsaCIV { get; set; }
        public bool UsaCIPP { get; set; }
    }
}
