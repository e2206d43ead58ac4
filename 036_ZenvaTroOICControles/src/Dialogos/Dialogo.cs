using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Dialogos
{
    /// <summary>Mensagens ao usuário.</summary>
    public static class Dialogo
    {
        private const string Titulo = "ZenvaTro";

        public static void MostraAlerta(string mensagem)
        {
            MessageBox.Show(mensagem, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void MostraInformacao(string mensagem)
        {
            MessageBox.Show(mensagem, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool MostraPergunta(string mensagem)
        {
            return MessageBox.Show(mensagem, Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static void MostraErro()
        {
            MessageBox.Show("Ocorreu um erro inesperado. O erro foi registrado e enviado ao suporte.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MostraErroFinalizaPrograma(string mensagem)
        {
            MessageBox.Show(mensagem + "\nO sistema será finalizado.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MostraErroTransmissao(string mensagem)
        {
            MessageBox.Show("Falha na transmissão dos dados: " + mensagem, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MostraLeitorBiometricoNaoEncontrado()
        {
            MessageBox.Show("Leitor biométrico não encontrado. Verifique se ele está conectado.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void MostraServidorNaoEncontrado()
        {
            MessageBox.Show("Servidor não encontrado. Verifique a conexão com a internet.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Servidor indisponível; true quando o usuário quer tentar de novo.</summary>
        public static bool MostraServidorIndisponivel()
        {
            return MessageBox.Show("Servidor indisponível. Deseja tentar novamente?", Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        /// <summary>Tempo de resposta esgotado; true quando o usuário quer tentar de novo.</summary>
        public static bool MostraServidorTempoEsgotado()
        {
            return MessageBox.Show("O servidor demorou a responder. Deseja tentar novamente?", Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        /// <summary>O banco local não abriu; true quando o usuário quer tentar de novo.</summary>
        public static bool MostraErroBD()
        {
            return MessageBox.Show("Não foi possível acessar o banco de dados local. Deseja tentar novamente?", Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes;
        }
    }
}
