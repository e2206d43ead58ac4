/*
 * Asks for the UGC password and checks it with Programa.ValidarSenhaUGC. Both outcomes close the
 * dialog, with Yes when the password is accepted and No when it is refused, so each opening gives
 * one try. Cancel closes with Cancel.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Autenticacao
{
    /// <summary>
    /// Senha de liberação do portal UGC, pedida antes de alterar a identificação da instalação.
    /// DialogResult.Yes só quando o portal aceita a senha.
    /// </summary>
    public class FormSenhaUGC : Form
    {
        private Label lblSenha;
        private TextBox txtSenha;
        private Button btnConfirmar;
        private Button btnCancelar;

        public FormSenhaUGC()
        {
            InitializeComponent();
            Icon = Tema.Instancia.Icone;
        }

        private void InitializeComponent()
        {
            lblSenha = new Label { Text = "Senha UGC:", Left = 12, Top = 15, AutoSize = true };
            txtSenha = new TextBox { Name = "txtSenha", Left = 95, Top = 12, Width = 180, UseSystemPasswordChar = true };
            btnConfirmar = new Button { Name = "btnConfirmar", Text = "Confirmar", Left = 95, Top = 45, Width = 85 };
            btnCancelar = new Button { Name = "btnCancelar", Text = "Cancelar", Left = 190, Top = 45, Width = 85, DialogResult = DialogResult.Cancel };
            btnConfirmar.Click += btnConfirmar_Click;
            Controls.AddRange(new Control[] { lblSenha, txtSenha, btnConfirmar, btnCancelar });
            AcceptButton = btnConfirmar;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(290, 85);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            Text = "Identificação - Senha UGC";
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (Programa.ValidarSenhaUGC(txtSenha.Text))
            {
                DialogResult = DialogResult.Yes;
            }
            else
            {
                Dialogo.MostraAlerta("Senha UGC não autorizada.");
                // Setting No closes the dialog after one failed try, and the caller can tell a
                // refused password (No) from a cancel (Cancel).
                DialogResult = DialogResult.No;
            }
        }
    }
}
