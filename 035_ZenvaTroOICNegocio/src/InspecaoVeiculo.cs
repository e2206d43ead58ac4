namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Veículo inspecionado, com a consulta dele na BIN.</summary>
    public class InspecaoVeiculo : Veiculo
    {
    }
}
