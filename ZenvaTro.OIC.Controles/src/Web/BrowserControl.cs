using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Web
{
    /// <summary>
    /// Prepara o navegador que mostra a visualização de um documento em HTML: sem avisos de script
    /// nem menu de contexto; o rótulo, quando dado, mostra o andamento da página.
    /// </summary>
    public class BrowserControl
    {
        private readonly WebBrowser _navegador;

        public BrowserControl(WebBrowser navegador, Label rotuloStatus = null)
        {
            _navegador = navegador;
            _navegador.ScriptErrorsSuppressed = true;
            _navegador.IsWebBrowserContextMenuEnabled = false;
            if (rotuloStatus != null)
                _navegador.StatusTextChanged += (s, e) => rotuloStatus.Text = _navegador.StatusText;
        }
    }
}
