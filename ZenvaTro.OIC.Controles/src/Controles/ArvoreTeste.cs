using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>
    /// Árvore dos testes da lista de verificação: grupos, itens e o resultado de cada teste. Um
    /// teste marcado é não conforme; desmarcado, conforme.
    /// </summary>
    public class ArvoreTeste : UserControl
    {
        public TreeView treeView1;
        private readonly Dictionary<string, string> _observacoes = new Dictionary<string, string>();

        public ArvoreTeste()
        {
            treeView1 = new TreeView { Dock = DockStyle.Fill, CheckBoxes = true };
            treeView1.AfterCheck += (s, e) => AtualizaSaida();
            Controls.Add(treeView1);
        }

        /// <summary>Testes marcados como não conformes.</summary>
        public List<InspecaoTeste> Saida { get; } = new List<InspecaoTeste>();

        /// <summary>Todos os testes da lista de verificação, com ou sem resultado.</summary>
        public List<InspecaoTeste> SaidaTodos { get; } = new List<InspecaoTeste>();

        /// <summary>
        /// Monta a árvore com os grupos da lista de verificação; os testes já não conformes da
        /// inspeção vêm marcados.
        /// </summary>
        public void Inicializa(List<GrupoTeste> grupos, List<InspecaoTeste> testes)
        {
            Inicializa(grupos, testes, true, string.Empty);
        }

        public void Inicializa(List<GrupoTeste> grupos, List<InspecaoTeste> testes, bool editavel, string titulo)
        {
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();
            _observacoes.Clear();
            foreach (var grupo in grupos)
            {
                var noGrupo = treeView1.Nodes.Add(grupo.Nome);
                foreach (var teste in grupo.Testes)
                {
                    var anterior = testes == null ? null : testes.FirstOrDefault(t => t.Teste != null && t.Teste.Descricao == teste.Descricao);
                    var noTeste = noGrupo.Nodes.Add(teste.Descricao);
                    noTeste.Tag = teste;
                    noTeste.Checked = anterior != null && anterior.Resultado == ResultadoTeste.Nao_Conforme;
                    if (anterior != null && anterior.Observacao != null)
                        _observacoes[teste.Descricao] = anterior.Observacao;
                }
            }
            treeView1.ExpandAll();
            treeView1.Enabled = editavel;
            treeView1.EndUpdate();
            AtualizaSaida();
        }

        /// <summary>Marca aqui os testes marcados na outra árvore (pelo nome).</summary>
        public void CopiarCheckeds(TreeView outra)
        {
            var marcados = new HashSet<string>(Testes(outra).Where(n => n.Checked).Select(n => n.Text));
            foreach (var no in Testes(treeView1))
                no.Checked = marcados.Contains(no.Text);
            AtualizaSaida();
        }

        /// <summary>Traz as observações dos testes da outra árvore (pelo nome).</summary>
        public void CopiarObservacoes(ArvoreTeste outra)
        {
            foreach (var observacao in outra._observacoes)
                _observacoes[observacao.Key] = observacao.Value;
            AtualizaSaida();
        }

        private static IEnumerable<TreeNode> Testes(TreeView arvore)
        {
            return arvore.Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>());
        }

        private void AtualizaSaida()
        {
            Saida.Clear();
            SaidaTodos.Clear();
            foreach (var no in Testes(treeView1))
            {
                string observacao;
                _observacoes.TryGetValue(no.Text, out observacao);
                var teste = new InspecaoTeste
                {
                    Teste = (TesteRTQ)no.Tag,
                    Resultado = no.Checked ? ResultadoTeste.Nao_Conforme : ResultadoTeste.Conforme,
                    Observacao = observacao
                };
                SaidaTodos.Add(teste);
                if (no.Checked)
                    Saida.Add(teste);
            }
        }
    }
}
