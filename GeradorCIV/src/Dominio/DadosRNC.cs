namespace GeradorCIV.Dominio
{
    using System.Collections.Generic;
    using GeradorCIDominio;

    /// <summary>
    /// Non-conformity report section (dataset bdsDadosRNC). Inconformidades is not initialized and
    /// must be set before GeraRNC, which flattens it into one row per item.
    /// </summary>
    public class DadosRNC
    {
        public List<GrupoTeste> Inconformidades { get; set; }
    }
}
