namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Opacidade medida na linha: a média das medidas e o limite do veículo.</summary>
    public class InspecaoOpacidade : Medicao
    {
        public decimal Media { get; set; }
        public decimal Limite { get; set; }
    }

    /// <summary>Análise de gases medida na linha, em marcha lenta e em marcha alta.</summary>
    public class InspecaoAnaliseGases : Medicao
    {
        public Enums.TipoAnaliseGases Tipo { get; set; }
        public decimal RotacaoMarchaLenta { get; set; }
        public decimal HCMarchaLenta { get; set; }
        public decimal COMarchaLenta { get; set; }
        public decimal DiluicaoMarchaLenta { get; set; }
        public decimal RotacaoMarchaAlta { get; set; }
        public decimal HCMarchaAlta { get; set; }
        public decimal COMarchaAlta { get; set; }
        public decimal DiluicaoMarchaAlta { get; set; }
    }
}
