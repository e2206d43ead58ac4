using System.Xml.Serialization;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Dados do sinistro do veículo: a monta do dano, boletim e notas fiscais.</summary>
    public class InspecaoSinistro
    {
        public TipoMonta Monta { get; set; }
        public string BOSimilar { get; set; }
        public string NotaFiscalCompra { get; set; }
        public string NotaFiscalReparo { get; set; }
        public string SiglaUFOrigem { get; set; }

        [XmlIgnore]
        public UF UFOrigem
        {
            get { return UF.Obter(SiglaUFOrigem); }
            set { SiglaUFOrigem = value?.Sigla; }
        }
    }
}
