/*
 * Save path of the inspection report screen: the values of the unbound controls are copied into
 * _inspecao, the form is validated, and only when no error was recorded is the report written
 * through Grava and the screen closed with OK. LeControles has to run before ValidaFormulario,
 * because the GNV check reads _inspecao.GNV, which only LeControles attaches. The GNV and claim
 * objects join the inspection only when something was filled in. Changing the checklist rebuilds
 * the inconformity tree from that checklist's groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormCadastrarCI
    {
        /// <summary>Valida o relatório e, sem erros, grava-o pelo portal e fecha a tela com OK.</summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            TemErroFormulario = false;
            // The controls are read first, so the validation below sees the GNV data as this click
            // entered it.
            LeControles();
            ValidaFormulario();
            if (TemErroFormulario)
            {
                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
                return;
            }

            // _autoCompletar may be null, in which case the refresh is skipped; the success
            // message quotes NumeroCIGlobal as it stands after Grava.
            ExecutaMetodo("Salvando Relatório de Inspeção", _inspecao.Grava);
            _autoCompletar?.Atualizar();
            Dialogo.MostraInformacao("Relatório de Inspeção " + _inspecao.NumeroCIGlobal + " salvo com sucesso.");
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A árvore de inconformidades mostra os grupos da lista de verificação escolhida, com os
        /// testes que a inspeção já marcou (uma cópia: a árvore refaz a sua saída ao marcá-los).
        /// </summary>
        private void cmbChecklist_SelectedIndexChanged(object sender, EventArgs e)
        {
            var checklist = cmbChecklist.SelectedItem as Checklist;
            // With no checklist selected the tree gets an empty group list; when the inspection
            // has no items yet, null is passed as the marked set.
            arvoreTeste1.Inicializa(checklist == null ? new List<GrupoTeste>() : checklist.GruposTeste, _inspecao.TodosItensChecklist?.ToList());
        }

        /// <summary>Passa para a inspeção o que os campos sem ligação de dados mostram.</summary>
        private void LeControles()
        {
            // A blank plate is stored as null rather than empty text; the chassis is trimmed and
            // uppercased.
            _inspecao.Veiculo.Placa = string.IsNullOrWhiteSpace(mskPlaca.Text) ? null : mskPlaca.Text;
            _inspecao.Veiculo.Chassi = mskChassi.Text.Trim().ToUpper();
            _inspecao.Veiculo.Tipo = cmbTipoVeiculo.SelectedItem as TipoVeiculo;
            _inspecao.Veiculo.Especie = cmbEspecie.SelectedItem as Especie;
            _inspecao.Veiculo.Cor = cmbCor.SelectedItem as Cor;
            _inspecao.Veiculo.Combustivel = cmbCombustivel.SelectedItem as Combustivel;
            _inspecao.Veiculo.Carrocaria = cmbCarrocaria.SelectedItem as Carrocaria;
            _inspecao.Veiculo.UF = cmbUFVeiculo.SelectedItem as UF;
            // With nothing selected the previous type is kept, and ValidaFormulario reports the
            // empty selection.
            if (cmbTipoInspecao.SelectedValue != null)
                _inspecao.Tipo = (TipoCI)cmbTipoInspecao.SelectedValue;
            _inspecao.EscopoAcreditacao = cmbEscopoAcreditacao.SelectedItem as EscopoAcreditacao;
            _inspecao.Inspetor = cmbInspetor.SelectedItem as Usuario;
            _inspecao.ResponsavelTecnico = cmbResponsavelTecnico.SelectedItem as Usuario;
            _inspecao.CheckList = cmbChecklist.SelectedItem as Checklist;
            // Replaces the inspection's items with everything the tree currently outputs.
            _inspecao.TodosItensChecklist = arvoreTeste1.SaidaTodos;
            _inspecao.Fotos = ucFotos.GetFotos();

            // O GNV e o sinistro só entram na inspeção quando foram preenchidos.
            if (!string.IsNullOrWhiteSpace(_gnv.NumeroSelo) || _gnv.Cilindros.Count > 0 || _gnv.Componentes.Count > 0)
            {
                _gnv.DataProximaInspecao = dtpProximaInspecaoGNV.Value.Date;
                _inspecao.GNV = _gnv;
            }
            if (cmbTipoMonta.SelectedValue != null || !string.IsNullOrWhiteSpace(_sinistro.BOSimilar))
            {
                // When only the BO was filled, the damage type defaults to TipoMonta.ACrescentar.
                _sinistro.Monta = (TipoMonta?)cmbTipoMonta.SelectedValue ?? TipoMonta.ACrescentar;
                _sinistro.UFOrigem = cmbUFOrigem.SelectedItem as UF;
                _inspecao.Sinistro = _sinistro;
            }
        }

        /// <summary>Campos obrigatórios e regras do relatório; cada falha marca o campo.</summary>
        private void ValidaFormulario()
        {
            // The chassis is always required; the plate is checked only when something was typed.
            if (!NumeroChassi.Validar(mskChassi.Text))
                AdicionaErro(mskChassi, "Informe um Chassi válido!");
            if (!string.IsNullOrWhiteSpace(mskPlaca.Text) && !NumeroPlaca.Validar(mskPlaca.Text))
                AdicionaErro(mskPlaca, "Informe uma Placa válida!");
            if (cmbTipoInspecao.SelectedValue == null)
                AdicionaErro(cmbTipoInspecao, "Selecione o tipo de inspeção");
            // The warning label is shown or hidden again on every validation, so it clears once a
            // scope is chosen.
            lblEscopoAcreditacaoNaoSelecionado.Visible = cmbEscopoAcreditacao.SelectedItem == null;
            if (cmbEscopoAcreditacao.SelectedItem == null)
                AdicionaErro(cmbEscopoAcreditacao, "Selecione o escopo de acreditação");
            if (cmbInspetor.SelectedItem == null)
                AdicionaErro(cmbInspetor, "Selecione o inspetor");
            if (cmbResponsavelTecnico.SelectedItem == null)
                AdicionaErro(cmbResponsavelTecnico, "Selecione o responsável técnico");
            if (!proprietario1.ValidarProprietario())
                AdicionaErro(grpProprietario, "Verifique os dados do proprietário");
            // Checked only when GNV data was attached and the box is ticked; a single message
            // names the cylinder CilindroRequalificacaoVencida returns for the inspection date.
            if (_inspecao.GNV != null && chkValidarProximaRequalificacao.Checked)
            {
                InspecaoVeiculoCilindroGNV vencido = _inspecao.GNV.CilindroRequalificacaoVencida(_inspecao.DataInspecao);
                if (vencido != null)
                    AdicionaErro(grdCilindrosGNV, "A requalificação do cilindro " + vencido.NumeroSerie + " está vencida");
            }
        }
    }
}
