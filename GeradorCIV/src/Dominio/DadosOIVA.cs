namespace GeradorCIV.Dominio
{
    /// <summary>
    /// Inspection body (OIA) section of the CIV reports (dataset bdsDadosOIVA), filled by the
    /// report builder; the generator only binds it.
    /// </summary>
    public class DadosOIVA
    {
        public string Organismo { get; set; }
        public string CNPJOrganismo { get; set; }
    }
}
