using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios
{
    /// <summary>
    /// Base das telas de cadastro e impressão: cabeçalho com o título, abas no meio e rodapé para
    /// os botões da tela.
    /// </summary>
    public partial class FormConfiguracao : FormPadrao
    {
        // Marcadores dos requisitos (a arte não existe: ficam em branco).
        private static readonly Image ImagemRequisitoOk = new Bitmap(16, 16);
        private static readonly Image ImagemRequisitoNaoOk = new Bitmap(16, 16);

        public FormConfiguracao()
        {
            InitializeComponent();

            lblTitulo.BackColor = Tema.Instancia.CorCabecalho;
        }

        #region Auxiliares

        /// <summary>
        /// Roda o método na thread dos controles: chamado de outra thread, é entregue à janela e
        /// roda quando ela puder; na própria thread da janela, roda na hora.
        /// </summary>
        protected void RodaThreadControles(Action metodo)
        {
            if (InvokeRequired)
                BeginInvoke(metodo);
            else
                metodo();
        }

        /// <summary>Pinta o fundo dos campos de digitação que estão diretamente no contêiner.</summary>
        protected void ColoreCampos(Control conteiner, Color cor)
        {
            foreach (Control campo in conteiner.Controls)
            {
                if (campo is TextBoxBase || campo is ComboBox || campo is UpDownBase)
                    campo.BackColor = cor;
            }
        }

        /// <summary>Texto de um requisito, deixando à esquerda o espaço do ícone.</summary>
        protected void AlteraRotuloRequisito(Label rotulo, string texto, bool useBold, bool useItalic = false)
        {
            var estilo = (useBold ? FontStyle.Bold : FontStyle.Regular) | (useItalic ? FontStyle.Italic : FontStyle.Regular);
            rotulo.Font = new Font(rotulo.Font, estilo);
            rotulo.Text = "       " + texto;
        }

        /// <summary>Ícone de um requisito: não atendido (padrão) ou atendido.</summary>
        protected void AlteraIconeRequisito(Label rotulo, bool naoAtendido = true)
        {
            rotulo.Image = naoAtendido ? ImagemRequisitoNaoOk : ImagemRequisitoOk;
        }

        #endregion
    }
}
