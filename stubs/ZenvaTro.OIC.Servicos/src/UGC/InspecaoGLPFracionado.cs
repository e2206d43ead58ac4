// Stand-in for the UGC portal's record types (see Portal.cs).
using System;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>
    /// Inspeção de veículo de GLP fracionado registrada no portal: certificado CIV-TFGLP (TipoCIV) ou
    /// CIPP-TFGLP, o boleto dela e os dados que o certificado imprime.
    /// </summary>
    public class InspecaoGLPFracionado
    {
        public int Codigo { get; set; }
        public int NumeroGLP { get; set; }
        public int? NumeroBoleto { get; set; }
        /// <summary>Endereço do boleto registrado para a inspeção.</summary>
        public string URLBoleto { get; set; }
        public string RelatorioNumeroInspecaoString { get; set; }
        public bool TipoCIV { get; set; }
        public DateTime DataInspecao { get; set; }
        public DateTime DataValidade { get; set; }
        public SituacaoGLP Situacao { get; set; }
        public string NumeroCertificado { get; set; }
        public string CertificadoAnterior { get; set; }
        public string Proprietario { get; set; }
        public string CPFCNPJ { get; set; }
        public NumeroPlaca NumeroPlaca { get; set; }
        public NumeroChassi NumeroChassi { get; set; }
        public string Renavam { get; set; }
        public string AnoFabricacao { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        public string TipoEspecie { get; set; }
        public string TipoCarroceria { get; set; }
        public int QuantidadeInspecao { get; set; }
        public UsuarioPortal ResponsavelTecnico { get; set; }
        public UsuarioPortal Inspetor { get; set; }
        public bool AnexouImagemCertificado { get; set; }
    }
}
