using System.Collections.Generic;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>Árvore dos testes da lista de verificação: grupos, itens e o resultado de cada teste.</summary>
    public class ArvoreTeste : UserControl
    {
        public TreeView treeView1;

        public ArvoreTeste()
        {
            treeView1 = new TreeView { Dock = DockStyle.Fill, CheckBoxes = true };
            Controls.Add(treeView1);
        }

        /// <summary>Testes que receberam resultado.</summary>
        public List<InspecaoTeste> Saida { get; } = new List<InspecaoTeste>();

        /// <summary>Todos os testes da lista de verificação, com ou sem resultado.</summary>
        public List<InspecaoTeste> SaidaTodos { get; } = new List<InspecaoTeste>();
    }
}
