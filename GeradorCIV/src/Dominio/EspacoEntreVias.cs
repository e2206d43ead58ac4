namespace GeradorCIV.Dominio
{
    /// <summary>
    /// One spacer row pushed ahead of the second copy; like the CIPP Margem it holds only its
    /// filler text.
    /// </summary>
    public class EspacoEntreVias
    {
        public string UnidadeMedida { get; set; }

        public EspacoEntreVias(string unidadeMedida)
        {
            UnidadeMedida = unidadeMedida;
        }
    }
}
