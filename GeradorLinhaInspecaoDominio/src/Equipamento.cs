/*
 * Holds two strings, CodEquipamento and VersaoSoftware, through plain get/set properties with no
 * checks.
 */
namespace GeradorLinhaInspecaoDominio
{
    public class Equipamento
    {
        private string _codEquipamento;
        private string _versaoSoftware;

        public string CodEquipamento { get => _codEquipamento; set => _codEquipamento = value; }
        public string VersaoSoftware { get => _versaoSoftware; set => _versaoSoftware = value; }
    }
}
