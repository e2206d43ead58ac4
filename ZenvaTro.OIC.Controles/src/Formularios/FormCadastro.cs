using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;

namespace ZenvaTro.OIC.Controles.Formularios
{
    /// <summary>
    /// Base das telas que gravam um registro: a aba "Cadastro" e o botão Salvar, que valida
    /// (ValidaFormulario), grava (Inserir), mostra MensagemInsercao e devolve DialogResult.OK.
    /// </summary>
    public partial class FormCadastro : FormConfiguracao
    {
        private bool _inseriu;

        public FormCadastro()
        {
            InitializeComponent();

            btnSalvar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
        }

        #region Propriedades

        /// <summary>Registro novo: o Salvar chama Inserir.</summary>
        protected bool Novo { get; set; }

        /// <summary>
        /// A tela continua aberta depois de gravar; o OK da gravação é devolvido quando ela for
        /// fechada.
        /// </summary>
        protected bool ManterDialogResult { get; set; }

        /// <summary>Mostrada depois de Inserir; vazia, nada é mostrado.</summary>
        protected virtual string MensagemInsercao
        {
            get { return string.Empty; }
        }

        #endregion

        #region Métodos da tela

        /// <summary>Chama AdicionaErro para cada campo inválido.</summary>
        protected virtual void ValidaFormulario()
        {
        }

        /// <summary>Grava o registro novo.</summary>
        protected virtual void Inserir()
        {
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Valida; com erro, mostra a aba de cadastro e avisa. Sem erro e com registro novo: Inserir,
        /// a mensagem de inserção e DialogResult.OK (ou, com ManterDialogResult, o OK fica para o
        /// fechamento).
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            LimpaErros();
            ValidaFormulario();
            if (TemErroFormulario)
            {
                tabControl1.SelectTab(tabCadastro);
                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
                return;
            }

            if (!Novo)
                return;

            Inserir();

            var mensagem = MensagemInsercao;
            if (!string.IsNullOrEmpty(mensagem))
                Dialogo.MostraInformacao(mensagem);

            if (ManterDialogResult)
                _inseriu = true;
            else
                DialogResult = DialogResult.OK;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (_inseriu)
                DialogResult = DialogResult.OK;
            base.OnFormClosed(e);
        }

        #endregion
    }
}
