/*
 * Searches the CEP base's district names for the given municipality, filtered by the typed name,
 * by overriding FormSelecao's load, clear and select hooks.
 */
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios
{
    /// <summary>Pesquisa dos bairros da base de CEPs (do município dado); Selecionar devolve o escolhido em Bairro.</summary>
    public class FormBairro : FormSelecao
    {
        private readonly string _municipio;
        private TextBox txtNome;

        public string Bairro { get; private set; }

        public FormBairro()
        {
            lblTitulo.Text = "Pesquisar Bairro";
            Text = "Bairro";
            pnlFiltro.Controls.Add(new Label { Text = "Nome:", Left = 12, Top = 12, AutoSize = true });
            txtNome = new TextBox { Name = "txtNome", Left = 60, Top = 9, Width = 250 };
            pnlFiltro.Controls.Add(txtNome);
        }

        public FormBairro(string municipio) : this()
        {
            _municipio = municipio;
        }

        protected override void CarregaMestre()
        {
            // Each name is wrapped in an object with a Bairro property, because a grid bound to
            // plain strings would only show their Length.
            gridMestre.DataSource = Logradouro.ListarBairros(_municipio, txtNome.Text).Select(b => new { Bairro = b }).ToList();
        }

        protected override void LimpaFormulario()
        {
            txtNome.Text = string.Empty;
        }

        protected override void SelecionaRegistro()
        {
            // Cell 0 is that Bairro column; with no current row Bairro is null and
            // FecharSelecionar is set false.
            Bairro = gridMestre.CurrentRow?.Cells[0].Value as string;
            FecharSelecionar = Bairro != null;
        }
    }
}
