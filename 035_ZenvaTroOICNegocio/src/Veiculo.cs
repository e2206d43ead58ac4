using System.Xml.Serialization;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Dados do veículo inspecionado.</summary>
    public class Veiculo
    {
        [XmlIgnore]
        public NumeroPlaca Placa { get; set; }

        /// <summary>A placa como texto, para gravar o registro.</summary>
        public string PlacaTexto
        {
            get { return Placa?.Valor; }
            set { Placa = string.IsNullOrEmpty(value) ? null : value; }
        }

        public string Chassi { get; set; }
        public string Renavam { get; set; }
        public MarcaModelo Marca { get; set; }
        public string MarcaCarroceriaOnibus { get; set; }
        public TipoVeiculo Tipo { get; set; }
        public Especie Especie { get; set; }
        public Cor Cor { get; set; }
        public Combustivel Combustivel { get; set; }
        public Carrocaria Carrocaria { get; set; }
        public string SiglaUF { get; set; }

        [XmlIgnore]
        public UF UF
        {
            get { return UF.Obter(SiglaUF); }
            set { SiglaUF = value?.Sigla; }
        }

        public decimal AnoFabricacao { get; set; }
        public decimal AnoModelo { get; set; }
        public decimal Potencia { get; set; }
        public decimal Cilindradas { get; set; }
        public decimal CapacidadePassageiros { get; set; }
        public decimal CMT { get; set; }
        public decimal PBT { get; set; }
        public decimal Tara { get; set; }
        public decimal CapacidadeCarga { get; set; }
        public CategoriaVeiculo Categoria { get; set; }
        public decimal NumeroEixos { get; set; }
        /// <summary>Número de identificação do ciclomotor, que não tem placa.</summary>
        public string IdentificadorCiclomotor { get; set; }
    }
}
