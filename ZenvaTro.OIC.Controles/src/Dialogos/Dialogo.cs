using System.Linq;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Dialogos
{
    /// <summary>Mensagens ao usuário.</summary>
    public static class Dialogo
    {
        private const string Titulo = "ZenvaTro";

        /// <summary>
        /// Mostra a caixa de mensagem e a descarta depois de fechada: a caixa fechada continua entre
        /// as janelas da janela que a abriu e, finalizada no encerramento do programa, derruba o processo.
        /// </summary>
        private static DialogResult Mostra(string mensagem, MessageBoxButtons botoes, MessageBoxIcon icone)
        {
            DialogResult resposta = MessageBox.Show(mensagem, Titulo, botoes, icone);
            foreach (Form caixa in Application.OpenForms.Cast<Form>().SelectMany(j => j.OwnedForms).Where(c => !c.Visible && c.GetType().Name == "MessageBoxForm").ToList())
                caixa.Dispose();
            return resposta;
        }

        public static void MostraAlerta(string mensagem)
        {
            Mostra(mensagem, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void MostraInformacao(string mensagem)
        {
            Mostra(mensagem, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool MostraPergunta(string mensagem)
        {
            return Mostra(mensagem, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static void MostraErro()
        {
            Mostra("Ocorreu um erro inesperado. O erro foi registrado e enviado ao suporte.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MostraErroFinalizaPrograma(string mensagem)
        {
            Mostra(mensagem + "\nO sistema será finalizado.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MostraErroTransmissao(string mensagem)
        {
            Mostra("Falha na transmissão dos dados: " + mensagem, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MostraLeitorBiometricoNaoEncontrado()
        {
            Mostra("Leitor biométrico não encontrado. Verifique se ele está conectado.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void MostraServidorNaoEncontrado()
        {
            Mostra("Servidor não encontrado. Verifique a conexão com a internet.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Servidor indisponível; true quando o usuário quer tentar de novo.</summary>
        public static bool MostraServidorIndisponivel()
        {
            return Mostra("Servidor indisponível. Deseja tentar novamente?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        /// <summary>Tempo de resposta esgotado; true quando o usuário quer tentar de novo.</summary>
        public static bool MostraServidorTempoEsgotado()
        {
            return Mostra("O servidor demorou a responder. Deseja tentar novamente?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        /// <summary>O banco local não abriu; true quando o usuário quer tentar de novo.</summary>
        public static bool MostraErroBD()
        {
            return Mostra("Não foi possível acessar o banco de dados local. Deseja tentar novamente?", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes;
        }
    }
}
