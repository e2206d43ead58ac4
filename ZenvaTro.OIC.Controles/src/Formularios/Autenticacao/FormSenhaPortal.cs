/*
 * Lets a user sign in through the portal. Usuario.Logar receives the login and password, and a
 * null result counts as a rejection: the form alerts, clears the password and stays open. Any
 * other result closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Autenticacao
{
    /// <summary>
    /// Entrada do usuário pelo portal. DialogResult.OK quando o portal aceita login e senha;
    /// Cancelar fecha sem entrar.
    /// </summary>
    public class FormSenhaPortal : Form
    {
        private Label lblLogin;
        private Label lblSenha;
        private TextBox txtLogin;
        private TextBox txtSenha;
        private Button btnEntrar;
        private Button btnCancelar;

        public FormSenhaPortal()
        {
            InitializeComponent();
            Icon = Tema.Instancia.Icone;
            // Set after InitializeComponent, because the button exists only from then on; the
            // stretch layout set there scales the image.
            btnEntrar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
        }

        private void InitializeComponent()
        {
            lblLogin = new Label { Text = "Login:", Left = 12, Top = 15, AutoSize = true };
            txtLogin = new TextBox { Name = "txtLogin", Left = 80, Top = 12, Width = 180 };
            lblSenha = new Label { Text = "Senha:", Left = 12, Top = 45, AutoSize = true };
            txtSenha = new TextBox { Name = "txtSenha", Left = 80, Top = 42, Width = 180, UseSystemPasswordChar = true };
            btnEntrar = new Button { Name = "btnEntrar", Text = "Entrar", Left = 80, Top = 75, Width = 85, BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch };
            btnCancelar = new Button { Name = "btnCancelar", Text = "Cancelar", Left = 175, Top = 75, Width = 85, DialogResult = DialogResult.Cancel };
            btnEntrar.Click += btnEntrar_Click;
            Controls.AddRange(new Control[] { lblLogin, txtLogin, lblSenha, txtSenha, btnEntrar, btnCancelar });
            AcceptButton = btnEntrar;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(275, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            Text = "Entrar no Portal";
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            // A null result means the portal rejected the login or the password.
            if (Usuario.Logar(txtLogin.Text, txtSenha.Text) == null)
            {
                Dialogo.MostraAlerta("Login ou senha inválidos.");
                txtSenha.Clear();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
