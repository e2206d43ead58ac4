/*
 * Shows three versions of one vehicle side by side in a read-only grid, with one row per field and
 * one column per version. The button overwrites the descriptive fields of the current vehicle with
 * the BIN values. Preencher rebuilds every row from the three objects, so the grid reflects the
 * copy right away. The current Veiculo is changed in place, so whoever passed it in sees the
 * copied values. Any of the three vehicles may be null and then shows as an empty column.
 */
using System.Drawing;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    /// <summary>
    /// Dados do veículo lado a lado: os originais da BIN, os da inspeção anterior e os atuais.
    /// "Usar dados originais" copia os da BIN para o veículo atual.
    /// </summary>
    public class FormCadastrarCSVVeiculo : FormPadrao
    {
        private readonly Veiculo _original;
        private readonly Veiculo _anterior;
        /// <summary>
        /// The only one of the three objects this form modifies; the original and the previous
        /// inspection are only read.
        /// </summary>
        private readonly Veiculo _atual;
        /// <summary>
        /// With ReadOnly set and no new-row line, the grid holds exactly the rows that Preencher
        /// adds.
        /// </summary>
        private readonly DataGridView grdVeiculos = new DataGridView
        {
            Name = "grdVeiculos", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, RowHeadersVisible = false
        };
        private readonly Button btnUsarOriginais = new Button { Name = "btnUsarOriginais", Text = "Usar dados originais", Dock = DockStyle.Bottom };

        public FormCadastrarCSVVeiculo(Veiculo original, Veiculo anterior, Veiculo atual)
        {
            _original = original;
            _anterior = anterior;
            _atual = atual;
            Text = "Dados do veículo";
            ClientSize = new Size(840, 515);
            grdVeiculos.Columns.Add("Campo", "Campo");
            grdVeiculos.Columns.Add("Original", "Original (BIN)");
            grdVeiculos.Columns.Add("Anterior", "Inspeção anterior");
            grdVeiculos.Columns.Add("Atual", "Atual");
            Preencher();
            // Disabled when there is no BIN vehicle, because the click handler reads _original
            // without a null check.
            btnUsarOriginais.Enabled = _original != null;
            btnUsarOriginais.Click += (s, e) =>
            {
                // Plate and chassis are not copied; only the fields below take the original
                // values.
                _atual.Marca = _original.Marca;
                _atual.Tipo = _original.Tipo;
                _atual.Especie = _original.Especie;
                _atual.Cor = _original.Cor;
                _atual.Combustivel = _original.Combustivel;
                _atual.Carrocaria = _original.Carrocaria;
                _atual.AnoFabricacao = _original.AnoFabricacao;
                _atual.AnoModelo = _original.AnoModelo;
                _atual.Potencia = _original.Potencia;
                _atual.Cilindradas = _original.Cilindradas;
                _atual.CapacidadePassageiros = _original.CapacidadePassageiros;
                _atual.CMT = _original.CMT;
                _atual.PBT = _original.PBT;
                _atual.CapacidadeCarga = _original.CapacidadeCarga;
                // Redraws the grid so the Atual column shows the copied values.
                Preencher();
            };
            pnlConteudo.Controls.Add(grdVeiculos);
            pnlConteudo.Controls.Add(btnUsarOriginais);
        }

        private void Preencher()
        {
            // Clearing first makes repeated calls replace the 16 rows instead of appending another
            // 16.
            grdVeiculos.Rows.Clear();
            Linha("Placa", v => v.Placa?.Valor);
            Linha("Chassi", v => v.Chassi);
            Linha("Marca/Modelo", v => v.Marca);
            Linha("Tipo", v => v.Tipo);
            Linha("Espécie", v => v.Especie);
            Linha("Cor", v => v.Cor);
            Linha("Combustível", v => v.Combustivel);
            Linha("Carroçaria", v => v.Carrocaria);
            Linha("Ano de fabricação", v => v.AnoFabricacao);
            Linha("Ano modelo", v => v.AnoModelo);
            Linha("Potência", v => v.Potencia);
            Linha("Cilindradas", v => v.Cilindradas);
            Linha("Passageiros", v => v.CapacidadePassageiros);
            Linha("CMT", v => v.CMT);
            Linha("PBT", v => v.PBT);
            Linha("Capacidade de carga", v => v.CapacidadeCarga);
        }

        /// <summary>
        /// For example, Linha("Cor", v =&gt; v.Cor) with no previous inspection adds the row
        /// ("Cor", original.Cor, null, atual.Cor).
        /// </summary>
        private void Linha(string campo, System.Func<Veiculo, object> valor)
        {
            grdVeiculos.Rows.Add(campo, _original == null ? null : valor(_original), _anterior == null ? null : valor(_anterior), _atual == null ? null : valor(_atual));
        }
    }
}
