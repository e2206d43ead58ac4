using System;
using System.Drawing;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
    /// <summary>
    /// Correção da placa ou do chassi lido na linha de inspeção: Confirmar fecha com OK e o texto
    /// digitado em Valor, quando a regra dele o aceita.
    /// </summary>
    public abstract class FormCorrigirIdentificacao : FormPadrao
    {
        private readonly TextBox txtIdentificacao = new TextBox { Name = "txtIdentificacao", Location = new Point(120, 12), Width = 200, CharacterCasing = CharacterCasing.Upper };
        private readonly Button btnConfirmar = new Button { Name = "btnConfirmar", Text = "Confirmar", Location = new Point(120, 45), AutoSize = true };

        protected FormCorrigirIdentificacao(string nome, string rotulo, string erro, string valor, int tamanho, Func<string, bool> validar)
        {
            Text = "Corrigir " + nome;
            ClientSize = new Size(360, 120);
            txtIdentificacao.Text = valor;
            txtIdentificacao.MaxLength = tamanho;
            pnlConteudo.Controls.Add(new Label { Text = rotulo, Location = new Point(10, 15), AutoSize = true });
            pnlConteudo.Controls.AddRange(new Control[] { txtIdentificacao, btnConfirmar });
            AcceptButton = btnConfirmar;
            btnConfirmar.Click += (s, e) =>
            {
                errorProvider1.Clear();
                if (!validar(txtIdentificacao.Text))
                {
                    errorProvider1.SetError(txtIdentificacao, erro);
                    return;
                }
                Valor = txtIdentificacao.Text;
                DialogResult = DialogResult.OK;
            };
        }

        /// <summary>O texto corrigido.</summary>
        protected string Valor { get; private set; }
    }

    /// <summary>Correção da placa lida na linha de inspeção.</summary>
    public class FormCorrigirPlaca : FormCorrigirIdentificacao
    {
        public FormCorrigirPlaca(NumeroPlaca placa) : base("placa", "Placa correta:", "Digite uma placa válida.", placa?.Valor, 7, NumeroPlaca.Validar)
        {
        }

        /// <summary>A placa corrigida.</summary>
        public NumeroPlaca Placa { get { return Valor; } }
    }

    /// <summary>Correção do chassi lido na linha de inspeção.</summary>
    public class FormCorrigirChassi : FormCorrigirIdentificacao
    {
        public FormCorrigirChassi(NumeroChassi chassi) : base("chassi", "Chassi correto:", "Digite um chassi válido.", chassi?.Valor, 17, NumeroChassi.Validar)
        {
        }

        /// <summary>O chassi corrigido.</summary>
        public NumeroChassi Chassi { get { return Valor; } }
    }
}
