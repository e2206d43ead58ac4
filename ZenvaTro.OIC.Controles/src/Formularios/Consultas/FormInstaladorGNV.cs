/*
 * Lists the GNV installers returned by WSEnvioUGC and returns the chosen one's Numero as a string
 * in Instalador. The list is fetched in the constructor, so any exception from that call escapes
 * the form's creation.
 */
using System.Drawing;
using System.Windows.Forms;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
    /// <summary>Escolha de um instalador de GNV registrado no portal; Selecionar fecha com OK.</summary>
    public class FormInstaladorGNV : FormPadrao
    {
        private readonly DataGridView grdInstaladores = new DataGridView
        {
            Name = "grdInstaladores", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
        };
        private readonly Button btnSelecionar = new Button { Name = "btnSelecionar", Text = "Selecionar", Dock = DockStyle.Bottom };

        public FormInstaladorGNV()
        {
            Text = "Instaladores de GNV";
            ClientSize = new Size(740, 455);
            grdInstaladores.DataSource = WSEnvioUGC.ListarInstaladorGNV();
            btnSelecionar.Click += (s, e) =>
            {
                // With no current row the click does nothing and the dialog stays open.
                if (grdInstaladores.CurrentRow == null)
                    return;
                Instalador = ((InstaladorGNV)grdInstaladores.CurrentRow.DataBoundItem).Numero.ToString();
                DialogResult = DialogResult.OK;
            };
            // RowIndex is -1 on the header row, so only data rows select, through the same path as
            // the button.
            grdInstaladores.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnSelecionar.PerformClick(); };
            pnlConteudo.Controls.Add(grdInstaladores);
            pnlConteudo.Controls.Add(btnSelecionar);
        }

        /// <summary>Número de registro do instalador escolhido.</summary>
        public string Instalador { get; private set; }
    }
}
