/*
 * Shows the scope-specific data in a grid with two bound columns: the read-only characteristic and
 * the detail the user types. The `Caracteristicas` setter binds a `BindingList` built from the
 * given list. The getter first commits any cell still in edit, then returns the rows as a new
 * list. The screen can rename both headers and block adding and deleting rows.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Componentes.DadosEspecificos
{
    /// <summary>Grade dos dados específicos dos escopos: a característica e o valor a informar.</summary>
    public class DadosEspecificos : UserControl
    {
        /// <summary>
        /// With `AutoGenerateColumns` off, only the two columns below appear, and they share the
        /// width.
        /// </summary>
        private readonly DataGridView grdDados = new DataGridView
        {
            Dock = DockStyle.Fill, Name = "grdDados", AutoGenerateColumns = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        private readonly DataGridViewTextBoxColumn colCaracteristica = new DataGridViewTextBoxColumn { DataPropertyName = "Caracteristica", ReadOnly = true, Name = "colCaracteristica" };
        /// <summary>
        /// Typed details are cut off at 255 characters.
        /// </summary>
        private readonly DataGridViewTextBoxColumn colDetalhe = new DataGridViewTextBoxColumn { DataPropertyName = "Detalhe", Name = "colDetalhe", MaxInputLength = 255 };
        private BindingList<InspecaoVeiculoCaracteristica> _caracteristicas = new BindingList<InspecaoVeiculoCaracteristica>();

        public DadosEspecificos()
        {
            grdDados.Columns.AddRange(colCaracteristica, colDetalhe);
            grdDados.DataSource = _caracteristicas;
            Controls.Add(grdDados);
        }

        /// <summary>Os dados mostrados, com os valores digitados.</summary>
        public List<InspecaoVeiculoCaracteristica> Caracteristicas
        {
            get
            {
                // Commits a cell still being typed in, so its value is in the returned rows.
                grdDados.EndEdit();
                return _caracteristicas.ToList();
            }
            set
            {
                // Null becomes an empty list, and the grid is rebound to the new `BindingList`.
                _caracteristicas = new BindingList<InspecaoVeiculoCaracteristica>(value ?? new List<InspecaoVeiculoCaracteristica>());
                grdDados.DataSource = _caracteristicas;
            }
        }

        /// <summary>
        /// Only the header texts change; bindings stay the same.
        /// </summary>
        public void AlterarHeader(string caracteristica, string detalhe)
        {
            colCaracteristica.HeaderText = caracteristica;
            colDetalhe.HeaderText = detalhe;
        }

        /// <summary>As linhas vêm dos escopos marcados: não se incluem nem excluem na grade.</summary>
        public void BloquearInsercaoExclusao()
        {
            grdDados.AllowUserToAddRows = false;
            grdDados.AllowUserToDeleteRows = false;
        }
    }
}
