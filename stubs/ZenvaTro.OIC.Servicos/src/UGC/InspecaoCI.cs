using System;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Registro de um relatório de inspeção no portal: os campos de busca e o documento inteiro.</summary>
    public class InspecaoCI
    {
        public int Codigo { get; set; }
        public int NumeroCIGlobal { get; set; }
        public int? NumeroCIConforme { get; set; }
        public int? NumeroCINaoConforme { get; set; }
        public SituacaoCI Situacao { get; set; }
        public DateTime DataInspecao { get; set; }
        public NumeroPlaca NumeroPlaca { get; set; }
        public NumeroChassi NumeroChassi { get; set; }
        public int? NumeroCSV { get; set; }
        public string NumeroCSVNovo { get; set; }
        public string NumeroOS { get; set; }
        public string NumeracaoEspecial { get; set; }
        public string Conteudo { get; set; }
    }
}
