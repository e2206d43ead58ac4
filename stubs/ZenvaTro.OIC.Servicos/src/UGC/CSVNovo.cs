// Stand-in for the UGC portal's record types (see Portal.cs).
using System;
using System.Collections.Generic;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>CSV (fluxo novo) emitido pelo organismo, como o portal o guarda.</summary>
    public class CSVNovo
    {
        public string NumeroCSV { get; set; }
        public DateTime DataEmissao { get; set; }
        public string NomeCondutor { get; set; }
        public string CPF { get; set; }
        public NumeroPlaca NumeroPlaca { get; set; }
        public NumeroChassi NumeroChassi { get; set; }
        public Veiculo VeiculoAtual { get; set; }
        /// <summary>Escopos de serviço inspecionados.</summary>
        public List<Escopo> Escopos { get; set; }

        public class Escopo
        {
            public int Codigo { get; set; }
        }

        public class Veiculo
        {
            public Marca Marca { get; set; }
        }

        public class Marca
        {
            public string Nome { get; set; }
        }
    }
}
