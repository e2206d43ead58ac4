// Stand-in for the UGC portal's record types (see Portal.cs).
using System;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>
    /// Certificado (CPSV, CVC) enviado ao DETRAN do estado pelo portal, guardado por ele: os campos de
    /// busca e o certificado inteiro (Conteudo).
    /// </summary>
    public class CertificadoDETRAN
    {
        public int Codigo { get; set; }
        public int Numero { get; set; }
        public int DigitoVerificador { get; set; }
        public DateTime DataHoraVistoria { get; set; }
        public DateTime DataHoraEmissao { get; set; }
        public SituacaoCertificadoDETRAN Situacao { get; set; }
        public string Proprietario { get; set; }
        public NumeroPlaca Placa { get; set; }
        public NumeroChassi Chassi { get; set; }
        /// <summary>O certificado inteiro, como o programa o enviou.</summary>
        public string Conteudo { get; set; }
    }

    /// <summary>Situação de um certificado no DETRAN.</summary>
    public enum SituacaoCertificadoDETRAN
    {
        Aprovado = 1,
        Reprovado = 2,
        Cancelado = 3
    }
}
