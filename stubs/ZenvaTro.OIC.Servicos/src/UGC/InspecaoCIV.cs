// Stand-in for the UGC portal's record types (see Portal.cs).
using System;
using System.Collections.Generic;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Certificado de inspeção veicular (transporte de produtos perigosos) guardado no portal.</summary>
    public class InspecaoCIV
    {
        public int Codigo { get; set; }
        public int NumeroCIV { get; set; }
        public int? NumeroCIVNaoConforme { get; set; }
        public int? NumeroCIVImpresso { get; set; }
        public DateTime DataInspecao { get; set; }
        public SituacaoCIV Situacao { get; set; }
        public bool Conforme { get; set; }
        public string Proprietario { get; set; }
        public string CEP { get; set; }
        public NumeroPlaca NumeroPlaca { get; set; }
        public NumeroChassi NumeroChassi { get; set; }
        public string Observacao { get; set; }
        /// <summary>Itens inspecionados; preenchidos só por ObterInspecaoCIV.</summary>
        public List<InspecaoCIVItem> Itens { get; set; }
        /// <summary>Edições feitas depois da emissão; preenchidas só por ObterInspecaoCIV.</summary>
        public List<InspecaoCIVEdicao> Edicoes { get; set; }
    }

    /// <summary>Item inspecionado de um CIV, com o grupo a que pertence.</summary>
    public class InspecaoCIVItem
    {
        public int CodGrupo { get; set; }
        public string NomeGrupo { get; set; }
        public string NomeItem { get; set; }
        /// <summary>"A" aprovado, "R" reprovado.</summary>
        public string Resultado { get; set; }
        public string Observacao { get; set; }
    }

    /// <summary>Edição (acréscimo ou correção) de um CIV já emitido.</summary>
    public class InspecaoCIVEdicao
    {
        public bool Acrescimo { get; set; }
        public bool Correcao { get; set; }
        public DateTime DataHora { get; set; }
        public string Detalhamento { get; set; }
        public string Observacao { get; set; }
    }
}
