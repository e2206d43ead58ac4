/*
 * Event handlers for the CSV registration form: the gas-cylinder grid shows a date-format hint on
 * bad input, a toolbar button adds default components and refreshes their binding, and choosing a
 * checklist rebuilds the test tree from its test groups.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormCadastrarCSV : ZenvaTro.OIC.Controles.Formularios.FormConfiguracao
    {
        private void grdCilindrosGNV_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            
            List<string> nomesCampoData = new List<string> { "Fabricacao", "UltimaRequalificacao", "ProximaRequalificacao" };

            // Only the three date columns get the mm/aaaa alert; data errors in other columns
            // raise no message here.
            if (nomesCampoData.Contains(this.grdCilindrosGNV.Columns[e.ColumnIndex].DataPropertyName))
            {
                Controles.Dialogos.Dialogo.MostraAlerta("Informe a data no formato mm/aaaa. Ex: 01/2011. Ou pressione ESC para cancelar.");
            }
            
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            _gnv.AdicionarComponentesPadrao();
            // The binding source is reset so bound controls reread the list that was changed
            // directly; false means the item schema is unchanged.
            this.bsComponentesGNV.ResetBindings(false);
        }
        

        private void cmbChecklist_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cmb = (ComboBox)sender;
            if (cmb.SelectedItem != null)
            {
                var chk = (ZenvaTro.OIC.Negocio.Checklist)cmb.SelectedItem;
                IniciaArvoreTestes(chk.GruposTeste);
            }
            else
            {
                IniciaArvoreTestes(null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container exists only when the designer created components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        

    }
}
