/*
 * Shows a vehicle's service orders, already found by the caller, in a grid with four fixed
 * columns. The title gives the plate or chassis and the certificate. A Selecionar click or a
 * double-click on a data row returns the chosen OrdemServico in Saida with DialogResult.OK.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
    /// <summary>
    /// Escolha da ordem de serviço do veículo para o certificado: as ordens achadas pela placa ou
    /// pelo chassi; Selecionar fecha com OK e a ordem em Saida.
    /// </summary>
    public class FormOrdemServico : FormPadrao
    {
        private readonly List<OrdemServico> _dados;
        private readonly DataGridView grdOrdens = new DataGridView
        {
            Name = "grdOrdens", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
        };
        private readonly Button btnSelecionar = new Button { Name = "btnSelecionar", Text = "Selecionar", Dock = DockStyle.Bottom };

        public FormOrdemServico(List<OrdemServico> dados, NumeroPlaca placa, NumeroChassi chassi, Certificado certificado)
        {
            // A null list becomes empty, so the grid opens with no rows instead of failing on
            // ToList below.
            _dados = dados ?? new List<OrdemServico>();
            // The plate is used when present; otherwise the chassis value, or nothing if both are
            // null. The certificate appears through its string form.
            Text = string.Format("Ordens de serviço do veículo {0} ({1})", placa != null ? placa.Valor : chassi?.Valor, certificado);
            ClientSize = new Size(840, 455);
            // With AutoGenerateColumns off, only these four columns show, and each
            // DataPropertyName must match a property of OrdemServico.
            grdOrdens.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Numero", HeaderText = "Número" });
            grdOrdens.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Data", HeaderText = "Data" });
            grdOrdens.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NomeCliente", HeaderText = "Cliente", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            grdOrdens.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DescricaoSituacao", HeaderText = "Situação" });
            // ToList binds a new list, so later changes to the caller's list don't reach the grid.
            // The rows still hold the same OrdemServico objects, and Saida is one of them.
            grdOrdens.DataSource = _dados.ToList();
            btnSelecionar.Click += (s, e) =>
            {
                if (grdOrdens.CurrentRow == null)
                    return;
                Saida = (OrdemServico)grdOrdens.CurrentRow.DataBoundItem;
                DialogResult = DialogResult.OK;
            };
            grdOrdens.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnSelecionar.PerformClick(); };
            pnlConteudo.Controls.Add(grdOrdens);
            pnlConteudo.Controls.Add(btnSelecionar);
        }

        /// <summary>Ordens do ciclomotor, que tem o identificador no lugar do chassi.</summary>
        public FormOrdemServico(List<OrdemServico> dados, NumeroPlaca placa, NumeroChassi chassi, Certificado certificado, string identificadorCiclomotor)
            : this(dados, placa, chassi ?? identificadorCiclomotor, certificado)
        {
        }

        /// <summary>A ordem escolhida.</summary>
        public OrdemServico Saida { get; private set; }
    }
}
