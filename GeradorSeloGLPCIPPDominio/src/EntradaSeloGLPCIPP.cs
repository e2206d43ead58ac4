namespace GeradorSeloGLPCIPPDominio
{
    /// <summary>
    /// Plain data holder: every field is a string with no checks or parsing here, so formats,
    /// lengths and the validity date must be produced by whoever fills it before printing.
    /// </summary>
    public class EntradaSeloGLPCIPP
    {
        //Data da Validade da inspecao(DEVE SER CALCULADO DE ACORDO COM A DATA DE INPECAO)
        public string DataValidade { get; set; }
        //Data da Inspecao
        public string DataInspecao { get; set; }
        //Codigo de Inspecao
        public string CodigoInspecao { get; set; }
        //Certificado Anterior
        public string CertificadoAnterior { get; set; }
        //Relatório de Inspecao
        public string RelatorioInspecao { get; set; } 
        //Numero Certificado
        public string NumeroCertificado { get; set; }
        //Razão Social/Nome Proprietário (Está atribuito no QR Code)
        public string RazaoSocial_NomeProprietario { get; set; }   
        //CNPJ/CPF. O dado deve sair no formato que consta no QR Code
        public string CNPJ_CPF { get; set; }
        //Número do chassi do veículo (dado QR Code)
        public string NumeroChassi { get; set; }
        //Número do renavam do veículo(dado QR Code)
        public string NumeroRenavam { get; set; }
        //Placa do Carro(dado QR Code)
        public string PlacaVeiculo { get; set; }
        //Ano de fabricação do veículo (esse dado sairá no formato que consta no QR Code)
        public string DataFabricacao { get; set; }
        //Marca do veículo
        public string Fabricante { get; set; }
        //Tipo e Espécie do Veículo(dado QR Code)
        public string TipoEspecie { get; set; }
        //Combinação de Marca + Modelo do Veículo
        public string ModeloVeiculo { get; set; }
        //Nome do Inspetor (espaço de 2 caracteres) Assinatura do responsável técnico (espaço de 2 caracteres) Número do CREA do inspetor (dado QRCode)
        public string Nome_Assinatura_NumeroCreaInspetor { get; set; }
        //Número do CREA do Resp. Técnico (dado QR Code)
        public string Nome_Assinatura_NumeroCreaRespTecnico { get; set; }
        //Tipo de Carroceria(QR Code). O valor da QR Code cerca de 18 caracteres. Mas o dado
        //que tem que ser inserido no certificado é no máximo 2 caracteres. Então o dado é
        //capturado (dado QR Code) com 2 caracteres (espaço 2)
        public string TipoCarroceria { get; set; }
        //Quantidade Inspeção (espaço 3) (DadoQRCode) Aqui o sistema deverá tratar para
        //não sair a “,”
        public string QuantidadeInspecao { get; set; }
        //Dados do Posto de Inspeção (Endereço, Cidade, UF, CEP, Telefone e CNPJ)
        //em 50 caracteres por dado Endereco(Dado MATRIZ NACIONAL 50 caracteres)
        public string PostoInspecao_Endereco { get; set; }
        //Cidade (Dado MATRIZ NACIONAL 50 caracteres)
        public string PostoInspecao_Cidade { get; set; }
        //UF
        public string PostoInspecao_UF { get; set; }
        //CEP
        public string PostoInspecao_CEP { get; set; }
        //Telefone (Dado cadastro postos) (MATRIZ postos)
        public string PostoInspecao_Telefone { get; set; }
        //CNPJ (Dado cadastro postos) (MATRIZ postos)
        public string PostoInspecao_CNPJ { get; set; }

        //Campos Formatos
        public string DataInspecaoFormatado { get; set; }
        /// <summary>
        /// These hold display text kept next to the raw DataInspecao and DataFabricacao values;
        /// nothing here links them, so after changing a raw date the formatted copy must be set
        /// again or the printed certificate will disagree with it.
        /// </summary>
        public string DataFabricacaoFormatado { get; set; }
    }
}
