using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Controles
{
    /// <summary>
    /// Sugestões nos campos de texto das abas dadas: cada campo sugere o que já foi digitado nele
    /// (guardado no banco local pelo nome do campo). Atualizar guarda os valores atuais.
    /// </summary>
    public class AutoCompletar
    {
        private readonly List<TextBox> _campos = new List<TextBox>();

        public AutoCompletar(ArrayList abas, ArrayList ignorar)
        {
            foreach (Control aba in abas)
                Coleta(aba, ignorar);
            foreach (TextBox campo in _campos)
            {
                var sugestoes = new AutoCompleteStringCollection();
                sugestoes.AddRange(Banco.Consultar("SELECT Valor FROM AutoCompletar WHERE Campo = @p0 ORDER BY Valor", campo.Name).Rows
                    .Cast<DataRow>().Select(l => (string)l["Valor"]).ToArray());
                campo.AutoCompleteCustomSource = sugestoes;
                campo.AutoCompleteSource = AutoCompleteSource.CustomSource;
                campo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            }
        }

        private void Coleta(Control conteiner, ArrayList ignorar)
        {
            foreach (Control controle in conteiner.Controls)
            {
                if (ignorar.Contains(controle))
                    continue;
                if (controle is TextBox campo && !campo.Multiline && !campo.UseSystemPasswordChar)
                    _campos.Add(campo);
                else
                    Coleta(controle, ignorar);
            }
        }

        /// <summary>Guarda o valor atual de cada campo entre as sugestões dele.</summary>
        public void Atualizar()
        {
            foreach (TextBox campo in _campos.Where(c => !string.IsNullOrWhiteSpace(c.Text)))
            {
                Banco.Executar("INSERT OR IGNORE INTO AutoCompletar (Campo, Valor) VALUES (@p0, @p1)", campo.Name, campo.Text.Trim());
                if (!campo.AutoCompleteCustomSource.Contains(campo.Text.Trim()))
                    campo.AutoCompleteCustomSource.Add(campo.Text.Trim());
            }
        }
    }
}
