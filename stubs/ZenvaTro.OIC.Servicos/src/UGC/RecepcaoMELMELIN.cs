// Stand-in for the UGC portal's record types (see Portal.cs): the reception of a vehicle, answered
// from the portal's vehicle register and from the records it holds for that vehicle.
using System;
using System.Collections.Generic;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Dados do veículo recepcionado e o histórico dele.</summary>
    public class RecepcaoMELMELIN
    {
        public NumeroPlaca Placa { get; set; }
        public NumeroChassi Chassi { get; set; }
        public DateTime DataHora { get; set; }
        public string DescricaoFinalidade { get; set; }
        /// <summary>Base que respondeu a consulta.</summary>
        public string TipoConsulta { get; set; }
        public string MarcaModelo { get; set; }
        public string TipoVeiculo { get; set; }
        public string AnoFabricacao { get; set; }
        public string AnoModelo { get; set; }
        public double Potencia { get; set; }
        public double Cilindradas { get; set; }
        public int CapacidadePassageiros { get; set; }
        public decimal CMT { get; set; }
        public decimal PBT { get; set; }
        public decimal CapacidadeCarga { get; set; }
        public ItemTabelaVeiculo Cor { get; set; }
        public ItemTabelaVeiculo Especie { get; set; }
        public ItemTabelaVeiculo Categoria { get; set; }
        public ItemTabelaVeiculo Carrocaria { get; set; }
        public ItemTabelaVeiculo Combustivel { get; set; }
        /// <summary>Autorizações em vigor e não conformidades (consulta antiga).</summary>
        public string Autorizacao { get; set; }
        public string NaoConformidade { get; set; }
        /// <summary>Consulta nova: indicadores, observações, autorizações prévias e se o laudo CSV pode ser gerado.</summary>
        public IndicadoresConsulta IndicadoresConsulta { get; set; }
        public List<ConsultaVeiculoObservacao> Observacoes { get; set; } = new List<ConsultaVeiculoObservacao>();
        public List<AutorizacaoPreviaCSV> Autorizacoes { get; set; }
        public bool Prossiga { get; set; }
        public HistoricoVeiculo Historico { get; set; } = new HistoricoVeiculo();
    }

    /// <summary>Item das tabelas de veículos (cor, espécie, categoria, carroçaria, combustível).</summary>
    public class ItemTabelaVeiculo
    {
        public string Nome { get; set; }
    }

    /// <summary>Indicadores do veículo na base nacional.</summary>
    public class IndicadoresConsulta
    {
        public bool Alarme { get; set; }
        public bool Leilao { get; set; }
        public bool PendenciaEmissaoCRV { get; set; }
        public bool Recall { get; set; }
        public bool RestricaoCirculacao { get; set; }
        public bool RestricaoLicenciamento { get; set; }
        public bool RestricaoPenhora { get; set; }
        public bool RestricaoTransferencia { get; set; }
        public bool RFB { get; set; }
        public bool RouboFurto { get; set; }
        public bool SinistroGrandeMonta { get; set; }
        public bool SinistroMediaMonta { get; set; }
        public bool SinistroRecuperado { get; set; }
    }

    public class ConsultaVeiculoObservacao
    {
        public string Observacao { get; set; }
    }

    /// <summary>Autorização prévia de modificação (SERPRO) do veículo.</summary>
    public class AutorizacaoPreviaCSV
    {
        public long Numero { get; set; }
        public string Escopo { get; set; }
        public string Descricao { get; set; }
        public string Especie { get; set; }
        public string TipoVeiculo { get; set; }
        public string Carroceria { get; set; }
        public string Combustivel { get; set; }
        public string Lotacao { get; set; }
    }

    /// <summary>Certificados, ordens de serviço e autorizações do veículo.</summary>
    public class HistoricoVeiculo
    {
        public List<CertificadoVeiculo> Certificados { get; set; } = new List<CertificadoVeiculo>();
        public List<OrdemServicoPortal> OrdemServico { get; set; } = new List<OrdemServicoPortal>();
        public List<AutorizacaoVeiculo> Autorizacoes { get; set; } = new List<AutorizacaoVeiculo>();
    }

    public class CertificadoVeiculo
    {
        public string NumeroCertificado { get; set; }
        public DateTime DataEmissao { get; set; }
        public string Certificado { get; set; }
        public string NumeroOS { get; set; }
        public Empresa Empresa { get; set; }
    }

    public class AutorizacaoVeiculo
    {
        public int Codigo { get; set; }
        public DateTime DataCadastro { get; set; }
        public DateTime DataValidade { get; set; }
        public string Situacao { get; set; }
        public string Descricao { get; set; }
        public string Chassi { get; set; }
        public string Placa { get; set; }
    }
}
