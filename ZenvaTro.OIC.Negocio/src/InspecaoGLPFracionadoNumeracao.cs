/*
 * Wraps one SolicitacaoNumeracaoGLP from the portal and exposes its fields read-only, adding
 * derived totals. The requested total sums the four requested quantities. Each received quantity
 * is the size of the inclusive range reported for that form type, and stays null until both ends
 * of the range are known. InspecaoGLPFracionado.ListarSolicitacoesNumeracaoGLP builds one of these
 * for each order the portal returns.
 */
using System;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Ordem de confecção de formulários de GLP fracionado, como a consulta a mostra: quantidades
    /// pedidas, situação e, por tipo, o intervalo e a quantidade que a gráfica disponibilizou.
    /// </summary>
    public class InspecaoGLPFracionadoNumeracao
    {
        /// <summary>
        /// Every property reads this order on each access instead of copying its values, so the
        /// wrapper always reflects the order's current state.
        /// </summary>
        private readonly SolicitacaoNumeracaoGLP _ordem;

        public InspecaoGLPFracionadoNumeracao(SolicitacaoNumeracaoGLP ordem)
        {
            _ordem = ordem;
        }

        public int NumeroOrdemConfeccao { get { return _ordem.NumeroOrdemConfeccao; } }
        public DateTime DataSolicitado { get { return _ordem.DataSolicitado; } }
        public int QuantidadeCIV { get { return _ordem.QuantidadeCIV; } }
        public int QuantidadeCIPP { get { return _ordem.QuantidadeCIPP; } }
        public int QuantidadeSelo { get { return _ordem.QuantidadeSelo; } }
        public int QuantidadePlaca { get { return _ordem.QuantidadePlaca; } }
        /// <summary>
        /// Computed from the four requested counts, for example 100 CIV + 50 CIPP + 0 seals + 0
        /// plates = 150.
        /// </summary>
        public int QuantidadeSolicitada { get { return QuantidadeCIV + QuantidadeCIPP + QuantidadeSelo + QuantidadePlaca; } }
        /// <summary>SL, CA, EC, EF, FI ou uma etapa da gráfica.</summary>
        public string SolicitacaoStatus { get { return _ordem.SolicitacaoStatus; } }
        public string DescricaoStatus { get { return _ordem.DescricaoStatus; } }
        public DateTime? DataStatus { get { return _ordem.DataStatus; } }
        public DateTime? DataConfirmacaoRecebido { get { return _ordem.DataConfirmacaoRecebido; } }

        public int? NumeroInicialCiv { get { return _ordem.NumeroInicialCiv; } }
        public int? NumeroFinalCiv { get { return _ordem.NumeroFinalCiv; } }
        public int? NumeroInicialCipp { get { return _ordem.NumeroInicialCipp; } }
        public int? NumeroFinalCipp { get { return _ordem.NumeroFinalCipp; } }
        public int? NumeroInicialSelo { get { return _ordem.NumeroInicialSelo; } }
        public int? NumeroFinalSelo { get { return _ordem.NumeroFinalSelo; } }
        public int? NumeroInicialPlacaInspecao { get { return _ordem.NumeroInicialPlacaInspecao; } }
        public int? NumeroFinalPlacaInspecao { get { return _ordem.NumeroFinalPlacaInspecao; } }

        /// <summary>Quantidade disponibilizada de cada tipo: o tamanho do intervalo, ou null sem intervalo.</summary>
        public int? QuantidadeRecebidoCIV { get { return Quantidade(NumeroInicialCiv, NumeroFinalCiv); } }
        /// <summary>
        /// Each received quantity pairs the start and end of one form type's range through
        /// Quantidade.
        /// </summary>
        public int? QuantidadeRecebidoCIPP { get { return Quantidade(NumeroInicialCipp, NumeroFinalCipp); } }
        public int? QuantidadeRecebidoSelo { get { return Quantidade(NumeroInicialSelo, NumeroFinalSelo); } }
        public int? QuantidadeRecebidoPlaca { get { return Quantidade(NumeroInicialPlacaInspecao, NumeroFinalPlacaInspecao); } }

        private static int? Quantidade(int? inicial, int? final)
        {
            // The range is inclusive, so 1001 to 1100 gives 1100 - 1001 + 1 = 100, and equal ends
            // give 1. A null on either end means the range has not been reported, so the result is
            // null rather than 0.
            return inicial == null || final == null ? (int?)null : final.Value - inicial.Value + 1;
        }
    }
}
