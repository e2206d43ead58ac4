/*
 * Edits the four document quantities of an InspecaoGLPFracionado and submits them as a numbering
 * request. On Load the form uses the inspection passed to its constructor, or a new one, binds it
 * to the quantity boxes through bsInspecaoGLP, and focuses the CIV box. Clicking Solicitar
 * validates the raw box text and only then runs SolicitaNumeracaoGLP through ExecutaMetodo,
 * confirms, and closes. ValidarDados and ValidaFormulario share _MensagemAlerta: the first picks
 * the alert text, the second shows it.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormSolicitarInspecaoGLPNumeracao : FormCadastro
    {

        #region Atributos
        /// <summary>
        /// Holds the inspection whose Quantidade properties the text boxes write into; it is null
        /// until Load when the parameterless constructor is used.
        /// </summary>
        private InspecaoGLPFracionado _inspecao;
        private AutoCompletar _autoCompletar;
        /// <summary>
        /// Load sets this to "" so the Equals call in ValidaFormulario never runs on null.
        /// </summary>
        private string _MensagemAlerta;
        #endregion
        #region Construtores
        public FormSolicitarInspecaoGLPNumeracao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the inspection; it is bound to the controls later, in Load.
        /// </summary>
        public FormSolicitarInspecaoGLPNumeracao(InspecaoGLPFracionado inspecao) : this()
        {
            _inspecao = inspecao;
        }
        #endregion

        #region Métodos
        private void FormSolicitarInspecaoGLPNumeracao_Load(object sender, EventArgs e)
        {
            Inicializa();
            FocarPrimeiroCampo();
            _MensagemAlerta = "";
        }

        private void Inicializa()
        {
            InicializaObjeto();
            BindingControles();
            Icon = OIC.Controles.Tema.Instancia.Icone;
            btnSolicitar.BackgroundImage = OIC.Controles.Tema.Instancia.FundoBotaoLogin;
            PosicionarCampoMascara(this);
        }

        private void InicializaObjeto()
        {
            if (_inspecao == null)
                _inspecao = new InspecaoGLPFracionado();
        }

        private void BindingControles()
        {
            // Replaces the design-time type with the live instance, so edits in the boxes now
            // reach _inspecao.
            bsInspecaoGLP.DataSource = _inspecao;            

            var lstBinding = new System.Collections.Generic.List<BindingSource>
            {
                bsInspecaoGLP
            };
            foreach (var bs in lstBinding)
            {
                bs.BindingComplete += bs_BindingComplete;
                bs.DataError += bs_DataError;
            }
        }

        private void FocarPrimeiroCampo()
        {
            ActiveControl = txtQdteCIV;
        }

        private void btnSolicitar_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation reads the boxes' Text rather than the bound object, so it sees
                // exactly what the user typed.
                if (ValidaFormulario())
                {
                    ExecutaMetodo("Solicitando Numeração GLP Fracionado", _inspecao.SolicitaNumeracaoGLP);

                    if (_autoCompletar != null)
                        _autoCompletar.Atualizar();

                    Dialogo.MostraInformacao("Solicitação realizada com sucesso.");
                    Close();
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception)
            {

                throw;
            }            
        }

        private bool ValidaFormulario()
        {
            errorProvider1.Clear();

            var resultado = ValidarDados();

            if (!resultado)
            {
                ((FormConfiguracao)this).tabControl1.SelectTab(tabCadastro);
                // Shows the specific reason from ValidarDados, or a generic text if none was set.
                _MensagemAlerta = !_MensagemAlerta.Equals("") ? _MensagemAlerta : "Verifique o preenchimento do formulário!";
                Dialogo.MostraAlerta(_MensagemAlerta);
                FocarPrimeiroCampo();
            }

            return resultado;
        }

        private bool ValidarDados()
        {
            bool retorno = true;

            // Any blank box fails here, whatever the others hold: CIV "5" with Selo "" is
            // rejected.
            if(txtQdteCIV.Text == "" || txtQdteCIPP.Text == "" || txtQdtePlaca.Text == "" || txtQdteSelo.Text == "")
            {
                retorno = false;
                _MensagemAlerta = "Um dos documentos deve ser preenchido!";
            }


            else if (txtQdteCIV.Text == "0" && txtQdteCIPP.Text == "0" && txtQdtePlaca.Text == "0" && txtQdteSelo.Text == "0")
            {
                // Reached only when all four boxes are non-empty. Only the exact text "0" counts
                // as zero, so "00" in every box passes this check and is parsed below.
                retorno = false;
                _MensagemAlerta = "Um dos documentos deve ser diferente de zero!";
            }
            else if (!QuantidadeValida(txtQdteCIV.Text) || !QuantidadeValida(txtQdteCIPP.Text) || !QuantidadeValida(txtQdtePlaca.Text) || !QuantidadeValida(txtQdteSelo.Text))
            {
                // Text that is not an int, such as 2147483648, fails the check above and gets
                // this alert as well.
                retorno = false;
                _MensagemAlerta = "O número do documento deve ser maior que zero!";
            }
            return retorno;
        }

        /// <summary>
        /// Zero is accepted, so single fields may be 0 as long as the previous check found one that
        /// is not.
        /// </summary>
        private static bool QuantidadeValida(string texto)
        {
            int valor;
            return int.TryParse(texto, out valor) && valor >= 0;
        }

        private void ValidadorCaracteres_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Drops any typed character that is neither a digit nor a control key such as
            // Backspace. Text can still arrive by other routes, so ValidarDados parses it again.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                e.Handled = true;
        }
        #endregion
    }
}
