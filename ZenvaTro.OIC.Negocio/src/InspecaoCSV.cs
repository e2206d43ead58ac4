using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Inspeção de segurança veicular do fluxo antigo (DENATRAN). Enviada, o portal guarda os campos
    /// de busca à parte e a inspeção inteira como documento (Conteudo), do qual ObterCSV a lê.
    /// </summary>
    public partial class InspecaoCSV : Inspecao
    {
        private static readonly XmlSerializer Serializador = new XmlSerializer(typeof(InspecaoCSV));

        public InspecaoCSV()
        {
            Veiculo = new Veiculo();
            DataInspecao = DateTime.Now;
        }

        /// <summary>As fotos que o portal guarda com o CSV são as do laudo da ANTT.</summary>
        protected override string NomeCertificado { get { return Certificado.ANTT.ToString(); } }

        #region Propriedades

        [XmlIgnore]
        public InspecaoMovelCSV InspecaoMovelCSV { get; set; }
        public int CodInspecaoMovel { get; set; }
        public int? NumeroAutorizacao { get; set; }
        public int? NumeroCSV { get; set; }
        public int? DigitoVerificador { get; set; }
        public int? NumeroNaoConformidade { get; set; }
        public TipoCSV Tipo { get; set; }

        public DateTime DataInspecao { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        public string NumeroNF { get; set; }
        public Usuario Inspetor { get; set; }
        public Usuario ResponsavelTecnico { get; set; }

        public Veiculo Veiculo { get; set; }
        /// <summary>Veículo como estava registrado antes da inspeção.</summary>
        public Veiculo VeiculoOriginal { get; set; }
        public InspecaoVeiculoGNV GNV { get; set; }
        public InspecaoSinistro Sinistro { get; set; }
        public InspecaoCITV CITV { get; set; }
        /// <summary>Escopos aprovados (os da autorização).</summary>
        public List<EscopoCSV> Escopos { get; set; } = new List<EscopoCSV>();
        /// <summary>Resultados dos testes da lista de verificação.</summary>
        public List<InspecaoTeste> Todos { get; set; } = new List<InspecaoTeste>();

        public string Fax { get; set; }
        public string Proprietario { get { return NomeProprietario; } }
        public string CPF { get { return DocumentoProprietario?.Length == 11 ? DocumentoProprietario : null; } }
        public string CNPJ { get { return DocumentoProprietario?.Length == 14 ? DocumentoProprietario : null; } }
        public string Municipio { get { return MunicipioProprietario; } }
        public string UF { get { return UFProprietario; } }

        /// <summary>Conforme quando nenhum teste ficou não conforme.</summary>
        public bool Conforme
        {
            get { return Todos.All(t => t.Resultado != ResultadoTeste.Nao_Conforme); }
        }

        public bool CSVGNVInicial { get { return Tipo == TipoCSV.GNVInicial; } }
        public bool CSVGNVPeriodico { get { return Tipo == TipoCSV.GNVPeriodica; } }
        public bool EGNV { get { return CSVGNVInicial || CSVGNVPeriodico || Tipo == TipoCSV.GNVRetirada || Tipo == TipoCSV.GNV; } }
        public bool ESinistro { get { return Tipo == TipoCSV.Sinistro || Tipo == TipoCSV.Sinistro2Mais; } }
        public bool CSVSinistrado { get { return ESinistro; } }
        /// <summary>CSV de CITV: com ele se imprime o CITV.</summary>
        public bool Csvgnvcitv { get { return Tipo == TipoCSV.CITV; } }
        /// <summary>CSV da ANTT: com ele se imprime o laudo da ANTT.</summary>
        public bool CSVANTT { get { return Tipo == TipoCSV.ANTT; } }

        #endregion

        #region Métodos

        /// <summary>Guarda o número da autorização escolhida.</summary>
        public void SelecionaAutorizacao(Autorizacao autorizacao)
        {
            NumeroAutorizacao = autorizacao.Numero;
        }

        /// <summary>
        /// CSVs enviados ao DENATRAN pelos filtros dados (datas mínimas, números 0 e nulos: sem filtro).
        /// </summary>
        public static List<Servicos.UGC.InspecaoCSV> Buscar(DateTime dataInspecaoDe, DateTime dataInspecaoAte, int numeroCSV, int numeroAutorizacao, NumeroPlaca placa, NumeroChassi chassi)
        {
            List<Servicos.UGC.InspecaoCSV> csvs = WSEnvioUGC.BuscarCSV(dataInspecaoDe, dataInspecaoAte, numeroCSV, placa, chassi);
            return numeroAutorizacao == 0 ? csvs : csvs.FindAll(c => c.Autorizacao != null && c.Autorizacao.Codigo == numeroAutorizacao);
        }

        /// <summary>Cancela o CSV no DENATRAN, pelo número DENATRAN do responsável técnico.</summary>
        public static void Desativar(int numeroCSV, int digito, MotivoCancelamento motivo, string observacao, long numeroDENATRAN)
        {
            WSEnvioUGC.DesativarCSV(numeroCSV, digito, (int)motivo, observacao, numeroDENATRAN);
        }

        /// <summary>O PDF do CSV emitido pelo DENATRAN: a 1ª via ou a 2ª.</summary>
        public static byte[] ObterBinarioFinal(int numeroCSV, int digito, bool primeiraVia)
        {
            return WSEnvioUGC.ObterPdfCSV(numeroCSV, digito, primeiraVia);
        }

        /// <summary>O PDF da autorização de número dado (DENATRAN).</summary>
        public static byte[] ObterBinarioAutorizacao(int codigo)
        {
            return WSEnvioUGC.ObterPdfAutorizacaoCSV(codigo);
        }

        /// <summary>
        /// O CSV enviado com esse número e dígito, lido do documento que o portal guarda, com a
        /// inspeção da linha da qual foi emitido; null se o portal não o tem.
        /// </summary>
        public static InspecaoCSV ObterCSV(int numeroCSV, int digito)
        {
            Servicos.UGC.InspecaoCSV registro = WSEnvioUGC.BuscarCSV(DateTime.MinValue, DateTime.MinValue, numeroCSV, null, null).Find(c => c.DigitoVerificadorCSV == digito);
            if (registro == null || string.IsNullOrEmpty(registro.Conteudo))
                return null;
            var csv = (InspecaoCSV)Serializador.Deserialize(new StringReader(registro.Conteudo));
            csv.NumeroCSV = registro.NumeroCSV;
            csv.DigitoVerificador = registro.DigitoVerificadorCSV;
            csv.DataEmissao = registro.DataEmissao;
            csv.Codigo = registro.NumeroCSV;
            csv.InspecaoMovelCSV = csv.CodInspecaoMovel > 0 ? InspecaoMovelCSV.BuscarInspecaoMovelCSV(csv.CodInspecaoMovel) : null;
            csv.Fotos = WSEnvioUGC.ObterFotos(csv.NomeCertificado, csv.Codigo).Select(f => new InspecaoFoto()).ToList();
            return csv;
        }

        #endregion
    }
}
