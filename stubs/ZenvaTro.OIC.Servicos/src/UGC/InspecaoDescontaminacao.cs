// Stand-in for the UGC portal's record types (see Portal.cs).
using System;
using System.Collections.Generic;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Certificado de descontaminação emitido pelo organismo e guardado no portal.</summary>
    public class InspecaoDescontaminacao
    {
        public int Codigo { get; set; }
        public int NumeroDescontaminacao { get; set; }
        public string NumeracaoEspecial { get; set; }
        public DateTime DataInspecao { get; set; }
        public DateTime DataValidade { get; set; }
        public SituacaoDescontaminacao Situacao { get; set; }
        public string Proprietario { get; set; }
        /// <summary>Null quando o veículo não tem placa.</summary>
        public NumeroPlaca NumeroPlaca { get; set; }
        public NumeroChassi NumeroChassi { get; set; }
        public string Finalidade { get; set; }
        public string Processo { get; set; }
        public string Operador { get; set; }
        public string ResponsavelTecnico { get; set; }
        public string NomeCondutor { get; set; }
        public string RGCondutor { get; set; }
        public string Observacoes { get; set; }
        public List<CompartimentoDescontaminacao> Compartimentos { get; set; }
        public List<InstrumentoDescontaminacao> Instrumentos { get; set; }
        public List<LacreDescontaminacao> Lacres { get; set; }
        public List<string> Notas { get; set; }
    }
}
