using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>Mostra os resultados das medições da linha de inspeção de uma inspeção.</summary>
    public class Medicoes : UserControl
    {
        private readonly ListView lstMedicoes;
        private IMedicao _medicao;

        public Medicoes()
        {
            lstMedicoes = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            lstMedicoes.Columns.Add("Medição", 250);
            lstMedicoes.Columns.Add("Valor", 150);
            lstMedicoes.Columns.Add("Resultado", 100);
            Controls.Add(lstMedicoes);
        }

        public IMedicao Medicao
        {
            get { return _medicao; }
            set
            {
                _medicao = value;
                lstMedicoes.Items.Clear();
                if (value == null)
                    return;
                foreach (Medicao medicao in new[] { value.Opacidade, value.AnaliseGasesCL, value.AnaliseGasesGNV, value.LinhaMecanizada, value.FrenagemMotocicleta })
                    if (medicao != null)
                        lstMedicoes.Items.Add(new ListViewItem(new[] { medicao.Descricao, medicao.Valor, medicao.Aprovado ? "Aprovado" : "Reprovado" }));
            }
        }
    }
}
