// Only the constructor that the CSV registration (FormCadastrarCSVNovo.3.cs) calls for a body of
// Bahia, until FormCadastrarCVC.cs joins the build with the CVC screens (then this file goes):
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

        public DialogResult ShowDialog()
        {
            Dialogo.MostraAlerta("O cadastro do CVC não está disponível nesta versão.");
            return DialogResult.Cancel;
        }
    }
}
