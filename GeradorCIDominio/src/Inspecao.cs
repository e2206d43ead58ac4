/*
 * Holds the inspection's own data: the CI, OS and CSV numbers, the dates, type and scope, three
 * vehicle photos, the inspector and technical lead with their CREA numbers, free texts, the
 * reinspection table image and the groups of inspected items.
 */
namespace GeradorCIDominio
{
    using System.Collections.Generic;

    public class Inspecao
    {
        public string NumeroCI { get; set; }

        public string NumeroOS { get; set; }

        public string NumeroCSV { get; set; }

        /// <summary>
        /// Dates are kept as text, so their format is whatever the caller supplies and nothing here
        /// parses them.
        /// </summary>
        public string DataInspecao { get; set; }

        public string DataAprovacao { get; set; }

        public string DataEmissao { get; set; }

        public string DataVencimento { get; set; }

        public string TipoInspecao { get; set; }

        public string EscopoAcreditacao { get; set; }

        /// <summary>
        /// Photos are raw image bytes, and any of them may be null when no image was given.
        /// </summary>
        public byte[] FotoDianteira { get; set; }

        public byte[] FotoTraseira { get; set; }

        public byte[] FotoChassi { get; set; }

        public string NomeCondutor { get; set; }

        public string Inspetor { get; set; }

        public string CREAInspetor { get; set; }

        public string ResponsavelTecnico { get; set; }

        public string CREAResponsavelTecnico { get; set; }

        public string NotaFiscalOIA { get; set; }

        public string Procedimentos { get; set; }

        public string Modificacao { get; set; }

        public string Observacao { get; set; }

        public string MensagemResultados { get; set; }

        public string DeclaracaoRecebimento { get; set; }

        public string ModeloCI { get; set; }

        public byte[] FotoTabelaReinspecao { get; set; }

        public string NumeroReinspecao { get; set; }

        /// <summary>
        /// The constructor does not create this list, so it is null until assigned.
        /// </summary>
        public List<GrupoTeste> ItensInspecionados { get; set; }

        public Inspecao()
        {
        }
    }
}
