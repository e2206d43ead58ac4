// Stand-in for the UGC portal's record types (see Portal.cs).
using System;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Laudo enviado ao SISLIT, guardado pelo portal: os campos de busca e o laudo inteiro (Conteudo).</summary>
    public class InspecaoLaudoSISLIT
    {
        public int Codigo { get; set; }
        public int NumeroLaudo { get; set; }
        public int DigitoVerificador { get; set; }
        public DateTime DataInspecao { get; set; }
        public SituacaoLaudoSISLIT Situacao { get; set; }
        public bool Conforme { get; set; }
        public string Proprietario { get; set; }
        public NumeroPlaca NumeroPlaca { get; set; }
        public NumeroChassi NumeroChassi { get; set; }
        /// <summary>O laudo inteiro, como o programa o enviou.</summary>
        public string Conteudo { get; set; }
    }

    /// <summary>Situação de um laudo no SISLIT.</summary>
    public enum SituacaoLaudoSISLIT
    {
        Aprovado = 1,
        Reprovado = 2,
        Cancelado = 3
    }
}
