/*
 * Pairs an RTQ string with its list of test groups.
 */
using System.Collections.Generic;

namespace GeradorCIPPDominio
{
    public class RTQTesteCIPP
    {
        public string RTQ { get; set; }
        public List<GrupoTesteCIPP> Grupos { get; set; }
    }
}
