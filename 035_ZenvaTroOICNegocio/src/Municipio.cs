namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Município e a unidade da federação dele.</summary>
    public class Municipio
    {
        public string Nome { get; set; }
        public UF UF { get; set; }
    }
}
