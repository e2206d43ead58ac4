// Stand-in for the UGC portal's record types (see Portal.cs).
using System;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>CSV do fluxo antigo, como o portal o guarda depois de enviado ao DENATRAN.</summary>
    public class InspecaoCSV
    {
        public int NumeroCSV { get; set; }
        public int DigitoVerificadorCSV { get; set; }
        public DateTime DataInspecao { get; set; }
        public DateTime DataEmissao { get; set; }
        public SituacaoCSV Situacao { get; set; }
        public string Proprietario { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public Veiculo VeiculoAtual { get; set; } = new Veiculo();
        public TipoInspecao Tipo { get; set; } = new TipoInspecao();
        public AutorizacaoVeiculo Autorizacao { get; set; }
        /// <summary>A inspeção inteira, como o organismo a enviou.</summary>
        public string Conteudo { get; set; }

        public class Veiculo
        {
            public NumeroPlaca Placa { get; set; }
            public NumeroChassi Chassi { get; set; }
        }

        public class TipoInspecao
        {
            public int Codigo { get; set; }
            public string Nome { get; set; }
        }
    }

    /// <summary>Situação do CSV no DENATRAN.</summary>
    public enum SituacaoCSV
    {
        Conforme,
        NaoConforme,
        AguardandoPrazo,
        Cancelado
    }
}
