namespace GeradorCIV.Dominio
{
    /// <summary>
    /// One supplementary page (dataset bdsDadosEdicoes). GerarCIVSuplementacao numbers the pages
    /// and writes "X" into AcrescimoValor and CorrecaoValor for the flags that are set.
    /// </summary>
    public class DadosEdicao
    {
        public int Pagina { get; set; }

        public bool Acrescimo { get; set; }

        public string AcrescimoValor { get; set; }

        public bool Correcao { get; set; }

        public string CorrecaoValor { get; set; }
        public string DataHora { get; set; }
        public string Detalhamento { get; set; }
        public string Observacao { get; set; }
    }
}
