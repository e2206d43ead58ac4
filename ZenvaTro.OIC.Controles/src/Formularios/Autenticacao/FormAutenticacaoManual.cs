/*
 * Authenticates an inspector by portal login and password. WSEnvioUGC.Autenticar checks the
 * credentials, and the returned portal code must then match CodUGC in the list of portal
 * inspectors. Only a match sets Usuario and closes the dialog with OK. A failure alerts, clears
 * the password and leaves the dialog open for another try.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Controles.Formularios.Autenticacao
{
    /// <summary>
    /// Autenticação do inspetor pelo login e senha dele no portal (sem biometria). Usuario é o
    /// inspetor autenticado; fica null quando o dialogo é fechado sem autenticar.
    /// </summary>
    public class FormAutenticacaoManual : Form
    {
        private readonly TextBox txtLogin = new TextBox { Name = "txtLogin", Left = 80, Top = 12, Width = 180 };
        private readonly TextBox txtSenha = new TextBox { Name = "txtSenha", Left = 80, Top = 42, Width = 180, UseSystemPasswordChar = true };
        private readonly Button btnEntrar = new Button { Name = "btnEntrar", Text = "Autenticar", Left = 80, Top = 75, Width = 85 };
        /// <summary>
        /// Closes with Cancel without touching Usuario.
        /// </summary>
        private readonly Button btnCancelar = new Button { Name = "btnCancelar", Text = "Cancelar", Left = 175, Top = 75, Width = 85, DialogResult = DialogResult.Cancel };

        public Usuario Usuario { get; private set; }

        public FormAutenticacaoManual()
        {
            Icon = Tema.Instancia.Icone;
            Text = "Autenticação - Inspetor";
            Controls.AddRange(new Control[] { new Label { Text = "Login:", Left = 12, Top = 15, AutoSize = true }, txtLogin,
                new Label { Text = "Senha:", Left = 12, Top = 45, AutoSize = true }, txtSenha, btnEntrar, btnCancelar });
            // Enter runs the same check as clicking Autenticar.
            AcceptButton = btnEntrar;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(275, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            btnEntrar.Click += btnEntrar_Click;
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            UsuarioPortal portal = WSEnvioUGC.Autenticar(txtLogin.Text, txtSenha.Text);
            // A login the portal accepts still fails when no inspector in the list has that code,
            // because Find then returns null.
            Usuario = portal == null ? null : Usuario.ListarUsuarioPortalInspetor().Find(u => u.CodUGC == portal.Codigo);
            if (Usuario == null)
            {
                Dialogo.MostraAlerta("Login ou senha de inspetor inválidos.");
                // Only the password is cleared, so the login stays filled in for the retry.
                txtSenha.Clear();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
