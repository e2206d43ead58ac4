/*
 * Models a vehicle service order and moves it to and from the portal. Grava serializes the whole
 * object to XML and sends it to WSEnvioUGC.GravarOrdemServico, together with a few key fields. It
 * then copies back the code, number and monthly number from the portal's reply, and stores the
 * client and the owner as Cliente records in the local database. The explicit conversion from
 * OrdemServicoPortal does the reverse: it rebuilds the object from that XML and lets the portal's
 * own fields win. Each ListarOrdemServicoVeiculo overload runs every portal record through that
 * conversion. ListaOrdemServico is a separate flat row with fields already turned into display
 * text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Ordem de serviço do veículo: cliente, proprietário, condutor, serviço contratado e dados do veículo.
    /// Guardada pelo portal, que dá o número dela e o número mensal.
    /// </summary>
    public class OrdemServico
    {
        #region Propriedades

        /// <summary>
        /// Codigo, Numero and NumeroMensal are written only from the portal, in Grava or in the
        /// conversion operator, so an order that was never recorded keeps 0, 0 and null.
        /// </summary>
        public int Codigo { get; set; }
        public long Numero { get; set; }
        public int? NumeroMensal { get; set; }
        /// <summary>
        /// Defaults to the moment the object is created; the conversion operator replaces it with
        /// the portal's date.
        /// </summary>
        public DateTime Data { get; set; } = DateTime.Now;
        /// <summary>
        /// Starts as "Aberta"; after a load it holds the portal's value, not whatever was inside
        /// the serialized content.
        /// </summary>
        public string Situacao { get; set; } = "Aberta";
        public bool Preencheu { get; set; }
        public bool Pagou { get; set; }
        public bool EmitiuDocumento { get; set; }

        /// <summary>
        /// Returns Situacao unchanged, with no translation.
        /// </summary>
        public string DescricaoSituacao
        {
            get { return Situacao; }
        }

        // Veículo
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string Renavam { get; set; }
        public string MarcaModelo { get; set; }
        public TipoVeiculo TipoVeiculo { get; set; }
        public CategoriaVeiculo CategoriaVeiculo { get; set; }
        public Especie Especie { get; set; }
        public Cor Cor { get; set; }
        public Combustivel Combustivel { get; set; }
        public Carrocaria Carrocaria { get; set; }
        public UF UFVeiculo { get; set; }
        public decimal AnoFabricacao { get; set; }
        public decimal AnoModelo { get; set; }
        public decimal Potencia { get; set; }
        public decimal Cilindradas { get; set; }
        public decimal CapacidadePassageiros { get; set; }
        public decimal CMT { get; set; }
        public decimal PBT { get; set; }
        public decimal CapacidadeCarga { get; set; }
        public string DeclaracaoCondicaoVeiculo { get; set; }
        public string NotaFiscalCompra { get; set; }

        // Cliente, proprietário e condutor (documentos, CEP e telefones vazios, nunca null: a tela os mostra em caixas com máscara)
        public string NomeCliente { get; set; }
        public string CPFCliente { get; set; } = string.Empty;
        public string CNPJCliente { get; set; } = string.Empty;
        public string CEPCliente { get; set; } = string.Empty;
        public string EnderecoCliente { get; set; }
        public string NumeroEnderecoCliente { get; set; }
        public string ComplementoEnderecoCliente { get; set; }
        public string BairroCliente { get; set; }
        /// <summary>
        /// Grava takes both UF and Municipio of the Cliente record from this object; a null city
        /// leaves both null.
        /// </summary>
        public Municipio CidadeCliente { get; set; }
        public string TelefoneCliente { get; set; } = string.Empty;
        public string FaxCliente { get; set; } = string.Empty;
        public string CelularCliente { get; set; } = string.Empty;
        public string EmailCliente { get; set; }
        public string NomeProprietario { get; set; }
        public string CPFProprietario { get; set; } = string.Empty;
        public string CNPJProprietario { get; set; } = string.Empty;
        public string CEPProprietario { get; set; } = string.Empty;
        public string EnderecoProprietario { get; set; }
        public string NumeroEnderecoProprietario { get; set; }
        public string ComplementoEnderecoProprietario { get; set; }
        public string BairroProprietario { get; set; }
        public Municipio CidadeProprietario { get; set; }
        public string TelefoneProprietario { get; set; } = string.Empty;
        public string FaxProprietario { get; set; } = string.Empty;
        public string CelularProprietario { get; set; } = string.Empty;
        public string EmailProprietario { get; set; }
        public string NomeCondutor { get; set; }
        public string CPFCondutor { get; set; } = string.Empty;

        // Serviço
        public Servico Servico { get; set; }
        /// <summary>
        /// Only its Codigo reaches the portal, as CodCaptador.
        /// </summary>
        public Pessoa Captador { get; set; }
        public decimal Valor { get; set; }
        public decimal Desconto { get; set; }
        public decimal ValorRetorno { get; set; }
        public bool Cortesia { get; set; }

        /// <summary>
        /// Plain subtraction with no floor: Valor 100 and Desconto 120 give -20; ValorRetorno and
        /// Cortesia do not enter it.
        /// </summary>
        public decimal ValorTotal
        {
            get { return Valor - Desconto; }
        }

        public string NotaFiscal { get; set; }
        public string Voucher { get; set; }
        public string Prisma { get; set; }
        public EscopoAcreditacao EscopoAcreditacao { get; set; }
        public string Modificacao { get; set; }
        public string Observacao { get; set; }
        public string CondicoesContratuais { get; set; }
        public string Procedimentos { get; set; }
        public string DocumentosReferencia { get; set; }
        public string Equipamentos { get; set; }
        public string ReferenciaModelo { get; set; }
        public string FraseAssinatura { get; set; }
        public Usuario Inspetor { get; set; }
        /// <summary>
        /// Only its CodUGC is sent to the portal as a separate field; the rest travels inside the
        /// serialized content.
        /// </summary>
        public Usuario ResponsavelTecnico { get; set; }
        public Checklist ChecklistRecebimento { get; set; }
        public Checklist ChecklistInspecao { get; set; }

        #endregion

        #region Métodos

        /// <summary>Captadores do organismo.</summary>
        public static List<Pessoa> ListarCaptador()
        {
            return WSEnvioUGC.ListarCaptador();
        }

        /// <summary>Ordens de serviço do organismo para a placa ou o chassi.</summary>
        public static List<OrdemServico> ListarOrdemServicoVeiculo(string placa, string chassi)
        {
            // Same as passing soOrgao true; each record is deserialized from its XML by the
            // conversion operator.
            return WSEnvioUGC.ListarOrdemServicoVeiculo(placa, chassi, true).Select(os => (OrdemServico)os).ToList();
        }

        /// <summary>Ordens de serviço para a placa ou o chassi; soOrgao deixa só as do organismo.</summary>
        public static List<OrdemServico> ListarOrdemServicoVeiculo(string placa, string chassi, bool soOrgao)
        {
            return WSEnvioUGC.ListarOrdemServicoVeiculo(placa, chassi, soOrgao).Select(os => (OrdemServico)os).ToList();
        }

        /// <summary>Como o de três argumentos; o ciclomotor, sem placa nem chassi, é buscado pelo identificador no lugar do chassi.</summary>
        public static List<OrdemServico> ListarOrdemServicoVeiculo(string placa, string chassi, bool soOrgao, string identificadorCiclomotor)
        {
            // The identifier is used only when chassi is null; an empty-string chassi is passed on
            // as it is, and the identifier is ignored.
            return ListarOrdemServicoVeiculo(placa, chassi ?? identificadorCiclomotor, soOrgao);
        }

        /// <summary>
        /// Registra a ordem no portal (que dá o número e o número mensal) e guarda o cliente e o
        /// proprietário no banco local, para as próximas buscas.
        /// </summary>
        public void Grava()
        {
            // The whole object goes into Conteudo, portal-owned fields included; on load those are
            // overwritten by the conversion operator, so their stale values here do no harm.
            var texto = new StringWriter();
            new XmlSerializer(typeof(OrdemServico)).Serialize(texto, this);
            // Only these fields go to the portal as separate values, and a null Servico, Captador
            // or ResponsavelTecnico sends a null code; everything else survives only inside
            // Conteudo.
            var portal = WSEnvioUGC.GravarOrdemServico(new OrdemServicoPortal
            {
                Data = Data,
                Placa = Placa,
                Chassi = Chassi,
                CodServico = Servico?.Codigo,
                CodCaptador = Captador?.Codigo,
                CodResponsavelTecnico = ResponsavelTecnico?.CodUGC,
                Situacao = Situacao,
                Conteudo = texto.ToString()
            });
            // Runs only after the portal call returns; if it throws, neither these fields nor the
            // Cliente records below are written.
            Codigo = portal.Codigo;
            Numero = portal.Numero;
            NumeroMensal = portal.NumeroMensal;
            // Client and owner are saved as two separate Cliente records, each from its own
            // fields, even when the names are empty.
            new Cliente { Proprietario = NomeCliente, CPF = CPFCliente, CNPJ = CNPJCliente, CEP = CEPCliente, Endereco = EnderecoCliente, UF = CidadeCliente?.UF, Municipio = CidadeCliente?.Nome, Telefone = TelefoneCliente, Fax = FaxCliente, Email = EmailCliente }.Grava();
            new Cliente { Proprietario = NomeProprietario, CPF = CPFProprietario, CNPJ = CNPJProprietario, CEP = CEPProprietario, Endereco = EnderecoProprietario, UF = CidadeProprietario?.UF, Municipio = CidadeProprietario?.Nome, Telefone = TelefoneProprietario, Fax = FaxProprietario, Email = EmailProprietario }.Grava();
        }

        /// <summary>A ordem como o programa a gravou, com o número e a situação que o portal dá.</summary>
        public static explicit operator OrdemServico(OrdemServicoPortal portal)
        {
            // A null or empty Conteudo yields a fresh object with constructor defaults (Data now,
            // Situacao "Aberta") before the portal fields below are applied.
            var os = string.IsNullOrEmpty(portal.Conteudo) ? new OrdemServico()
                : (OrdemServico)new XmlSerializer(typeof(OrdemServico)).Deserialize(new StringReader(portal.Conteudo));
            // These assignments come after deserialization so that the portal's number, date,
            // situation and flags override whatever the XML carried.
            os.Codigo = portal.Codigo;
            os.Numero = portal.Numero;
            os.NumeroMensal = portal.NumeroMensal;
            os.Data = portal.Data;
            os.Situacao = portal.Situacao;
            os.Preencheu = portal.Preencheu;
            os.Pagou = portal.Pagou;
            os.EmitiuDocumento = portal.EmitiuDocumento;
            return os;
        }

        #endregion
    }

    /// <summary>Linha da lista de ordens de serviço do veículo.</summary>
    public class ListaOrdemServico
    {
        /// <summary>
        /// A flat display row: Data and NumeroMensalFormatado are already text, and nothing in this
        /// file fills or converts it.
        /// </summary>
        public long Numero { get; set; }
        public string NumeroMensalFormatado { get; set; }
        public string Empresa { get; set; }
        public string Data { get; set; }
        public string Situacao { get; set; }
        public bool Preencheu { get; set; }
        public bool Pagou { get; set; }
        public bool EmitiuDocumento { get; set; }
    }
}
