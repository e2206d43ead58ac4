namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Foto tirada na linha de inspeção ("Dianteira", "Traseira", "Panoramica", "Chassi").</summary>
    public class InspecaoMovelFoto
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public byte[] Foto { get; set; }
    }
}
