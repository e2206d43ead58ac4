/*
 * Looks up a CEP with Logradouro.Obter and shows the street, district, city and UF it finds.
 * Pesquisar is the only place that sets Logradouro and enables OK. So OK can only close the dialog
 * with the result of the last successful search, and a failed search clears both.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
    /// <summary>
    /// Consulta do CEP na base de CEPs: mostra o logradouro achado; OK devolve-o em Logradouro, e
    /// ManterEndereco diz se o endereço já digitado fica (só município e UF são trocados).
    /// </summary>
    public class FormConsultaCEP : FormPadrao
    {
        private TextBox txtCEP;
        private Label lblResultado;
        private CheckBox chkManterEndereco;
        private Button btnOK;

        public Logradouro Logradouro { get; private set; }

        public bool ManterEndereco
        {
            get { return chkManterEndereco.Checked; }
        }

        public FormConsultaCEP(string cep)
        {
            Text = "Consultar CEP";
            pnlConteudo.Controls.Add(new Label { Text = "CEP:", Left = 12, Top = 15, AutoSize = true });
            txtCEP = new TextBox { Name = "txtCEP", Left = 60, Top = 12, Width = 100, Text = cep };
            var btnPesquisar = new Button { Name = "btnPesquisar", Text = "Pesquisar", Left = 170, Top = 10, Width = 85 };
            lblResultado = new Label { Name = "lblResultado", Left = 12, Top = 45, Width = 400, Height = 60 };
            chkManterEndereco = new CheckBox { Name = "chkManterEndereco", Text = "Manter o endereço digitado", Left = 12, Top = 110, AutoSize = true };
            btnOK = new Button { Name = "btnOK", Text = "OK", Left = 240, Top = 140, Width = 85, Enabled = false, DialogResult = DialogResult.OK };
            var btnCancelar = new Button { Name = "btnCancelar", Text = "Cancelar", Left = 330, Top = 140, Width = 85, DialogResult = DialogResult.Cancel };
            btnPesquisar.Click += (s, e) => Pesquisar();
            pnlConteudo.Controls.AddRange(new Control[] { txtCEP, btnPesquisar, lblResultado, chkManterEndereco, btnOK, btnCancelar });
            // Enter runs a search, not OK; confirming needs a click on OK, which closes with
            // DialogResult.OK.
            AcceptButton = btnPesquisar;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(470, 300);
            // When the caller passes a non-blank CEP, the search runs as the form loads, so the
            // result is there without pressing Pesquisar.
            Load += (s, e) => { if (!string.IsNullOrWhiteSpace(txtCEP.Text)) Pesquisar(); };
        }

        private void Pesquisar()
        {
            // A null result means not found: OK is disabled, the label says so and an alert is
            // shown. A found one is shown as name, district and city - UF on three lines.
            Logradouro = Logradouro.Obter(txtCEP.Text);
            btnOK.Enabled = Logradouro != null;
            lblResultado.Text = Logradouro == null ? "CEP não encontrado."
                : Logradouro.Nome + Environment.NewLine + Logradouro.Bairro + Environment.NewLine + Logradouro.Municipio + " - " + Logradouro.Uf;
            if (Logradouro == null)
                Dialogo.MostraAlerta("CEP não encontrado!");
        }
    }
}
