using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Veículo inspecionado, com a consulta dele na BIN.</summary>
    public class InspecaoVeiculo : Veiculo
    {
        /// <summary>Consulta o veículo do chassi na BIN: as observações e as autorizações prévias dele.</summary>
        public static ConsultaBINCSV ObterConsultaBINCSVNovoPrototipo(int codigoEmpresa, int codigoUsuario, string chassi)
        {
            return WSEnvioUGC.ConsultarBINCSV(null, chassi, null, null);
        }
    }
}
