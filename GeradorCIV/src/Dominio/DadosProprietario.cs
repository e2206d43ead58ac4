namespace GeradorCIV.Dominio
{
    /// <summary>
    /// Owner section of the CIV reports (dataset bdsDadosProprietario). GeraCIV replaces an empty
    /// or blank CEP with the exemption text.
    /// </summary>
    public class DadosProprietario
    {
        public string Proprietario { get; set; }
        public string CEP { get; set; }
    }
}
