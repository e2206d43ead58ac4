namespace GeradorSeloGLPCIVDominio
{
    /// <summary>
    /// Input carrier for one seal and certificate. Every field is a plain string with no
    /// validation, trimming or length check here. The 18 and 13 positions stated for CodigoInspecao
    /// and RelatorioInspecao are not enforced by this class, so whatever fills it must apply them.
    /// Null and empty are both accepted. The inspection and manufacture dates are held twice:
    /// DataInspecao and DataFabricacao in one form for the seal, and the *Formatado pair for the
    /// certificate. Nothing derives one form from the other, so the caller must set both and keep
    /// them describing the same date, or the seal and certificate will disagree. CodigoInspecao,
    /// RelatorioInspecao and NumeroCertificado are described as the same certificate number, yet
    /// they are stored separately, so each must be filled.
    /// </summary>
    public class EntradaSeloGLPCIV
    {
        /// <summary>
        /// Data de validade vai no lacre
        /// </summary>
        public string DataValidade { get; set; }

        /// <summary>
        /// Data de inspeção vai no lacre
        /// </summary>
        public string DataInspecao { get; set; }

        /// <summary>
        /// Código de inspeção será o mesmo do Número do Certificado, serão colocados 18 posições
        /// </summary>
        public string CodigoInspecao { get; set; }

        /// <summary>
        /// Certificado Anterior vai no lacre
        /// </summary>
        public string CertificadoAnterior { get; set; }

        /// <summary>
        /// Relatorio de Inspeção será o mesmo do Número do Certificado, serão colocados 13 posições
        /// </summary>
        public string RelatorioInspecao { get; set; }

        /// <summary>
        /// Razão Social ou Nome que vai no Certificado
        /// </summary>
        public string RazaoSocial_NomeProprietario { get; set; }

        /// <summary>
        /// CNPJ ou CPF que vai no Certificado
        /// </summary>
        public string CNPJ_CPF { get; set; }

        /// <summary>
        /// Número do Chassi que vai no Certificado
        /// </summary>
        public string NumeroChassi { get; set; }


        /// <summary>
        /// Renavam vai no lacre
        /// </summary>
        public string NumeroRenavam { get; set; }

        /// <summary>
        /// Número da Placa que vai no Certificado
        /// </summary>
        public string PlacaVeiculo { get; set; }

        /// <summary>
        /// Data de fabricação
        /// </summary>
        public string DataFabricacao { get; set; }

        /// <summary>
        /// Fabricante do Veículo que vai no Certificado
        /// </summary>
        public string Fabricante { get; set; }

        /// <summary>
        /// Tipo Espécie vai no lacre
        /// </summary>
        public string TipoEspecie { get; set; }

        /// <summary>
        /// Modelo do Veículo vai no Certificado
        /// </summary>
        public string ModeloVeiculo { get; set; }

        /// <summary>
        /// Nome que vai no Certificado
        /// </summary>
        public string Nome_Assinatura_NumeroCreaInspetor { get; set; }

        /// <summary>
        /// Nome que vai no Certificado
        /// </summary>
        public string Nome_Assinatura_NumeroCreaRespTecnico { get; set; }

        /// <summary>
        /// Endereço que vai no lacre
        /// </summary>
        public string PostoInspecao_Endereco { get; set; }

        /// <summary>
        /// Cidade que vai no lacre
        /// </summary>
        public string PostoInspecao_Cidade { get; set; }

        /// <summary>
        /// Estado que vai no lacre
        /// </summary>
        public string PostoInspecao_UF { get; set; }

        /// <summary>
        /// CEP do Depósito
        /// </summary>
        public string PostoInspecao_CEP { get; set; }

        /// <summary>
        /// Telefone do Depósito
        /// </summary>
        public string PostoInspecao_Telefone { get; set; }

        /// <summary>
        /// CNPJ do Depósito
        /// </summary>
        public string PostoInspecao_CNPJ { get; set; }

        /// <summary>
        /// Número do Certificado
        /// </summary>
        public string NumeroCertificado { get; set; }

        /// <summary>
        /// Data de inspeção formatado vai no certificado
        /// </summary>
        public string DataInspecaoFormatado { get; set; }

        /// <summary>
        /// Data de fabricação formatado vai no certificado
        /// </summary>
        public string DataFabricacaoFormatado { get; set; }
    }
}
