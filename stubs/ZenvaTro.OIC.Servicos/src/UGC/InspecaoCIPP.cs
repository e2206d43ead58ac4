// Stand-in for the UGC portal's record types (see Portal.cs).
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>
    /// Inspeção de equipamento para produtos perigosos (CIPP e RNC) registrada no portal. Placa e
    /// chassi vão em campos próprios do registro; o resto vai inteiro no documento do registro.
    /// </summary>
    public class InspecaoCIPP
    {
        public int Codigo { get; set; }
        public int NumeroRNC { get; set; }
        public int? NumeroCIPP { get; set; }
        /// <summary>Null na primeira inspeção; 0 quando o anterior não é conhecido.</summary>
        public int? NumeroCIPPAnterior { get; set; }
        public string NumeracaoEspecial { get; set; }
        public bool CIPP2020 { get; set; }
        public DateTime DataInspecao { get; set; }
        public DateTime DataVencimento { get; set; }
        public DateTime DataProximaInspecao { get; set; }
        public SituacaoCIPP Situacao { get; set; }
        public bool Conforme { get; set; }
        public bool Inicial { get; set; }
        public bool Periodica { get; set; }
        public bool Reforma { get; set; }

        public string Proprietario { get; set; }
        public string CPF { get; set; }
        public string CNPJ { get; set; }
        public string NomeCliente { get; set; }
        public string NumeroFrota { get; set; }
        [XmlIgnore]
        public NumeroPlaca NumeroPlaca { get; set; }
        [XmlIgnore]
        public NumeroChassi NumeroChassi { get; set; }
        public string RENAVAM { get; set; }
        public bool Usado { get; set; }

        public TipoEquipamentoCIPP TipoEquipamento { get; set; }
        public RTQCIPP RTQ { get; set; }
        public string Fabricante { get; set; }
        public DateTime DataConstrucao { get; set; }
        public string MunicipioConstrucao { get; set; }
        public string UFConstrucao { get; set; }
        public string Equipamento { get; set; }
        public string NumeroSerie { get; set; }
        public string Lacre { get; set; }
        public List<GrupoProdutoPerigoso> Grupos { get; set; } = new List<GrupoProdutoPerigoso>();
        public bool NenhumRevestimento { get; set; }
        public string AplicadorRevestimentoInterno { get; set; }
        public decimal? EspessuraCalotas { get; set; }
        public decimal? EspessuraCostado { get; set; }
        public string CertificadoDescontaminacao { get; set; }
        public string DescontaminadorRegistrado { get; set; }
        public int? NumeroCIV { get; set; }

        public string Observacao { get; set; }
        public string ObservacaoRelatorio { get; set; }
        public string ObservacaoRNC { get; set; }
        public string ServicoReforma { get; set; }
        public string AcompanhamentoReforma { get; set; }
        public string ProcedimentoReforma { get; set; }
        public DateTime DataInicialReforma { get; set; }
        public DateTime DataFinalReforma { get; set; }

        public UsuarioPortal ResponsavelTecnico { get; set; }
        public UsuarioPortal Inspetor { get; set; }
        public List<InspecaoCIPPTeste> Testes { get; set; } = new List<InspecaoCIPPTeste>();
        /// <summary>Inspeção e reinspeções nas linhas de inspeção, na ordem em que foram feitas.</summary>
        public List<InspecaoCIPPReinspecao> Retornos { get; set; } = new List<InspecaoCIPPReinspecao>();
        /// <summary>Edições gravadas, da primeira à última.</summary>
        public List<InspecaoCIPPEdicao> Edicoes { get; set; } = new List<InspecaoCIPPEdicao>();
    }

    /// <summary>Tipo de equipamento (tanque, vaso, ...) e o documento de referência dele.</summary>
    public class TipoEquipamentoCIPP
    {
        public string Nome { get; set; }
        public string DocumentoReferencia { get; set; }
        public bool RequerPlacaRENAVAM { get; set; }
    }

    /// <summary>Grupo de produtos perigosos que o equipamento pode transportar.</summary>
    public class GrupoProdutoPerigoso
    {
        public string Sigla { get; set; }
    }

    /// <summary>Regulamento técnico da qualidade que rege a inspeção.</summary>
    public class RTQCIPP
    {
        public string DocumentoConstrucao { get; set; }
        public string DocumentoPeriodica { get; set; }
        public string DocumentoReforma { get; set; }
        /// <summary>A construção é inspecionada no próprio organismo.</summary>
        public bool LocalConstrucaoOIAPP { get; set; }
    }

    /// <summary>Resultado de um teste do RTQ: grupo, item e teste, com o resultado dado.</summary>
    public class InspecaoCIPPTeste
    {
        public int CodGrupo { get; set; }
        public string Grupo { get; set; }
        public int CodItem { get; set; }
        public string Item { get; set; }
        public string ItemNormaItem { get; set; }
        public string Teste { get; set; }
        public string ItemNormaTeste { get; set; }
        public int Resultado { get; set; }
        public string Observacao { get; set; }
        public string Disposicao { get; set; }
    }

    /// <summary>Inspeção ou reinspeção do equipamento numa linha de inspeção.</summary>
    public class InspecaoCIPPReinspecao
    {
        public int Numero { get; set; }
        public DateTime DataHora { get; set; }
        public bool Aprovado { get; set; }
        public int? NumeroLinha { get; set; }
        public string Municipio { get; set; }
        public string UF { get; set; }
    }

    /// <summary>Edição do certificado (acréscimo ou correção) gravada no portal.</summary>
    public class InspecaoCIPPEdicao
    {
        public DateTime DataHora { get; set; }
        public bool Acrescimo { get; set; }
        public bool Correcao { get; set; }
        public string Detalhamento { get; set; }
        public string Observacao { get; set; }
    }
}
