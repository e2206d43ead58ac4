/*
 * Creates an open service order for the vehicle when the form is built, with its plate and chassi
 * values and situation "Aberta", and fills the service list from WSEnvioUGC. Salvar checks the
 * client, document and service, copies them onto that order, records it through ExecutaMetodo,
 * then exposes it in Saida and closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
    /// <summary>
    /// Abre uma ordem de serviço para o veículo (paga depois da emissão): o cliente e o serviço;
    /// Salvar grava no portal e fecha com OK e a ordem em Saida.
    /// </summary>
    public class FormNovaOS : FormPadrao
    {
        private readonly TextBox txtNomeCliente = new TextBox { Name = "txtNomeCliente", Location = new Point(150, 10), Width = 400 };
        private readonly TextBox txtDocumento = new TextBox { Name = "txtDocumento", Location = new Point(150, 40), Width = 200 };
        private readonly ComboBox cmbServico = new ComboBox { Name = "cmbServico", Location = new Point(150, 70), Width = 400, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Button btnSalvar = new Button { Name = "btnSalvar", Text = "Salvar", Location = new Point(150, 110), AutoSize = true };
        private readonly OrdemServico _os;

        public FormNovaOS(NumeroPlaca placa, NumeroChassi chassi)
        {
            // The null-conditional reads leave Placa or Chassi null when no plate or chassi is
            // passed, instead of throwing.
            _os = new OrdemServico { Placa = placa?.Valor, Chassi = chassi?.Valor, Situacao = "Aberta" };
            Text = "Nova ordem de serviço";
            ClientSize = new Size(640, 300);
            // The service list is fetched once per form, in the constructor.
            cmbServico.DataSource = WSEnvioUGC.ListarServicoPorParteNome(string.Empty);
            pnlConteudo.Controls.Add(new Label { Text = "Cliente *", Location = new Point(10, 13), AutoSize = true });
            pnlConteudo.Controls.Add(new Label { Text = "CPF/CNPJ *", Location = new Point(10, 43), AutoSize = true });
            pnlConteudo.Controls.Add(new Label { Text = "Serviço *", Location = new Point(10, 73), AutoSize = true });
            pnlConteudo.Controls.AddRange(new Control[] { txtNomeCliente, txtDocumento, cmbServico, btnSalvar });
            btnSalvar.Click += (s, e) => Salvar();
        }

        /// <summary>Ordem para o ciclomotor, que tem o identificador no lugar do chassi.</summary>
        public FormNovaOS(NumeroPlaca placa, NumeroChassi chassi, string identificadorCiclomotor) : this(placa, chassi)
        {
            // Runs after the two-argument constructor, so it overwrites Chassi: a given chassi is
            // kept, and only a null chassi falls back to the identifier.
            _os.Chassi = chassi?.Valor ?? identificadorCiclomotor;
        }

        /// <summary>A ordem gravada.</summary>
        public OrdemServico Saida { get; private set; }

        private void Salvar()
        {
            errorProvider1.Clear();
            // The three checks below all run before stopping, so every invalid field gets its own
            // error mark at once.
            bool valido = true;
            if (string.IsNullOrWhiteSpace(txtNomeCliente.Text))
            {
                errorProvider1.SetError(txtNomeCliente, "Informe o cliente.");
                valido = false;
            }
            // CPF is tried first and remembered, so a document that passes as CPF is stored in the
            // CPF fields, and one that fails both checks is rejected.
            bool cpf = NumeroCPF.Validar(txtDocumento.Text);
            if (!cpf && !NumeroCNPJ.Validar(txtDocumento.Text))
            {
                errorProvider1.SetError(txtDocumento, "Informe um CPF ou CNPJ válido.");
                valido = false;
            }
            if (cmbServico.SelectedItem == null)
            {
                errorProvider1.SetError(cmbServico, "Escolha o serviço.");
                valido = false;
            }
            if (!valido)
            {
                Dialogo.MostraAlerta("Verifique os campos assinalados!");
                return;
            }
            // Client and owner get the same name and document.
            _os.NomeCliente = _os.NomeProprietario = txtNomeCliente.Text;
            if (cpf)
                _os.CPFCliente = _os.CPFProprietario = txtDocumento.Text;
            else
                _os.CNPJCliente = _os.CNPJProprietario = txtDocumento.Text;
            _os.Servico = (Servico)cmbServico.SelectedItem;
            // The order's value is copied from the chosen service.
            _os.Valor = _os.Servico.Valor;
            ExecutaMetodo("Gravando a ordem de serviço", _os.Grava);
            // Saida and OK are set only after ExecutaMetodo returns from Grava.
            Saida = _os;
            DialogResult = DialogResult.OK;
        }
    }
}
