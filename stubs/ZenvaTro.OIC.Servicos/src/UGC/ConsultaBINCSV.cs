// Stand-in for the UGC portal's record types (see Portal.cs).
using System.Collections.Generic;
namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Observação do SERPRO sobre o veículo consultado.</summary>
    public class ObservacaoConsultaBIN
    {
        public int Codigo { get; set; }
        public string Observacao { get; set; }
    }

    /// <summary>
    /// Resposta da consulta do veículo na BIN para o CSV: os dados do veículo, as restrições, as
    /// observações e as autorizações prévias; Prossiga diz se o CSV dos escopos pedidos pode ser emitido.
    /// </summary>
    public class ConsultaBINCSV
    {
        public long NumeroConsulta { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string Renavam { get; set; }
        public string MarcaModelo { get; set; }
        public string TipoVeiculo { get; set; }
        public string Especie { get; set; }
        public string Cor { get; set; }
        public string Categoria { get; set; }
        public string Carrocaria { get; set; }
        public string Combustivel { get; set; }
        public int AnoFabricacao { get; set; }
        public int AnoModelo { get; set; }
        public decimal Potencia { get; set; }
        public decimal Cilindradas { get; set; }
        public int CapacidadePassageiros { get; set; }
        public decimal CMT { get; set; }
        public decimal PBT { get; set; }
        public decimal CapacidadeCarga { get; set; }
        /// <summary>Restrições do veículo na base, pelo nome (RouboFurto, Leilao, ...).</summary>
        public List<string> Indicadores { get; set; } = new List<string>();
        public List<ObservacaoConsultaBIN> Observacoes { get; set; }
        public List<AutorizacaoPreviaCSV> AutorizacoesPrevias { get; set; }
        public bool Prossiga { get; set; }
    }
}
