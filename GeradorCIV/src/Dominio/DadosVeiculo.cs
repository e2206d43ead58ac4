namespace GeradorCIV.Dominio
{
    /// <summary>
    /// Vehicle section of the CIV reports (dataset bdsDadosVeiculo), filled by the report builder;
    /// the generator only binds it.
    /// </summary>
    public class DadosVeiculo
    {
        public string Placa { get; set; }
        public string Chassi { get; set; }
    }
}
