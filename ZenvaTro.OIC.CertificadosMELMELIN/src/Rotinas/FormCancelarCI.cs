/*
 * Collects the cancelling user, a reason from a fixed list and a required note, and hands them
 * back through three public properties. The constructor builds the controls, fills both combos
 * with nothing selected and sets Novo to true. ValidaFormulario reports each field still empty,
 * and Inserir copies the choices into the properties and sets an OK result.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Controles.Formularios;
namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormCancelarCI : FormCadastro
    {
        #region Propriedades Públicas
        public ZenvaTro.OIC.Negocio.Usuario Usuario { get; set; }

        public MotivoCancelamento Motivo { get; set; }

        public String Observacao { get; set; }
        #endregion
        #region Construtores

        public FormCancelarCI()
        {
            InitializeComponent();
            PopulaCombos();
            Novo = true;
        }

        #endregion
        #region Métodos Privados

        private void PopulaCombos()
        {
            cmbMotivo.DataSource = new BindingSource(Enums.MotivosCancelamento(), null);
            cmbMotivo.DisplayMember = "Value";
            cmbMotivo.ValueMember = "Key";

            // Clearing the selection after binding leaves the combo blank, so validation flags it
            // until a reason is picked.
            cmbMotivo.SelectedItem = null;

           cmbUsuario.DataSource = ZenvaTro.OIC.Negocio.Usuario.ListarUsuarioPortalRT();
           cmbUsuario.DisplayMember = "Nome";
            cmbUsuario.SelectedItem = null;
        }


        #endregion
        #region Métodos Protegidos

        protected override void ValidaFormulario()
        {

            if (cmbUsuario.SelectedItem == null)
            {
                AdicionaErro(cmbUsuario, "Selecione o usuário");
            }
            if (cmbMotivo.SelectedItem == null)
            {
                AdicionaErro(cmbMotivo, "Selecione o motivo do cancelamento");
            }

            if (string.IsNullOrEmpty(txtObservacao.Text))
            {
                AdicionaErro(txtObservacao, "Detalhe o cancelamento");
            }
            

        }

        protected override void Inserir()
        {
            Usuario = (ZenvaTro.OIC.Negocio.Usuario)cmbUsuario.SelectedItem;
            // SelectedValue holds the pair's Key because ValueMember is "Key"; the cast expects
            // those keys to be MotivoCancelamento values.
            Motivo = (MotivoCancelamento)cmbMotivo.SelectedValue;
            Observacao = txtObservacao.Text;

            // The three properties are set only on this path, so they are filled when the dialog
            // returns OK.
            DialogResult = DialogResult.OK;
        }
               
        #endregion

    }
}
