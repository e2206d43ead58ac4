using System;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;

namespace ZenvaTro.OIC.Controles.Formularios
{
    /// <summary>
    /// Base de todas as telas: o painel de conteúdo, o indicador de erros, as dicas e os auxiliares
    /// que as telas usam (execução com cursor de espera, erros de validação, escolha de pasta).
    /// </summary>
    public partial class FormPadrao : Form
    {
        /// <summary>Lido pela tela ao salvar; true quando já houver erro de validação.</summary>
        protected bool _temErroFormulario;

        public FormPadrao()
        {
            InitializeComponent();

            if (Tema.Instancia.Icone != null)
                Icon = Tema.Instancia.Icone;
            BackColor = Tema.Instancia.CorFundo;
        }

        #region Propriedades

        /// <summary>Aceite passado ao DETRAN no envio dos certificados; as telas o zeram ao abrir.</summary>
        public static bool EnviaAceite { get; set; }

        /// <summary>Algum AdicionaErro desde a última limpeza da validação.</summary>
        protected bool TemErroFormulario
        {
            get { return _temErroFormulario; }
            set { _temErroFormulario = value; }
        }

        #endregion

        #region Auxiliares

        /// <summary>
        /// Roda o método com o cursor de espera e a mensagem no título da janela. Exceções não são
        /// tratadas aqui: seguem para quem chamou e, daí, para o tratamento global do programa.
        /// </summary>
        protected void ExecutaMetodo(string mensagem, Action metodo)
        {
            var titulo = Text;
            var cursor = Cursor.Current;
            Text = mensagem;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                metodo();
            }
            finally
            {
                Cursor.Current = cursor;
                Text = titulo;
            }
        }

        /// <summary>Marca o controle com a mensagem de erro e o formulário como inválido.</summary>
        protected void AdicionaErro(Control controle, string mensagem)
        {
            errorProvider1.SetError(controle, mensagem);
            TemErroFormulario = true;
        }

        /// <summary>Limpa as marcas de erro antes de uma nova validação.</summary>
        private protected void LimpaErros()
        {
            errorProvider1.Clear();
            TemErroFormulario = false;
        }

        /// <summary>Pasta escolhida pelo usuário para salvar certificados; vazia se cancelar.</summary>
        protected string ObterCaminhoSalvarCertificado(string descricao)
        {
            return ObterPasta(descricao);
        }

        /// <summary>Pasta escolhida pelo usuário para salvar máscaras de impressão; vazia se cancelar.</summary>
        protected string ObterCaminhoSalvarMascara(string descricao)
        {
            return ObterPasta(descricao);
        }

        private string ObterPasta(string descricao)
        {
            using (var dialogo = new FolderBrowserDialog { Description = descricao })
            {
                return dialogo.ShowDialog(this) == DialogResult.OK ? dialogo.SelectedPath : string.Empty;
            }
        }

        /// <summary>Abre o arquivo pelo programa do sistema (Adobe.Abrir).</summary>
        protected void ExecutarComandoWindows(string comando)
        {
            Uteis.Adobe.Abrir(comando);
        }

        /// <summary>
        /// Em todas as caixas com máscara do controle, ao entrar ou clicar, leva o cursor para logo
        /// após o que já foi digitado, em vez do ponto clicado no meio da máscara.
        /// </summary>
        protected void PosicionarCampoMascara(Control controle)
        {
            foreach (Control filho in controle.Controls)
            {
                var mascara = filho as MaskedTextBox;
                if (mascara != null)
                {
                    mascara.Enter += PosicionaCursorMascara;
                    mascara.Click += PosicionaCursorMascara;
                }
                else
                {
                    PosicionarCampoMascara(filho);
                }
            }
        }

        private void PosicionaCursorMascara(object sender, EventArgs e)
        {
            var mascara = (MaskedTextBox)sender;
            // Antes de a janela existir (o foco inicial dado no construtor) não há o que posicionar.
            if (!IsHandleCreated)
                return;
            // Adiado: ao entrar, a caixa ainda seleciona o texto depois deste evento.
            BeginInvoke((Action)delegate
            {
                int posicao = mascara.MaskedTextProvider.LastAssignedPosition + 1;
                if (mascara.SelectionLength == 0 && mascara.SelectionStart > posicao)
                    mascara.Select(posicao, 0);
            });
        }

        #endregion

        /// <summary>
        /// Depois do Load das telas: sob o Mono, os controles das abas ainda não mostradas não se ligam
        /// às fontes de dados sozinhos; recebem aqui o contexto de ligação da janela.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            MascarasAceitamNulo(Controls);
            base.OnLoad(e);
            LigaControles(Controls);
        }

        /// <summary>
        /// Antes do Load das telas: um campo com máscara ligado a um valor nulo recebe texto vazio
        /// (no Mono, MaskedTextBox.Text = null lança NullReferenceException).
        /// </summary>
        private void MascarasAceitamNulo(Control.ControlCollection controles)
        {
            foreach (Control controle in controles)
            {
                if (controle is MaskedTextBox)
                    foreach (Binding ligacao in controle.DataBindings)
                        ligacao.Format += (s, a) => { if (a.Value == null) a.Value = string.Empty; };
                MascarasAceitamNulo(controle.Controls);
            }
        }

        /// <summary>
        /// Sob o Mono, fechar uma janela modal valida todos os seus campos, e um que recuse o valor
        /// (a lista de municípios ligada também pelo texto) a mantinha aberta depois de salvar.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (Modal)
                e.Cancel = false;
            base.OnFormClosing(e);
        }

        private void LigaControles(Control.ControlCollection controles)
        {
            foreach (Control controle in controles)
            {
                if (controle.DataBindings.Count > 0 && !controle.DataBindings[0].IsBinding)
                    controle.BindingContext = BindingContext;
                // Sob o Mono, listas de escolha ainda ficavam sem ligação (a escolha não chegava ao
                // objeto): ligadas de novo.
                if (controle is ListControl)
                    foreach (Binding ligacao in controle.DataBindings.Cast<Binding>().Where(l => !l.IsBinding).ToList())
                    {
                        controle.DataBindings.Remove(ligacao);
                        controle.DataBindings.Add(ligacao);
                    }
                LigaControles(controle.Controls);
            }
        }

        #region Eventos dos BindingSource

        /// <summary>
        /// Ligado pelas telas ao BindingComplete das suas fontes de dados: mostra no controle o erro
        /// de um valor recusado pelo objeto e o apaga quando o valor passa.
        /// </summary>
        protected void bs_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            var controle = e.Binding == null ? null : e.Binding.Control;
            if (controle == null)
                return;

            if (e.BindingCompleteState == BindingCompleteState.Success)
                errorProvider1.SetError(controle, string.Empty);
            else
                errorProvider1.SetError(controle, e.ErrorText);
        }

        /// <summary>Ligado pelas telas ao DataError das suas fontes de dados: mostra o erro ao usuário.</summary>
        protected void bs_DataError(object sender, BindingManagerDataErrorEventArgs e)
        {
            Dialogo.MostraAlerta(e.Exception.Message);
        }

        #endregion
    }
}
