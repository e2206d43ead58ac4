using System.Xml.Serialization;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Foto de uma inspeção; o conteúdo é guardado à parte do registro da inspeção.</summary>
    public class InspecaoFoto
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }

        [XmlIgnore]
        public byte[] Binario { get; set; }

        public TipoFotoInspecao TipoFoto { get; set; }
    }
}
