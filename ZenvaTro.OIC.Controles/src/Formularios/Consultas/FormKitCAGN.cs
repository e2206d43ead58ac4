/*
 * Lists the GNV kits returned by WSEnvioUGC.ListarKitGNV and closes with OK after storing the
 * chosen kit's Numero in NumeroKit. NumeroKit stays 0 if nothing is chosen.
 */
using System.Drawing;
using System.Windows.Forms;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
    /// <summary>Escolha de um kit de GNV (CAGN) registrado no portal; Selecionar fecha com OK.</summary>
    public class FormKitCAGN : FormPadrao
    {
        private readonly DataGridView grdKits = new DataGridView
        {
            Name = "grdKits", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
        };
        private readonly Button btnSelecionar = new Button { Name = "btnSelecionar", Text = "Selecionar", Dock = DockStyle.Bottom };

        public FormKitCAGN()
        {
            Text = "Kits de GNV (CAGN)";
            ClientSize = new Size(740, 455);
            grdKits.DataSource = WSEnvioUGC.ListarKitGNV();
            btnSelecionar.Click += (s, e) =>
            {
                if (grdKits.CurrentRow == null)
                    return;
                NumeroKit = ((KitGNV)grdKits.CurrentRow.DataBoundItem).Numero;
                DialogResult = DialogResult.OK;
            };
            // Double-clicking a data row (RowIndex 0 or more) acts like Selecionar.
            grdKits.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnSelecionar.PerformClick(); };
            // The Fill grid goes in first and the Bottom button last. Docking is laid out in
            // reverse order, so the button takes its strip before the grid fills the rest.
            pnlConteudo.Controls.Add(grdKits);
            pnlConteudo.Controls.Add(btnSelecionar);
        }

        /// <summary>Número do kit escolhido.</summary>
        public int NumeroKit { get; private set; }
    }
}
