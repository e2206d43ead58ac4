/*
 * Validation checks and event handlers for a form that records a CSV inspection of a ciclomotor,
 * with an optional CI section, all working on the shared _inspecao object. Most Validar methods
 * run every check, mark each offending control on errorProvider1 and return false at the end, so
 * the user sees all problems at once; ValidarChecklist instead stops at the first offending test.
 * Save buttons and tab changes first copy the owner from proprietario1 into _inspecao through
 * AtualizarProprietario, so later steps read the owner currently entered. Checklist selection
 * handlers rebuild the test trees, and CopiarChecklist mirrors a checklist and its checked tests
 * from one combo and tree pair to the other. Photo import replaces _inspecaoMovel and then redraws
 * the three CSV picture boxes from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormCadastrarCSVCiclomotor : FormConfiguracao
    {
        /// <summary>
        /// Enforces one cross-section rule: when the CSV test described as "Outros" is partially
        /// rejected, the CI tree must have at least one selected test.
        /// </summary>
        private bool ValidarChecklist()
        {
            foreach (InspecaoTeste teste in arvoreTeste1.SaidaTodos)
            {
                if (teste.Teste.Descricao == "Outros")
                {
                    if (teste.Resultado == ResultadoTeste.ReprovadoParcial)
                    {
                        // The null-conditional makes a null Saida compare as null == 0, which is
                        // false, so only an existing but empty selection is rejected.
                        if (arvoreTestesCI.Saida?.Count == 0)
                        {
                            errorProvider1.SetError(lblAlertaChecklistRI, "Ao selecionar Outros no Checklist do CSV é obrigatório selecionar algum item do checklist do RI.");
                            // Ticks chkCI so the CI section the message refers to is switched on,
                            // then returns at the first offending test without checking the rest.
                            chkCI.Checked = true;
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Skips every check and returns true when _inspecao.Veiculo is null. Otherwise each
        /// failing field sets its own error and the method still runs the remaining checks.
        /// </summary>
        private bool ValidarCaracteristicasVeiculo(bool salvarUGC)
        {
            bool retorno = true;
            if (_inspecao.Veiculo != null)
            {
                if (String.IsNullOrWhiteSpace(_inspecao.Veiculo.IdentificadorCiclomotor))
                {
                    retorno = false;
                    errorProvider1.SetError(txtIdentificadorCiclomotor, "Digite o número de identificação do ciclomotor.");
                }

                if (_inspecao.Veiculo.Tipo == null)
                {
                    retorno = false;
                    errorProvider1.SetError(cmbTipoVeiculo, "Selecione o tipo de veículo.");
                }

                if (_inspecao.Veiculo.Especie == null)
                {
                    retorno = false;
                    errorProvider1.SetError(cmbEspecie, "Selecione a espécie.");
                }

                if (_inspecao.Veiculo.Cor == null)
                {
                    retorno = false;
                    errorProvider1.SetError(cmbCor, "Selecione a cor.");
                }

                if (_inspecao.Veiculo.Combustivel == null)
                {
                    retorno = false;
                    errorProvider1.SetError(cmbCombustivel, "Selecione o combustível.");
                }

                if (_inspecao.Veiculo.Carrocaria == null)
                {
                    retorno = false;
                    errorProvider1.SetError(cmbCarrocaria, "Selecione a carroçaria.");
                }

                if (_inspecao.Veiculo.Categoria == null)
                {
                    retorno = false;
                    errorProvider1.SetError(cmbCategoriaVeiculo, "Selecione a categoria.");
                }

                // Only negative values fail here, so a power of 0 passes even though the message
                // asks for a number greater than zero; the same holds for cylinders and passengers
                // below.
                if (_inspecao.Veiculo.Potencia < 0)
                {
                    retorno = false;
                    errorProvider1.SetError(nudPotencia, "Digite um número maior que zero.");
                }

                if (_inspecao.Veiculo.Cilindradas < 0)
                {
                    retorno = false;
                    errorProvider1.SetError(nudCilindradas, "Digite um número maior que zero.");
                }

                // The year bound is inclusive: 1900 passes and 1899 fails, for both manufacture
                // year and model year.
                if (_inspecao.Veiculo.AnoFabricacao < 1900)
                {
                    retorno = false;
                    errorProvider1.SetError(nudAnoFabricacao, "Digite um ano igual ou maior a 1900.");
                }

                if (_inspecao.Veiculo.AnoModelo < 1900)
                {
                    retorno = false;
                    errorProvider1.SetError(nudAnoModelo, "Digite um ano igual ou maior a 1900.");
                }

                if (_inspecao.Veiculo.CMT < 0)
                {
                    retorno = false;
                    errorProvider1.SetError(nudCMT, "Digite um número igual ou maior que zero.");
                }

                if (_inspecao.Veiculo.PBT < 0)
                {
                    retorno = false;
                    errorProvider1.SetError(nudPBT, "Digite um número igual ou maior que zero.");
                }

                if (_inspecao.Veiculo.CapacidadeCarga < 0)
                {
                    retorno = false;
                    errorProvider1.SetError(nudCapacidadeCarga, "Digite um número igual ou maior que zero.");
                }

                if (_inspecao.Veiculo.CapacidadePassageiros < 0)
                {
                    retorno = false;
                    errorProvider1.SetError(nudPassageiros, "Digite um número maior que zero.");
                }

                if (_inspecao.Veiculo.Municipio == null)
                {
                    retorno = false;
                    errorProvider1.SetError(cmbMunicipioVeiculo, "Selecione a Munícipio do veículo.");
                }

                if (_inspecao.Veiculo.UF == null)
                {
                    retorno = false;
                    errorProvider1.SetError(cmbUFVeiculo, "Selecione a UF do veículo.");
                }
            }

            return retorno;
        }

        /// <summary>
        /// Null or empty NumeroOS fails. The error goes on whichever OS control the user can reach:
        /// txtOS when btnOS is hidden, btnOS otherwise.
        /// </summary>
        private bool ValidarOS()
        {
            bool retorno = true;

            if (String.IsNullOrEmpty(_inspecao.NumeroOS))
            {
                Control ctl = !btnOS.Visible ? txtOS : (Control)btnOS;

                retorno = false;
                errorProvider1.SetError(ctl, "Digite/Selecione a Ordem de Serviço.");
            }


            return retorno;
        }

        private bool ValidarProprietario()
        {
            // Owner validation is done entirely by the proprietario1 control, which reports its
            // own errors.
            return proprietario1.ValidarProprietario();
        }

        /// <summary>
        /// Requires both CSV people to be selected, the inspection date within the database limits,
        /// and the observation within 2000 characters.
        /// </summary>
        private bool ValidarDadosCSV()
        {
            bool retorno = true;
            if (_inspecao.InspetorCSV == null)
            {
                retorno = false;
                errorProvider1.SetError(cbxInspetorPortal, "Selecione o inspetor.");
            }

            if (_inspecao.ResponsavelTecnicoCSV == null)
            {
                retorno = false;
                errorProvider1.SetError(cbxResponsavelPortal, "Selecione o Responsável Técnico.");
            }
            // Truncating to midnight makes the range check depend only on the calendar date, not
            // on the time of day held in DataInspecao.
            DateTime dataInspecao = new DateTime(_inspecao.DataInspecao.Year, _inspecao.DataInspecao.Month, _inspecao.DataInspecao.Day);
            if (dataInspecao < Banco.DataMinima || dataInspecao > Banco.DataMaxima)
            {
                retorno = false;
                errorProvider1.SetError(dtpDataInspecao, "A data da inspeção deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
            }

            // Null or empty observations pass; 2000 characters pass and 2001 fail.
            if (!string.IsNullOrEmpty(_inspecao.Observacao) && _inspecao.Observacao.Length > 2000)
            {
                errorProvider1.SetError(txtObservacaoCSV, "A observação deve conter no máximo 2000 caracteres.");
                retorno = false;
            }
            return retorno;
        }

        /// <summary>
        /// Runs only when the inspection has a CI; with no CI it returns true. All three CI dates
        /// are truncated to the day so the interval checks compare whole days.
        /// </summary>
        private bool ValidarCI()
        {
            var retorno = true;
            if (_inspecao.CI != null)
            {
                var DataInspecao = new DateTime(_inspecao.CI.DataInspecao.Year, _inspecao.CI.DataInspecao.Month, _inspecao.CI.DataInspecao.Day);
                var DataEmissao = new DateTime(_inspecao.CI.DataEmissao.Year, _inspecao.CI.DataEmissao.Month, _inspecao.CI.DataEmissao.Day);
                var DataVencimento = new DateTime(_inspecao.CI.DataVencimento.Year, _inspecao.CI.DataVencimento.Month, _inspecao.CI.DataVencimento.Day);
                var intervaloMInspecao = DataEmissao.Subtract(DataInspecao);
                var intervaloVencimento = DataVencimento.Subtract(DataEmissao);
                // A negative interval means emission precedes inspection. For example, inspection
                // on the 10th and emission on the 9th gives TotalDays of -1.
                if (intervaloMInspecao.TotalDays < 0)
                {
                    retorno = false;
                    errorProvider1.SetError(dtpEmissaoCI, "A data de emissão não pode ser inferior a data da inspeção.");
                }
                else if (DataEmissao.Date > DateTime.Now.Date)
                {
                    retorno = false;
                    errorProvider1.SetError(dtpEmissaoCI, "A data de emissão não pode ser superior a data corrente.");
                }

                // Emission and expiry on the same day give 0 days and pass; only an expiry earlier
                // than emission fails.
                if (intervaloVencimento.TotalDays < 0)
                {
                    retorno = false;
                    errorProvider1.SetError(dtpValidadeCI, "A data de vencimento não pode ser inferior a data de emissão.");
                }
                if (_inspecao.CI.TipoCI != TipoCI.Ciclomotor)
                {
                    retorno = false;
                    errorProvider1.SetError(cmbTipoInspecao, "Tipo de CI diferente de Ciclomotor.");
                }
                if (DataInspecao < Banco.DataMinima || DataInspecao > Banco.DataMaxima)
                {
                    retorno = false;
                    errorProvider1.SetError(dtpDataInspecaoCI, "A data da inspeção deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
                }
                // This can set a second error on dtpEmissaoCI; SetError replaces the control's
                // earlier message, so the range message is the one shown.
                if (DataEmissao < Banco.DataMinima || DataEmissao > Banco.DataMaxima)
                {
                    retorno = false;
                    errorProvider1.SetError(dtpEmissaoCI, "A data da emissão deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
                }
                if (DataVencimento < Banco.DataMinima || DataVencimento > Banco.DataMaxima)
                {
                    retorno = false;
                    errorProvider1.SetError(dtpValidadeCI, "A data de vencimento deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
                }
                if (_inspecao.CI.Inspetor == null)
                {
                    retorno = false;
                    errorProvider1.SetError(cmbInspetor, "Selecione o inspetor.");
                }
                if (_inspecao.CI.ResponsavelTecnico == null)
                {
                    retorno = false;
                    errorProvider1.SetError(cmbResponsavelTecnico, "Selecione o Responsável Técnico.");
                }
                if (_inspecao.CI.EscopoAcreditacao == null)
                {
                    retorno = false;
                    errorProvider1.SetError(cmbEscopoAcreditacao, "Selecione o Escopo de Acreditação.");
                }
                // An empty Procedimentos fails here and the next check is then skipped by its own
                // guard, so the two errors on txtProcedimento never both apply.
                if (String.IsNullOrEmpty(_inspecao.CI.Procedimentos))
                {
                    retorno = false;
                    errorProvider1.SetError(txtProcedimento, "Informe os Procedimentos de inspeção.");
                }
                if (!String.IsNullOrEmpty(_inspecao.CI.Procedimentos) && _inspecao.CI.Procedimentos.Length > 2000)
                {
                    retorno = false;
                    errorProvider1.SetError(txtProcedimento, "O campo Procedimentos deve conter no máximo 2000 caracteres.");
                }
                if (!string.IsNullOrEmpty(_inspecao.CI.Observacao) && _inspecao.CI.Observacao.Length > 2000)
                {
                    errorProvider1.SetError(txtObservacaoCI, "A observação deve conter no máximo 2000 caracteres.");
                    retorno = false;
                }
                if (!string.IsNullOrEmpty(_inspecao.CI.Modificacao) && _inspecao.CI.Modificacao.Length > 600)
                {
                    errorProvider1.SetError(txtModificacao, "A modificação deve conter no máximo 600 caracteres.");
                    retorno = false;
                }

                // Both texts are upper-cased so the required wording is found regardless of case.
                // A null parameter becomes an empty string, which Contains always finds, so the
                // rule then always passes.
                string observacaoCI = (_inspecao.CI.Observacao ?? string.Empty).ToUpper();
                string observacaoParametro = (Parametro.Instancia.ObservacaoCI ?? string.Empty).ToUpper();

                // The brake-text requirement is waived only when PBT is at most 0.5 and the
                // vehicle type has Codigo 10. With PBT 0.4 and type 10 the text may be missing;
                // with PBT 0.6 it must be present.
                if (!observacaoCI.Contains(observacaoParametro) && !((_inspecao.Veiculo.PBT <= 0.5m && _inspecao.Veiculo.Tipo != null) && _inspecao.Veiculo.Tipo.Codigo == 10))
                {
                    retorno = false;
                    errorProvider1.SetError(txtObservacaoCI, "A observação não contem o texto padrão sobre sistema de freios.");
                }

                // When editing an existing inspection, a CI with a recorded ConformeAnterior must
                // keep that conformity; any change to Conforme is rejected here.
                if (_inspecao.Edicao != null && _inspecao.CI != null && _inspecao.CI.ConformeAnterior != null && _inspecao.CI.ConformeAnterior != _inspecao.Conforme)
                {
                    retorno = false;
                    errorProvider1.SetError(chkCI, "O resultado de conformidade do RI não pode ser alterado. Volte ao resultado anterior ou edite o RI em separado.");
                }

                // The CI tests must agree with Conforme: any partially rejected test must go with
                // Conforme false, and none with Conforme true. When Testes is null the left side
                // is null, so this fails only if Conforme is itself null.
                if (_inspecao.CI.Testes?.Any(t => t.Resultado == ResultadoTeste.ReprovadoParcial) == _inspecao.Conforme)
                {
                    retorno = false;
                    errorProvider1.SetError(chkCI, "O resultado de conformidade do RI está diferente do CSV.");
                }
            }

            return retorno;
        }

        private bool ValidarFotosCI()
        {
            // Photos are checked only when a CI exists. The photo control receives errorProvider1
            // to mark its own errors, plus the current conformity.
            return _inspecao.CI == null || ucFotosCI.Validar(errorProvider1, _inspecao.Conforme, 0, 40, false);
        }


        /// <summary>
        /// Refreshes the owner copy in _inspecao before the documents view is rebuilt for the newly
        /// selected tab.
        /// </summary>
        private void tbcInspecao_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtualizarProprietario();
            VisualizaDocumentos();
        }

        private void timerAlertas_Tick(object sender, EventArgs e)
        {
            MostraAlertas();
        }

        /// <summary>
        /// The owner is copied into _inspecao first so the save includes what is currently typed in
        /// proprietario1.
        /// </summary>
        private void btnSalvarLocalmente_Click(object sender, EventArgs e)
        {
            AtualizarProprietario();
            SalvarLocalmente();
        }

        /// <summary>
        /// Same ordering as the local save: the owner copy must come before SalvarDENATRAN reads
        /// _inspecao.
        /// </summary>
        private void btnSalvarDENATRAN_Click(object sender, EventArgs e)
        {
            AtualizarProprietario();
            SalvarDENATRAN();
        }

        private void pctDianteiraCSV_Click(object sender, EventArgs e)
        {
            ZoomFoto("Foto Dianteira CSV", pctDianteiraCSV.Image, false);
        }

        private void pctTraseiraCSV_Click(object sender, EventArgs e)
        {
            ZoomFoto("Foto Traseira CSV", pctTraseiraCSV.Image, false);
        }

        private void pctPanoramicaCSV_Click(object sender, EventArgs e)
        {
            ZoomFoto("Foto Panorâmica CSV", pctPanoramicaCSV.Image, false);
        }

        private void btnBuscarOS_Click(object sender, EventArgs e)
        {
            BuscarDadosOS();
        }

        /// <summary>
        /// Replaces the client data on _inspecao with the owner object built from the proprietario1
        /// control's current input.
        /// </summary>
        private void AtualizarProprietario()
        {
            _inspecao.CopiarCliente(proprietario1.RetornarProprietario());
        }

        private void cmbObservacaoCSV_SelectedIndexChanged(object sender, EventArgs e)
        {
            AcrescentarObservacaoCSV();
        }

        private void btnCopiarObservacaoCI_Click(object sender, EventArgs e)
        {
            CopiarObservacaoCI();
        }

        private void btnMarcaModelo_Click(object sender, EventArgs e)
        {
            BuscarMarcaModelo();
        }

        /// <summary>
        /// Reloads the municipality list for the chosen UF. With no UF selected the list is
        /// cleared, so no municipality from a previous UF stays selectable.
        /// </summary>
        private void cmbUFVeiculo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbUFVeiculo.SelectedValue != null)
            {
                CarregaMunicipio(cmbUFVeiculo.SelectedValue.ToString(), cmbMunicipioVeiculo);
            }
            else
            {
                cmbMunicipioVeiculo.DataSource = null;
            }
        }

        private void chkCI_CheckedChanged(object sender, EventArgs e)
        {
            MarcaCI();
        }

        private void cmbTipoInspecao_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcularVencimentoCI();
        }

        private void cmbDocumentoReferencia_SelectedIndexChanged(object sender, EventArgs e)
        {
            AcrescentarDocumentoReferencia();
        }

        private void cmbProcedimento_SelectedIndexChanged(object sender, EventArgs e)
        {
            AcrescentarProcedimento();
        }

        private void cmbObservacaoCI_SelectedIndexChanged(object sender, EventArgs e)
        {
            AcrescentarObservacaoCI();
        }

        private void btnCopiarObservacaoCSV_Click(object sender, EventArgs e)
        {
            CopiarObservacaoCSV();
        }

        /// <summary>
        /// Rebuilds the CI test tree from the selected checklist's groups together with the tests
        /// already recorded on the CI. Either input stays null when there is no selection or no CI.
        /// </summary>
        private void cmbChecklistCI_SelectedValueChanged(object sender, EventArgs e)
        {
            var combo = (ComboBox)sender;
            List<GrupoTeste> gruposTeste = null;
            List<InspecaoTeste> testes = null;

            if (combo.SelectedItem != null)
            {
                gruposTeste = ((Checklist)combo.SelectedItem).GruposTeste;
            }

            if (_inspecao.CI != null)
            {
                testes = _inspecao.CI.Testes;
            }

            IniciaArvoreTestes(arvoreTestesCI, lblAlertaChecklistCINaoSelecionado, gruposTeste, testes);
        }

        private void cmbChecklist_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = (ComboBox)sender;
            List<GrupoTeste> gruposTeste = null;

            if (combo.SelectedItem != null)
            {
                gruposTeste = ((Checklist)combo.SelectedItem).GruposTeste;
            }

            IniciaArvoreTestes(arvoreTeste1, lblAutorizacaoNaoSelecionada, gruposTeste, _inspecao.Todos);
        }

        /// <summary>
        /// Copies the tare from nudTara before recalculating, because CalculaCapacidadeCarga works
        /// from the vehicle object, not the control. ResetBindings(false) then pushes the new
        /// values back to the bound controls without re-reading the schema.
        /// </summary>
        private void btnCalcularCapacidadeCarga_Click(object sender, EventArgs e)
        {
            if (_inspecao.Veiculo != null)
            {
                _inspecao.Veiculo.Tara = nudTara.Value;
                _inspecao.Veiculo.CalculaCapacidadeCarga(true);
                bsVeiculo.ResetBindings(false);
            }
        }

        /// <summary>
        /// The converted tare returned by medicoes1, which is given the tare, PBT and text
        /// controls, is stored directly on the vehicle.
        /// </summary>
        private void ConverterTara_Click(object sender, EventArgs e)
        {
            _inspecao.Veiculo.Tara = medicoes1.ConverteTara(nudTara, nudPBT, txtDanTara);
        }

        /// <summary>
        /// Copies from the CSV pair (cmbChecklist, arvoreTeste1) into the CI pair; the first two
        /// arguments are always the destination.
        /// </summary>
        private void btnCopiarChecklistNC_Click(object sender, EventArgs e)
        {
            CopiarChecklist(cmbChecklistCI, arvoreTestesCI, cmbChecklist, arvoreTeste1);
        }

        /// <summary>
        /// Reverse direction: copies the CI checklist and its checked tests into the CSV pair.
        /// </summary>
        private void btnCopiarChecklistRI_Click(object sender, EventArgs e)
        {
            CopiarChecklist(cmbChecklist, arvoreTeste1, cmbChecklistCI, arvoreTestesCI);
        }

        /// <summary>
        /// Acts only when the source combo has a selection and the destination combo lists a
        /// checklist with the same Codigo; otherwise nothing changes. The selection is switched
        /// before the checks and observations are copied, so the copied state lands on the tree for
        /// the matching checklist.
        /// </summary>
        private void CopiarChecklist(ComboBox combo1, ArvoreTeste arvore1, ComboBox combo2, ArvoreTeste arvore2)
        {
            if (combo2.SelectedItem != null)
            {
                List<Checklist> listItens;
                int? codigoChecklist;

                BuscarCodChecklist(out listItens, out codigoChecklist, combo1, combo2);

                if (codigoChecklist != null)
                {
                    PopularChecklist(listItens, codigoChecklist, combo1, combo2);

                    arvore1.CopiarCheckeds(arvore2.treeView1);
                    arvore1.CopiarObservacoes(arvore2);
                }
            }
        }

        private void BuscarCodChecklist(out List<Checklist> listItens, out int? codigoChecklist, ComboBox combo1, ComboBox combo2)
        {
            // Projects the destination combo's items into new Checklist objects in the same order,
            // sharing their GruposTeste lists. The Cast throws if any item is not a Checklist.
            listItens = combo1.Items.Cast<Checklist>().Select(a => new Checklist
            {
                Codigo = a.Codigo,
                Nome = a.Nome,
                GruposTeste = a.GruposTeste
            }).ToList();

            // Yields the source checklist's Codigo only if the destination has an item with that
            // code, and null otherwise, which CopiarChecklist uses to skip the copy.
            codigoChecklist = listItens.FirstOrDefault(w => w.Codigo == ((Checklist)combo2.SelectedItem).Codigo)?.Codigo;
        }

        private void PopularChecklist(List<Checklist> listItens, int? codigoChecklist, ComboBox combo1, ComboBox combo2)
        {
            // _ci takes the source combo's selected Checklist object itself, not the copy built in
            // listItens.
            _ci.Checklist = (Checklist)combo2.SelectedItem;

            // Because listItens keeps the order of combo1.Items, the list position is also the
            // combo index. First cannot fail here, since codigoChecklist was read from this same
            // list.
            int index = listItens.Select((c, i) => new { item = c, index = i })
                .First(f => f.item.Codigo == codigoChecklist.Value).index;
            combo1.SelectedIndex = index;
        }

        /// <summary>
        /// Shows the photo dialog modally. Only on OK is the returned movement adopted and linked
        /// to the inspection, and the existing photo list cleared.
        /// </summary>
        private void btnImportarFotos_Click(object sender, EventArgs e)
        {
            // abre o form de seleção de fotos
            FormAnexarFotos frm = new FormAnexarFotos(_inspecaoMovel);
            frm.ShowDialog();

            // se clicar em ok, copia o objeto selecionado
            if (frm.DialogResult == DialogResult.OK)
            {
                _inspecaoMovel = frm._movimento;
                _inspecao.InspecaoMovelCSV = _inspecaoMovel;
                _inspecao.Fotos.Clear();
            }
            // Runs whatever the dialog result, so after a cancel the current photos are simply
            // redrawn.
            AtualizaFotos();
        }

        /// <summary>
        /// Requires _inspecaoMovel to be set; each picture box shows the matching image from it,
        /// which may be null.
        /// </summary>
        private void AtualizaFotos()
        {
            pctDianteiraCSV.Image = _inspecaoMovel.FotoDianteira;
            pctTraseiraCSV.Image = _inspecaoMovel.FotoTraseira;
            pctPanoramicaCSV.Image = _inspecaoMovel.FotoPanoramica;
        }

        /// <summary>
        /// Disposes the designer components only on an explicit Dispose call, then always lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
