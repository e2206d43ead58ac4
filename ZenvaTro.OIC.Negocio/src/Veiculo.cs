using System;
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
        public Municipio Municipio { get; set; }
        /// <summary>Nota fiscal de compra do veículo zero-quilômetro (sem placa).</summary>
        public string NumeroNF { get; set; }
        /// <summary>Motivo de os dados diferirem dos que a BIN trouxe.</summary>
        public string MotivoDivergenciaBIN { get; set; } = string.Empty;

        /// <summary>Capacidade de carga = PBT - tara; sem recalcular, só quando ainda não foi informada.</summary>
        public void CalculaCapacidadeCarga(bool recalcular)
        {
            if (recalcular || CapacidadeCarga == 0)
                CapacidadeCarga = Math.Max(PBT - Tara, 0);
        }

        /// <summary>Traz os dados de outro veículo (ex.: o da inspeção anterior), menos placa e chassi.</summary>
        public void CopiarDadosVeiculo(Veiculo outro)
        {
            if (outro == null)
                return;
            Marca = outro.Marca;
            Tipo = outro.Tipo;
            Especie = outro.Especie;
            Cor = outro.Cor;
            Combustivel = outro.Combustivel;
            Carrocaria = outro.Carrocaria;
            Categoria = outro.Categoria;
            AnoFabricacao = outro.AnoFabricacao;
            AnoModelo = outro.AnoModelo;
            Potencia = outro.Potencia;
            Cilindradas = outro.Cilindradas;
            CapacidadePassageiros = outro.CapacidadePassageiros;
            CMT = outro.CMT;
            PBT = outro.PBT;
            Tara = outro.Tara;
            CapacidadeCarga = outro.CapacidadeCarga;
        }
        /// <summary>Número de identificação do ciclomotor, que não tem placa.</summary>
        public string IdentificadorCiclomotor { get; set; }
        /// <summary>Classificação do veículo: particular (passeio) ou comercial.</summary>
        public Enums.ClassificacaoVeiculo Classificacao { get; set; }
    }
}
