/*
 * Bundles every section of one input: inspection, OIAPP data, RNC, repair, and the lists of edits
 * and RTQ tests.
 */
using System.Collections.Generic;

namespace GeradorCIPPDominio
{
    public class EntradaCIPP
    {
        public InspecaoCIPP Inspecao { get; set; }
        public OIAPP OIAPP { get; set; }
        public RNC_CIPP RNC { get; set; }
        public ReparoCIPP Reparo { get; set; }
        public List<EdicaoCIPP> Edicoes { get; set; }
        public List<RTQTesteCIPP> RTQTestes { get; set; }

    }
}
