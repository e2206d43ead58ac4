/*
 * Asks for a reason and cancels the numbering of the order number given to the constructor. The
 * constructor stores that number and applies the theme icon and button image. The button requires
 * a non-empty reason, then calls CancelarNumeracaoGLP on a new InspecaoGLPFracionado, confirms,
 * and closes.
 */
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Controles.Dialogos;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormSolicitarInspecaoGLPNumeracaoCancelarMotivo : FormConfiguracao
    {

        #region Atributos

        InspecaoGLPFracionado _inspecao;
        string _numeroOrdemConfeccao;

        #endregion

        #region Construtores

        public FormSolicitarInspecaoGLPNumeracaoCancelarMotivo(string numeroOrdemConfeccao)
        {
            InitializeComponent();
            _numeroOrdemConfeccao = numeroOrdemConfeccao;
            Icon = ZenvaTro.OIC.Controles.Tema.Instancia.Icone;
            btnCancelar.BackgroundImage = ZenvaTro.OIC.Controles.Tema.Instancia.FundoBotaoLogin;
        }

        #endregion

        #region Métodos

        private void btnCancelar_Click(object sender, System.EventArgs e)
        {
            // Whitespace-only text passes this check; MaxLength caps the reason at 250 characters.
            if (!string.IsNullOrEmpty(txtMotivoCancelamento.Text))
            {
                // A new instance on each click; only the order number and reason are passed to it.
                _inspecao = new InspecaoGLPFracionado();
                _inspecao.CancelarNumeracaoGLP(_numeroOrdemConfeccao, txtMotivoCancelamento.Text);
                Dialogo.MostraInformacao("Ordem de confecção cancelada!");

                Close();
            }
            else
            {
                Dialogo.MostraAlerta("O campo motivo deve ser preenchido para fazer o cancelamento!");
                txtMotivoCancelamento.Focus();
            }
        }

        #endregion
    }
}
