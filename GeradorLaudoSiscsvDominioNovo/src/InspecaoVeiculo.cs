namespace GeradorLaudoSiscsvDominioNovo
{
    /// <summary>
    /// Vehicle data shown on the report, both as it was (VeiculoOriginal) and as it is (Veiculo).
    /// </summary>
    public class InspecaoVeiculo
    {
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string MarcaModelo { get; set; }
        public string TipoVeiculo { get; set; }
        public string Especie { get; set; }
        public string Cor { get; set; }
        public string AnoFabricacao { get; set; }
        public string AnoModelo { get; set; }
        public string Potencia { get; set; }
        public string Cilindradas { get; set; }
        public string CMT { get; set; }
        public string PBT { get; set; }
        public string CapacidadeCarga { get; set; }
        public string Carrocaria { get; set; }
        public string Combustivel { get; set; }
        public string Lotacao { get; set; }
    }
}
