using System.Drawing;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
    /// <summary>
    /// Correção da placa lida na linha de inspeção: Confirmar fecha com OK e a placa digitada em
    /// Placa, quando ela é válida.
    /// </summary>
    public class FormCorrigirPlaca : FormPadrao
    {
        private readonly TextBox txtPlaca = new TextBox { Name = "txtPlaca", Location = new Point(120, 12), Width = 120, MaxLength = 7, CharacterCasing = CharacterCasing.Upper };
        private readonly Button btnConfirmar = new Button { Name = "btnConfirmar", Text = "Confirmar", Location = new Point(120, 45), AutoSize = true };

        public FormCorrigirPlaca(NumeroPlaca placa)
        {
            Text = "Corrigir placa";
            ClientSize = new Size(360, 120);
            txtPlaca.Text = placa?.Valor;
            pnlConteudo.Controls.Add(new Label { Text = "Placa correta:", Location = new Point(10, 15), AutoSize = true });
            pnlConteudo.Controls.AddRange(new Control[] { txtPlaca, btnConfirmar });
            AcceptButton = btnConfirmar;
            btnConfirmar.Click += (s, e) =>
            {
                errorProvider1.Clear();
                if (!NumeroPlaca.Validar(txtPlaca.Text))
                {
                    errorProvider1.SetError(txtPlaca, "Digite uma placa válida.");
                    return;
                }
                Placa = txtPlaca.Text;
                DialogResult = DialogResult.OK;
            };
        }

        /// <summary>A placa corrigida.</summary>
        public NumeroPlaca Placa { get; private set; }
    }
}
