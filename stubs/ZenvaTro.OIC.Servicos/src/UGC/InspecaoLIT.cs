// Stand-in for the UGC portal's record types (see Portal.cs).
using System;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Laudo de inspeção técnica guardado no portal: os campos de busca e o laudo inteiro (Conteudo).</summary>
    public class InspecaoLIT
    {
        public int Codigo { get; set; }
        public int NumeroLIT { get; set; }
        /// <summary>Numeração especial do laudo.</summary>
        public string NumeroLaudo { get; set; }
        public DateTime DataInspecao { get; set; }
        public ModalidadeLIT Modalidade { get; set; }
        public bool Conforme { get; set; }
        public string Proprietario { get; set; }
        /// <summary>Null quando o veículo não tem placa.</summary>
        public NumeroPlaca NumeroPlaca { get; set; }
        public NumeroChassi NumeroChassi { get; set; }
        public SituacaoLIT Situacao { get; set; }
        public string Conteudo { get; set; }
    }
}
