using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios
{
    /// <summary>
    /// Janela principal: o menu das telas do programa e a barra de situação com o modo de conexão.
    /// </summary>
    public class FormPainel : Form
    {
        protected MenuStrip menuPrincipal;
        protected StatusStrip barraSituacao;
        protected ToolStripStatusLabel lblSituacao;
        private bool _offLine;

        public FormPainel()
        {
            menuPrincipal = new MenuStrip();
            barraSituacao = new StatusStrip();
            lblSituacao = new ToolStripStatusLabel();
            barraSituacao.Items.Add(lblSituacao);
            Controls.Add(barraSituacao);
            Controls.Add(menuPrincipal);
            MainMenuStrip = menuPrincipal;
            Icon = Tema.Instancia.Icone;
            Size = new System.Drawing.Size(1024, 700);
            WindowState = FormWindowState.Maximized;
            OffLine = false;
        }

        /// <summary>Sem conexão com o portal: mostrado na barra de situação.</summary>
        public bool OffLine
        {
            get { return _offLine; }
            set
            {
                _offLine = value;
                lblSituacao.Text = value ? "Modo offline" : "Conectado";
            }
        }

        /// <summary>Acrescenta ao menu "grupo" um item que abre a tela criada por "criar".</summary>
        protected ToolStripMenuItem AdicionaTela(string grupo, string titulo, System.Func<Form> criar)
        {
            ToolStripMenuItem menu = null;
            foreach (ToolStripMenuItem item in menuPrincipal.Items)
                if (item.Text == grupo)
                    menu = item;
            if (menu == null)
                menuPrincipal.Items.Add(menu = new ToolStripMenuItem(grupo));
            var entrada = new ToolStripMenuItem(titulo);
            entrada.Click += (s, e) =>
            {
                using (Form tela = criar())
                    tela.ShowDialog(this);
            };
            menu.DropDownItems.Add(entrada);
            return entrada;
        }
    }
}
