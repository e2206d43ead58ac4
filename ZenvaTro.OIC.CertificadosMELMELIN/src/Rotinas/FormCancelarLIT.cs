/*
 * Records the cancellation of one inspection from a chosen user, a chosen reason and a required
 * note. The constructor keeps only the inspection's code, shows its number and fills both combos.
 * ValidaFormulario flags each missing field through AdicionaErro, and Inserir casts the selections
 * back and passes them to InspecaoLIT.Desativar inside ExecutaMetodo.
 */
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas {
    public partial class FormCancelarLIT : FormCadastro {
        private readonly int _codigo;

        public FormCancelarLIT(Servicos.UGC.InspecaoLIT inspecao) {
            InitializeComponent();

            _codigo = inspecao.Codigo;
            lblNumeroLIT.Text = inspecao.NumeroLIT.ToString();
            PopulaCombos();
            Novo = true;
        }

        protected override string MensagemInsercao {
            get { return "LIT cancelado com sucesso!"; }
        }

        private void PopulaCombos() {
            // Binding Key as value and Value as text makes SelectedValue return the key, which
            // Inserir casts to MotivoCancelamento.
            cmbMotivo.DataSource = new BindingSource(Enums.MotivosCancelamento(), null);
            cmbMotivo.DisplayMember = "Value";
            cmbMotivo.ValueMember = "Key";
            // Clearing the selection forces an explicit choice, since ValidaFormulario rejects a
            // null item.
            cmbMotivo.SelectedItem = null;

            cmbUsuario.DataSource = Usuario.ListarUsuarioPortalRT();
            cmbUsuario.DisplayMember = "Nome";
            cmbUsuario.SelectedItem = null;
        }

        protected override void ValidaFormulario() {
            if(cmbUsuario.SelectedItem == null) {
                AdicionaErro(cmbUsuario, "Selecione o usuário");
            }

            if(cmbMotivo.SelectedItem == null) {
                AdicionaErro(cmbMotivo, "Selecione o motivo do cancelamento");
            }

            // A note of only spaces passes this check.
            if(string.IsNullOrEmpty(txtObservacao.Text)) {
                AdicionaErro(txtObservacao, "Detalhe o cancelamento");
            }
        }

        protected override void Inserir() {
            ExecutaMetodo("Cancelando LIT", () => {
                var usuario = (Usuario)cmbUsuario.SelectedItem;
                var motivo = (MotivoCancelamento)cmbMotivo.SelectedValue;

                InspecaoLIT.Desativar(_codigo, usuario, motivo, txtObservacao.Text);
            });
        }
    }
}
