/*
 * Lets the user pick a make/model from the full list, loaded once in the constructor and narrowed
 * as text is typed. Filtrar rebuilds the list's data source from _marcas on every filter change;
 * Selecionar or a double click stores the selected item in MarcaModelo and closes with OK.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios
{
    /// <summary>
    /// Escolha da marca/modelo do veículo, filtrada pelo texto digitado. Com incluirNenhum, a lista
    /// começa por "(nenhuma)", de código -1, que quem chamou trata como nada escolhido.
    /// </summary>
    public class FormMarcaModelo : FormPadrao
    {
        private readonly List<MarcaModelo> _marcas;
        private readonly TextBox txtFiltro = new TextBox { Name = "txtFiltro", Dock = DockStyle.Top };
        private readonly ListBox lstMarcas = new ListBox { Name = "lstMarcas", Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly Button btnSelecionar = new Button { Name = "btnSelecionar", Text = "Selecionar", Dock = DockStyle.Bottom };

        public FormMarcaModelo(bool incluirNenhum)
        {
            Text = "Marca/Modelo";
            ClientSize = new Size(540, 515);
            _marcas = MarcaModelo.BuscarTodos();
            // Filtrar keeps code -1 under any filter, so this entry never disappears.
            if (incluirNenhum)
                _marcas.Insert(0, new MarcaModelo { Codigo = -1, Nome = "(nenhuma)" });
            // Fills the list before TextChanged is hooked; an empty filter matches every name.
            Filtrar();
            txtFiltro.TextChanged += (s, e) => Filtrar();
            btnSelecionar.Click += (s, e) =>
            {
                // An empty filtered list has no selection, so the window stays open.
                if (lstMarcas.SelectedItem == null)
                    return;
                MarcaModelo = (MarcaModelo)lstMarcas.SelectedItem;
                DialogResult = DialogResult.OK;
            };
            lstMarcas.DoubleClick += (s, e) => btnSelecionar.PerformClick();
            // Docking lays out the last-added controls first, so the text box and button take
            // their edges and the list fills what is left.
            pnlConteudo.Controls.Add(lstMarcas);
            pnlConteudo.Controls.Add(txtFiltro);
            pnlConteudo.Controls.Add(btnSelecionar);
        }

        /// <summary>A marca/modelo escolhida.</summary>
        public MarcaModelo MarcaModelo { get; private set; }

        private void Filtrar()
        {
            var filtro = txtFiltro.Text.Trim().ToUpper();
            // Comparison ignores case and outer spaces: typing " ab " becomes "AB" and matches
            // "XABY".
            lstMarcas.DataSource = _marcas.Where(m => m.Codigo == -1 || m.Nome.ToUpper().Contains(filtro)).ToList();
        }
    }
}
