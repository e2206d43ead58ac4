// Stand-in for the UGC portal's record types (see Portal.cs).
using System;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>CPSV enviado ao DETRAN pelo portal, guardado por ele: os campos de busca e o certificado inteiro (Conteudo).</summary>
    public class InspecaoCPSV
    {
        public int Codigo { get; set; }
        public int Numero { get; set; }
        public int DigitoVerificador { get; set; }
        public DateTime DataHoraVistoria { get; set; }
        public DateTime DataHoraEmissao { get; set; }
        public SituacaoCPSV Situacao { get; set; }
        public string Proprietario { get; set; }
        public NumeroPlaca Placa { get; set; }
        public NumeroChassi Chassi { get; set; }
        /// <summary>O certificado inteiro, como o programa o enviou.</summary>
        public string Conteudo { get; set; }
    }

    /// <summary>Situação de um CPSV no DETRAN.</summary>
    public enum SituacaoCPSV
    {
        Aprovado = 1,
        Reprovado = 2,
        Cancelado = 3
    }
}
