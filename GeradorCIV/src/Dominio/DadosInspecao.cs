namespace GeradorCIV.Dominio
{
    using System.Collections.Generic;
    using GeradorCIDominio;

    /// <summary>
    /// Inspection section shared by every CIV report (dataset bdsDadosInspecao). The lists are not
    /// initialized: ItensInspecionados must be set before GeraRelatorioInspecao, while a null
    /// AnalisesGases leaves the gas table empty.
    /// </summary>
    public class DadosInspecao
    {
        public string NumeroCIV { get; set; }
        public string NumeroRNC { get; set; }
        public string NumeroCIVImpresso { get; set; }
        public string DataInspecao { get; set; }
        public string Observacao { get; set; }
        public TabelaReinspecao TabelaReinspecao { get; set; }

        /// <summary>
        /// JPEG bytes of the re-inspection table, set by GeraRNC from TabelaReinspecao.
        /// </summary>
        public byte[] FotoTabelaReinspecao { get; set; }

        public Opacidade Opacidade { get; set; }

        public List<AnaliseGases> AnalisesGases { get; set; }

        /// <summary>
        /// Set by GeraRelatorioInspecao: true when any inspected item has Resultado "R".
        /// </summary>
        public bool ExibeDecalque { get; set; }

        public List<GrupoTeste> ItensInspecionados { get; set; }
    }
}
