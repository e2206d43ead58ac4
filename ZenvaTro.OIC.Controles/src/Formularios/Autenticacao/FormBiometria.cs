// The fingerprint reader is a device this machine does not have: it is stood in for by the choice of
// the user on the form. "Ler digital" reports the finger of the chosen user, out of the technical
// leads (or the inspectors) of the body known to the program.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Autenticacao
{
    /// <summary>
    /// Autenticação biométrica do responsável técnico ou do inspetor. Usuario é quem se autenticou;
    /// fica null quando o dialogo é fechado sem leitura.
    /// </summary>
    public class FormBiometria : Form
    {
        private Label lblUsuario;
        private ComboBox cmbUsuario;
        private Button btnLer;
        private Button btnCancelar;

        public Usuario Usuario { get; private set; }

        private FormBiometria(string titulo, List<Usuario> usuarios)
        {
            InitializeComponent();
            Icon = Tema.Instancia.Icone;
            Text = titulo;
            cmbUsuario.DataSource = usuarios;
            cmbUsuario.DisplayMember = "Nome";
        }

        /// <summary>Autenticação de um responsável técnico do organismo.</summary>
        public static FormBiometria FormBiometriaRT()
        {
            return new FormBiometria("Biometria - Responsável Técnico", Usuario.ListarUsuarioPortalRT());
        }

        /// <summary>Autenticação de um inspetor do organismo.</summary>
        public static FormBiometria FormBiometriaInspetor()
        {
            return new FormBiometria("Biometria - Inspetor", Usuario.ListarUsuarioPortalInspetor());
        }

        private void InitializeComponent()
        {
            lblUsuario = new Label { Text = "Usuário:", Left = 12, Top = 15, AutoSize = true };
            cmbUsuario = new ComboBox { Name = "cmbUsuario", Left = 80, Top = 12, Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
            btnLer = new Button { Name = "btnLer", Text = "Ler digital", Left = 80, Top = 45, Width = 105 };
            btnCancelar = new Button { Name = "btnCancelar", Text = "Cancelar", Left = 195, Top = 45, Width = 105, DialogResult = DialogResult.Cancel };
            btnLer.Click += btnLer_Click;
            Controls.AddRange(new Control[] { lblUsuario, cmbUsuario, btnLer, btnCancelar });
            AcceptButton = btnLer;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(315, 85);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
        }

        private void btnLer_Click(object sender, EventArgs e)
        {
            Usuario = cmbUsuario.SelectedItem as Usuario;
            if (Usuario != null)
                DialogResult = DialogResult.OK;
        }
    }
}
