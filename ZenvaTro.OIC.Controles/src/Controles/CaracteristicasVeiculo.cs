/*
 * Edits a vehicle's characteristics (code, characteristic and complement) in a grid where rows can
 * be added and deleted. Assigning `Caracteristicas` binds the grid through a `BindingList` over
 * that list. `CaracteristicasAdicionar` is only stored here.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>Características do veículo (código, característica e complemento), editadas numa grade.</summary>
    public class CaracteristicasVeiculo : UserControl
    {
        private readonly DataGridView grdCaracteristicas;
        private List<InspecaoVeiculoCaracteristica> _caracteristicas = new List<InspecaoVeiculoCaracteristica>();

        public CaracteristicasVeiculo()
        {
            // Until `Caracteristicas` is assigned, the grid has no data source.
            grdCaracteristicas = new DataGridView { Name = "grdCaracteristicas", Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = true, AllowUserToDeleteRows = true };
            grdCaracteristicas.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Código", DataPropertyName = "Codigo", Width = 70 });
            grdCaracteristicas.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Característica", DataPropertyName = "Caracteristica", Width = 250 });
            grdCaracteristicas.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Complemento", DataPropertyName = "Detalhe", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            Controls.Add(grdCaracteristicas);
        }

        /// <summary>A lista editada: as linhas acrescentadas e retiradas na grade mudam a própria lista.</summary>
        public List<InspecaoVeiculoCaracteristica> Caracteristicas
        {
            get { return _caracteristicas; }
            set
            {
                // Null becomes an empty list, so the getter never returns null after a set.
                _caracteristicas = value ?? new List<InspecaoVeiculoCaracteristica>();
                // `AllowNew` lets the grid's new row create items in the bound list.
                grdCaracteristicas.DataSource = new BindingList<InspecaoVeiculoCaracteristica>(_caracteristicas) { AllowNew = true };
            }
        }

        /// <summary>As características que a tela propõe acrescentar.</summary>
        public List<InspecaoVeiculoCaracteristica> CaracteristicasAdicionar { get; set; }
    }
}
