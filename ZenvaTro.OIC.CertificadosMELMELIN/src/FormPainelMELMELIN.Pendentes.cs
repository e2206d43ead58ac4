/*
 * Builds the "3 -" panel of the main window in code: a read-only grid of the line inspections
 * awaiting a certificate, a drop-down of registration screens and two buttons. Each
 * AdicionaCadastro call pairs a title with a factory in _cadastros and adds that title to the
 * drop-down. Cadastrar looks up the selected title, builds that screen for the inspection in the
 * current row, shows it modally and reloads the grid. InicializaPendentes must run before any
 * AdicionaCadastro, because it creates cmbCadastro. The grid is loaded when the form is first
 * shown, on Atualizar, and after each screen closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.CertificadosMELMELIN
{
    /// <summary>
    /// Passo "3 -" da janela principal: as inspeções da linha que aguardam certificado e a escolha da
    /// tela de cadastro que emite o certificado da inspeção escolhida.
    /// </summary>
    public partial class FormPainelMELMELIN
    {
        private DataGridView gridPendentes;
        private ComboBox cmbCadastro;
        private Button btnCadastrar;
        private Button btnAtualizar;
        /// <summary>
        /// Keyed by the title shown in cmbCadastro; Dictionary.Add throws on a repeated title, so
        /// each title can be registered only once.
        /// </summary>
        private readonly Dictionary<string, Func<InspecaoMovelCSV, Form>> _cadastros = new Dictionary<string, Func<InspecaoMovelCSV, Form>>();

        private void InicializaPendentes()
        {
            var painel = new Panel { Dock = DockStyle.Fill };
            var rotulo = new Label { Text = "3 - Inspeções da linha aguardando certificado", Dock = DockStyle.Top, Height = 24 };
            gridPendentes = new DataGridView
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false,
                MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false
            };
            // Each entry reads "bound property:column header"; with AutoGenerateColumns off, only
            // these five properties of the listed objects appear.
            foreach (var coluna in new[] { "PlacaLogica:Placa", "Chassi:Chassi", "Linha:Linha", "DataHoraAquisicaoLocal:Data/hora da inspeção", "Situacao:Situação" })
                gridPendentes.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = coluna.Split(':')[0], HeaderText = coluna.Split(':')[1], Width = 180 });
            var barra = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            barra.Controls.Add(new Label { Text = "Cadastrar:", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            cmbCadastro = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
            btnCadastrar = new Button { Text = "Cadastrar", Width = 100 };
            btnAtualizar = new Button { Text = "Atualizar", Width = 100 };
            btnCadastrar.Click += btnCadastrar_Click;
            btnAtualizar.Click += (s, e) => AtualizaPendentes();
            barra.Controls.AddRange(new Control[] { cmbCadastro, btnCadastrar, btnAtualizar });
            // Docked controls are laid out from the last added to the first, so the label takes
            // the top, the bar the bottom, and the grid, added first, fills what is left.
            painel.Controls.Add(gridPendentes);
            painel.Controls.Add(barra);
            painel.Controls.Add(rotulo);
            Controls.Add(painel);
            // Moving the panel to the front of the form's z-order makes it the last control
            // docked, so it fills the space other docked controls leave.
            painel.BringToFront();
            // The list is loaded on Shown, after the constructor has finished registering every
            // screen.
            Shown += (s, e) => AtualizaPendentes();
        }

        /// <summary>Acrescenta à escolha a tela de cadastro que "criar" abre para uma inspeção da linha.</summary>
        private void AdicionaCadastro(string titulo, Func<InspecaoMovelCSV, Form> criar)
        {
            _cadastros.Add(titulo, criar);
            cmbCadastro.Items.Add(titulo);
            // Only the first registered title gets selected; later registrations leave the current
            // choice alone.
            if (cmbCadastro.SelectedIndex < 0)
                cmbCadastro.SelectedIndex = 0;
        }

        private void AtualizaPendentes()
        {
            gridPendentes.DataSource = InspecaoMovelCSV.ListarPendentes();
        }

        private void btnCadastrar_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, and the as cast yields null for any row
            // not bound to an InspecaoMovelCSV.
            var inspecao = gridPendentes.CurrentRow == null ? null : gridPendentes.CurrentRow.DataBoundItem as InspecaoMovelCSV;
            if (inspecao == null)
                Dialogo.MostraAlerta("Escolha uma inspeção da linha.");
            else if (cmbCadastro.SelectedItem == null)
                Dialogo.MostraAlerta("Escolha a tela de cadastro.");
            else
            {
                // The screen is disposed when the using block ends; the grid is then reloaded
                // whatever the dialog result, so the list reflects anything the screen saved.
                using (Form tela = _cadastros[(string)cmbCadastro.SelectedItem](inspecao))
                    tela.ShowDialog(this);
                AtualizaPendentes();
            }
        }
    }
}
