/*
 * Four plain string fields for one entry of the RNC nonconformity list, with no checks.
 */
namespace GeradorCIPPDominio
{
    public class NaoConformidadeCIPP
    {
        public string DocumentoInspecao { get; set; }
        public string Item { get; set; }
        public string EvidenciaObjetiva { get; set; }
        public string Disposicao { get; set; }
    }
}
