using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>Lista de escopos CSV para marcar.</summary>
    public class Escopos : UserControl
    {
        private readonly CheckedListBox lstEscopos = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, FormattingEnabled = true, Name = "lstEscopos" };

        /// <summary>Mantém a ordem em que os escopos chegam (senão, em ordem de código).</summary>
        public bool NaoOrdenar { get; set; }

        /// <summary>Mostra só os escopos passados a PopulaEscopos; senão, todos os escopos CSV do portal.</summary>
        public bool CarregarDadosEspecificos { get; set; }

        public Escopos()
        {
            lstEscopos.Format += (s, e) => e.Value = (10 + ((EscopoCSV)e.ListItem).Codigo) + " - " + ((EscopoCSV)e.ListItem).Nome;
            Controls.Add(lstEscopos);
        }

        /// <summary>Os escopos marcados.</summary>
        public List<EscopoCSV> Selecionados
        {
            get { return lstEscopos.CheckedItems.Cast<EscopoCSV>().ToList(); }
        }

        /// <summary>Os dados específicos pedidos pelos escopos marcados, cada código uma vez.</summary>
        public List<DadoEspecificoCSV> DadosEspecificosSelecionados
        {
            get
            {
                return Selecionados.SelectMany(e => WSEnvioUGC.ListarDadoEspecificoEscopo(e.Codigo))
                    .GroupBy(d => d.Codigo).Select(g => g.First()).OrderBy(d => d.Codigo).ToList();
            }
        }

        /// <summary>Lista os escopos, marcando os dados.</summary>
        public void PopulaEscopos(List<EscopoCSV> marcados)
        {
            IEnumerable<EscopoCSV> escopos = CarregarDadosEspecificos ? marcados : EscopoCSV.BuscarTodos();
            if (!NaoOrdenar)
                escopos = escopos.OrderBy(e => e.Codigo);
            lstEscopos.Items.Clear();
            foreach (var escopo in escopos)
                lstEscopos.Items.Add(escopo, marcados.Any(m => m.Codigo == escopo.Codigo));
        }
    }
}
