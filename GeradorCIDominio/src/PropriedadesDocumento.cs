/*
 * Controls how a document is rendered: its type and approval state, which elements to show, which
 * sections to suppress, and how the reinspection table is laid out.
 */
namespace GeradorCIDominio
{
    public class PropriedadesDocumento
    {
        public string TipoDocumento { get; set; }

        public bool Aprovado { get; set; }

        public bool ExibirLogoINMETRO { get; set; }

        public bool ExibirDadosCRLV { get; set; }

        public bool ExibirIconeReprovado { get; set; }

        public bool ExibirNumeroCSVNoCIReprovado { get; set; }

        public bool InspecaoGNV { get; set; }

        public bool SuprimirEnderecoProprietario { get; set; }

        public bool SuprimirNotaFiscalCompraVeiculo { get; set; }

        public bool SuprimirDataAprovacao { get; set; }

        public bool SuprimirDataVencimento { get; set; }

        /// <summary>
        /// This is the only nullable flag in the class, so it has three states: true, false and not
        /// set (null).
        /// </summary>
        public bool? SuprimirDeclaracaoRecebimento { get; set; }

        public bool SuprimirEmissoes { get; set; }

        public bool SuprimirEmissaoDiesel { get; set; }

        public bool SuprimirLinhaInspecao { get; set; }

        public bool SuprimirFrenagemMotocicleta { get; set; }

        public bool SuprimirFoto { get; set; }

        public bool SuprimirFotoDianteira { get; set; }

        public bool SuprimirDadosGNV { get; set; }

        public bool SuprimirFrenometro { get; set; }

        public bool SuprimirDadosMedicoes { get; set; }

        public bool SuprimirFotoChassi { get; set; }

        public bool SuprimirFotosAdicionais { get; set; }

        public bool SuprimirReinspecoes { get; set; }

        public bool SuprmirTabelaMedicoesFrenagem { get; set; }

        public bool SuprimirComponentesGNV { get; set; }

        /// <summary>
        /// Defaults to 0, which matches no named TabelaReinspecao member, unless a value is
        /// assigned.
        /// </summary>
        public TabelaReinspecao TabelaReinspecao { get; set; }

        public bool ExibirItensInspecionados { get; set; }

        /// <summary>
        /// Declared as an int rather than a bool, so it can carry more than two values.
        /// </summary>
        public int ExibirDeclaracaoRecebimento { get; set; }

        public PropriedadesDocumento()
        {
        }
    }
}
