/*
 * Bundles one Empresa, one Cliente and one Inspecao into a single input object; each starts null.
 */
namespace GeradorCertificadoDescontaminacaoDominio
{
    public class EntradaCertificadoDescontaminacao
    {
        public Empresa Empresa { get; set; }
        public Cliente Cliente { get; set; }
        public Inspecao Inspecao { get; set; }
    }
}
