// Stand-in for the UGC portal's record types (see Portal.cs).
using System;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>
    /// Ordem de confecção de formulários de GLP fracionado pedida pelo organismo. Situação: SL
    /// solicitada, CA cancelada, EC entregue aos correios, EF retirada na gráfica, FI finalizada
    /// (recebimento confirmado); outras são as etapas da gráfica. Os intervalos são os números que
    /// a gráfica disponibilizou para cada tipo de formulário.
    /// </summary>
    public class SolicitacaoNumeracaoGLP
    {
        public int NumeroOrdemConfeccao { get; set; }
        public DateTime DataSolicitado { get; set; }
        public int QuantidadeCIV { get; set; }
        public int QuantidadeCIPP { get; set; }
        public int QuantidadeSelo { get; set; }
        public int QuantidadePlaca { get; set; }
        public string SolicitacaoStatus { get; set; }
        public string DescricaoStatus { get; set; }
        public DateTime? DataStatus { get; set; }
        public DateTime? DataConfirmacaoRecebido { get; set; }
        public int? NumeroInicialCiv { get; set; }
        public int? NumeroFinalCiv { get; set; }
        public int? NumeroInicialCipp { get; set; }
        public int? NumeroFinalCipp { get; set; }
        public int? NumeroInicialSelo { get; set; }
        public int? NumeroFinalSelo { get; set; }
        public int? NumeroInicialPlacaInspecao { get; set; }
        public int? NumeroFinalPlacaInspecao { get; set; }
    }
}
