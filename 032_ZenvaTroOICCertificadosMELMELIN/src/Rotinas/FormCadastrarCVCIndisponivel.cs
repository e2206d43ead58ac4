// Only the constructors that the CSV registration (FormCadastrarCSVNovo.3.cs) and the old CSV search
// (FormRelatorioCSV.cs) call for a body of Bahia, until FormCadastrarCVC.cs joins the build with the CVC screens (then this file goes):
// it tells the user that the CVC is registered elsewhere and records nothing.
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public class FormCadastrarCVC
    {
        public FormCadastrarCVC(InspecaoMovelCSV inspecaoMovel, InspecaoCSVSerpro csv, string numeroCSV, bool inspecaoForaDaBahia = false)
        {
        }

        public FormCadastrarCVC(InspecaoMovelCSV inspecaoMovel, InspecaoCSV csv, int? numeroCSV)
        {
        }

        public DialogResult ShowDialog()
        {
            Dialogo.MostraAlerta("O cadastro do CVC não está disponível nesta versão.");
            return DialogResult.Cancel;
        }
    }
}
