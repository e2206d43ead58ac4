/*
 * Holds repair text fields; unlike the shortened date properties elsewhere, the start and end
 * dates are stored exactly as given.
 */
namespace GeradorCIPPDominio
{
    public class ReparoCIPP
    {
        public string ReparoNota { get; set; }
        public string ReparoDescricao { get; set; }
        public string ReparoProcedimentosAprovados { get; set; }
        public string ReparoAcompanhamento { get; set; }
        public string ReparoDataInicial { get; set; }
        public string ReparoDataFinal { get; set; }
    }
}
