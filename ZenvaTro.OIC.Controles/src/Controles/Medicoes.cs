using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>Mostra os resultados das medições da linha de inspeção de uma inspeção.</summary>
    public class Medicoes : UserControl
    {
        private readonly ListView lstMedicoes;
        private IMedicao _medicao;
        private readonly ErrorProvider erros = new ErrorProvider();

        public Medicoes()
        {
            lstMedicoes = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            lstMedicoes.Columns.Add("Medição", 250);
            lstMedicoes.Columns.Add("Valor", 150);
            lstMedicoes.Columns.Add("Resultado", 100);
            Controls.Add(lstMedicoes);
        }

        /// <summary>Linha de inspeção em que as medições foram feitas.</summary>
        public LinhaInspecao Linha { get; set; }

        /// <summary>Placa (ou chassi) do veículo medido.</summary>
        public string Placa { get; set; }

        /// <summary>A linha é mecanizada: as medições vêm dos equipamentos e não se digitam.</summary>
        public void SetLinhaMecanizada(bool mecanizada)
        {
            lstMedicoes.Enabled = true;
            LinhaMecanizada = mecanizada;
        }

        public bool LinhaMecanizada { get; private set; }

        /// <summary>
        /// Para o envio ao SERPRO, uma medição feita tem de estar aprovada; o erro é marcado neste
        /// controle.
        /// </summary>
        public bool ValidarSerpro(TipoVeiculo tipo)
        {
            if (_medicao == null)
                return true;
            foreach (Medicao medicao in new[] { _medicao.Opacidade, _medicao.AnaliseGasesCL, _medicao.AnaliseGasesGNV, _medicao.LinhaMecanizada, _medicao.FrenagemMotocicleta })
                if (medicao != null && !medicao.Aprovado)
                {
                    erros.SetError(this, "A medição " + medicao.Descricao + " não foi aprovada.");
                    return false;
                }
            erros.SetError(this, string.Empty);
            return true;
        }

        /// <summary>Para o envio do CSV do fluxo antigo: como no do fluxo novo, uma medição feita tem de estar aprovada.</summary>
        public bool Validar()
        {
            return ValidarSerpro(null);
        }

        /// <summary>
        /// Como ValidarSerpro(tipo); alcoolemia diz que o escopo de alcoolemia foi marcado, cuja
        /// medição não passa pela linha e não é validada aqui.
        /// </summary>
        public bool ValidarSerpro(TipoVeiculo tipo, bool alcoolemia)
        {
            return ValidarSerpro(tipo);
        }

        /// <summary>
        /// Converte a tara digitada em daN para kg (1 daN = 1,0197 kg), põe o valor na tara e o
        /// devolve.
        /// </summary>
        public decimal ConverteTara(NumericUpDown tara, NumericUpDown pbt, NumericUpDown taraDaN)
        {
            decimal kg = Math.Round(taraDaN.Value * 1.0197m, 0);
            tara.Value = Math.Min(Math.Max(kg, tara.Minimum), tara.Maximum);
            return tara.Value;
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
