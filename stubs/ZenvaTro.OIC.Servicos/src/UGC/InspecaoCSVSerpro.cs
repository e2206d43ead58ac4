// Stand-in for the UGC portal's record types (see Portal.cs).
using System;
using System.Collections.Generic;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>
    /// CSV (fluxo novo) do organismo, como o portal o guarda depois de enviado ao SERPRO: os campos de
    /// busca, os escopos e a inspeção inteira como documento (Conteudo).
    /// </summary>
    public class InspecaoCSVSerpro
    {
        public int Codigo { get; set; }
        public string NumeroCSV { get; set; }
        public DateTime DataInspecao { get; set; }
        public DateTime DataEmissao { get; set; }
        public SituacaoCertificado SituacaoCertificado { get; set; }
        public bool Conforme { get; set; }
        public int CodTipoCSV { get; set; }
        public string Proprietario { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string NomeCondutor { get; set; }
        public UsuarioPortal ResponsavelTecnico { get; set; }
        public NumeroPlaca NumeroPlaca { get; set; }
        public NumeroChassi NumeroChassi { get; set; }
        public Veiculo VeiculoAtual { get; set; }
        /// <summary>Escopos de serviço inspecionados.</summary>
        public List<EscopoCSV> Escopos { get; set; } = new List<EscopoCSV>();
        public string Conteudo { get; set; }

        public class Veiculo
        {
            public NumeroPlaca Placa { get; set; }
            public NumeroChassi Chassi { get; set; }
            public Marca Marca { get; set; }
        }

        public class Marca
        {
            public string Nome { get; set; }
        }
    }

    /// <summary>Situação do certificado no SERPRO: a sigla e a descrição.</summary>
    public class SituacaoCertificado
    {
        public string Sigla { get; set; }
        public string Descricao { get; set; }
    }
}
