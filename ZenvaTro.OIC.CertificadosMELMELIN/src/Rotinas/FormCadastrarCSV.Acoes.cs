/*
 * Holds the action and validation handlers for the inspection registration form. Lookup dialogs
 * and combo selections write into the `_gnv`, `_inspecao` and `_ci` models, and a binding-source
 * reset then makes the bound controls show the change. Tab changes go through VisualizaDocumentos,
 * using `_ultimaTabVisitada` to know which tab was left. That method pushes test results and
 * photos into the model, rebuilds each report preview, and adds or removes document tabs as the
 * inspection's flags require. Both save paths call ValidaFormulario first. The remote save also
 * collects authentication, submits, closes the form and then opens the print dialogs one after
 * another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios.Autenticacao;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Uteis.exception;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormCadastrarCSV : ZenvaTro.OIC.Controles.Formularios.FormConfiguracao
    {
        #region Metodos de acao

        /// <summary>
        /// Opens the kit lookup dialog. On OK it writes the chosen number into txtNumeroCAGN and
        /// reuses BuscarCAGN, so a picked kit and a typed one go through the same lookup.
        /// </summary>
        private void SelecionarCAGN()
        {
            FormKitCAGN form = new FormKitCAGN();
            form.ShowDialog();
            if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                txtNumeroCAGN.Text = form.NumeroKit.ToString();
                BuscarCAGN();
            }
        }
        private void BuscarCAGN()
        {
            // AnoCAGN is cleared before the lookup so a year left from an earlier kit cannot steer
            // the focus choice below. If the text is not an integer, nothing else happens and the
            // year stays empty.
            _gnv.AnoCAGN = string.Empty;
            int codigo;
            if (int.TryParse(txtNumeroCAGN.Text, out codigo))
            {
                _gnv.CopiarKitGNV(codigo);
                bsGNV.ResetBindings(false);
                // An empty year after the copy sends focus to txtEmpresaDetentoraCAGN so it can be
                // filled in by hand. A year that is present skips ahead to the reducer serial
                // number.
                if (string.IsNullOrEmpty(_gnv.AnoCAGN))
                    txtEmpresaDetentoraCAGN.Focus();
                else
                    txtNumeroSerieRedutor.Focus();
            }
        }
        
        private void SelecionaInstalador()
        {
            FormInstaladorGNV form = new FormInstaladorGNV();
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                // Caps the name at 50 characters without throwing on short input. A 12-character
                // name is padded to 50, cut at 50 and trimmed back to 12; a 60-character name
                // keeps its first 50. Trim also drops any leading spaces.
                _gnv.Instalador = form.Instalador.PadRight(50).Substring(0, 50).Trim(); ;
                // The bsGNV controls are refreshed before BuscarInstaladorGNV parses
                // txtInstaladorGNV.Text. Non-numeric text there turns that lookup into a no-op.
                bsGNV.ResetBindings(false);
                BuscarInstaladorGNV();
            }
        }
        private void BuscarInstaladorGNV()
        {
            int codigo;
            if (int.TryParse(txtInstaladorGNV.Text, out codigo))
            {
                _gnv.CopiarInstalador(codigo);
                // Passing true tells bound controls that property metadata may have changed, so
                // they rebuild their bindings instead of only rereading values. The other resets
                // in this file pass false.
                bsGNV.ResetBindings(true);
                txtAtestadoQualidade.Focus();
            }
        }
        private void DuplicarCilindro()
        {
            // Skips when no row is current or the current row is the grid's placeholder new row,
            // whose DataBoundItem is not a cilindro.
            if (grdCilindrosGNV.CurrentRow != null && !grdCilindrosGNV.CurrentRow.IsNewRow)
            {
                InspecaoVeiculoCilindroGNV cilindro = (InspecaoVeiculoCilindroGNV)grdCilindrosGNV.CurrentRow.DataBoundItem;
                _gnv.DuplicarCilindro(cilindro);
                bsCilindros.ResetBindings(false);
            }
        }
        /// <summary>
        /// The checkbox controls both the group's enabled state and whether `_inspecao.CI` points
        /// at `_ci`. Unchecking only detaches it; `_ci` keeps its data, so checking again
        /// reattaches the same object.
        /// </summary>
        private void MarcaCI()
        {
            grpCI.Enabled = chkCI.Checked;
            if (chkCI.Checked)
            {
                ActiveControl = dtpEmissaoCI;
                _inspecao.CI = _ci;
            }
            else
            {
                _inspecao.CI = null;
            }
        }
        private void CalcularVencimentoCI()
        {
            // Runs only once `_carregou` is set and a CI object exists, so combo changes made
            // before then leave `_ci` untouched.
            if (_carregou && _ci != null)
            {
                _ci.TipoCI = (TipoCI) cmbTipoInspecao.SelectedValue;
                // The due date depends on both the CI type and whether the inspection is conforme.
                // The result is copied into dtpValidadeCI directly rather than through bsCI.
                _ci.CalculaVencimento(_inspecao.Conforme);
                dtpValidadeCI.Value = _ci.DataVencimento;
            }
        }
        private void AcrescentarDocumentoReferencia()
        {
            // Appends the selected reference document to the CI text, then moves the caret to the
            // end and scrolls so the new text is visible. With no selection or before loading
            // finishes, nothing changes.
            if (_carregou && cmbDocumentoReferencia.SelectedItem != null)
            {
                _inspecao.CI.AcrescentaDocumentoReferencia((DocumentoReferencia)cmbDocumentoReferencia.SelectedItem);
                bsCI.ResetBindings(false);
                ActiveControl = txtDocumentosReferencia;
                // Select(length, 0) places the caret after the last character with nothing
                // selected, and ScrollToCaret brings that point into view.
                txtDocumentosReferencia.Select(txtDocumentosReferencia.Text.Length, 0);
                txtDocumentosReferencia.ScrollToCaret();
            }
        }
        private void AcrescentarProcedimento()
        {
            // Same pattern as the reference documents, appending the chosen internal procedure to
            // txtProcedimento.
            if (_carregou && cmbProcedimento.SelectedItem != null)
            {
                _inspecao.CI.AcrescentaProcedimento((ProcedimentoInterno)cmbProcedimento.SelectedItem);
                bsCI.ResetBindings(false);
                ActiveControl = txtProcedimento;
                txtProcedimento.Select(txtProcedimento.Text.Length, 0);
                txtProcedimento.ScrollToCaret();
            }
        }
        private void AcrescentarObservacaoCI()
        {
            // Same pattern again, appending the chosen observation to the CI observation text.
            if (_carregou && cmbObservacaoCI.SelectedItem != null)
            {
                _inspecao.CI.AcrescentaObservacao((Observacao)cmbObservacaoCI.SelectedItem);
                bsCI.ResetBindings(false);
                ActiveControl = txtObservacaoCI;
                txtObservacaoCI.Select(txtObservacaoCI.Text.Length, 0);
                txtObservacaoCI.ScrollToCaret();
            }
        }
        private void CopiarObservacaoCSV()
        {
            // The model copies the CSV observation into the CI, and bsCI is reset so the CI
            // observation box shows it.
            _inspecao.CopiarObservacaoCSV();
            bsCI.ResetBindings(false);
        }
        private void IniciaArvoreTestes(List<GrupoTeste> grupos)
        {
            // A null list means no authorization is selected. The tree is hidden and the label
            // shown, but the tree is still initialised with an empty list so no groups from an
            // earlier authorization remain in it.
            if (grupos == null)
            {
                arvoreTeste1.Visible = false;
                lblAutorizacaoNaoSelecionada.Visible = true;
                arvoreTeste1.Inicializa(new List<GrupoTeste>(), _inspecao.Todos, true, string.Empty); 
            }
            else
            {
                arvoreTeste1.Visible = true;
                lblAutorizacaoNaoSelecionada.Visible = false;
                arvoreTeste1.Inicializa(grupos, _inspecao.Todos, true, string.Empty); 
            }
        }
        private void CarregarReferenciaModelo()
        {
            // Conforme is true only when no test in the tree output is Inconforme; an empty output
            // also gives true. The model reference and the due date are then recomputed from that
            // one value.
            bool conforme = arvoreTeste1.Saida.All(x => x.Resultado != ResultadoTeste.Inconforme);
            _ci.CarregarReferenciaModelo(conforme);
            _ci.RecalcularVencimento(conforme);
            bsCI.ResetBindings(false);
        }

        /// <summary>
        /// Called with `_ultimaTabVisitada` still holding the tab being left. Leaving the
        /// nonconformity tab refreshes the model reference from the tests. Entering the preview tab
        /// loads tests (unless the recorded tab was already the preview), copies photos and
        /// rebuilds all five previews. Entering the measurement tab hands medicoes1 the plate or,
        /// for chassis-identified vehicles, the chassis.
        /// </summary>
        private void VisualizaDocumentos()
        {
            if (ReferenceEquals(_ultimaTabVisitada, tbpInconformidade))
            {
                CarregarReferenciaModelo();
            }
            if (ReferenceEquals(tabControl1.SelectedTab, tbpVisualizacao))
            {
                if (!ReferenceEquals(_ultimaTabVisitada, tbpVisualizacao))
                {
                    _inspecao.CarregaTestes(arvoreTeste1.Saida);
                }
                _ci.Fotos = ucFotosCI.GetFotos();
                _inspecao.Fotos = ucFotosANTT.GetFotos();
                // Order matters for the document tabs. CITV and ANTT are both inserted at index 1,
                // while CI and selo are appended, so when all of them appear in one pass the ANTT
                // tab ends up before CITV.
                VisualizaCSV();
                VisualizaCITV();
                VisualizaCI();
                VisualizaSeloGNV();
                VisualizaANTT();
            }
            if (ReferenceEquals(tabControl1.SelectedTab, tbpMedicao))
            {
                medicoes1.Placa = _inspecao.InspecaoMovelCSV.IdentificadoPorPlaca ? _inspecao.InspecaoMovelCSV.Placa.Valor : _inspecao.InspecaoMovelCSV.Chassi.Valor;
            }
            // Recorded last so the next call can tell which tab was left. Moving this earlier
            // would make every check compare against the current tab.
            _ultimaTabVisitada = tabControl1.SelectedTab;
        }
        private void VisualizaCSV()
        {
            ExecutaMetodo("Gerando visualização do CSV", () =>
                                                             {
                                                                 // The report is built from the full inspection
                                                                 // straight into rptCSV's local report, and the
                                                                 // viewer is then shown.
                                                                 RelatorioCSV relatorio = new RelatorioCSV(_inspecao, rptCSV.LocalReport, true, false);
                                                                 Viewer.Show(rptCSV);
                                                                 rptCSV.Show();
                                                             });
        }
        private void VisualizaCITV()
        {
            // The CITV tab is inserted right after the first document tab only while the flag is
            // set, and removed otherwise. The Contains checks keep repeated visits from inserting
            // it twice or removing a tab that is absent.
            if (_inspecao.Csvgnvcitv)
            {
                if (!tbcDocumentos.TabPages.Contains(tabCITV))
                {
                    tbcDocumentos.TabPages.Insert(1, tabCITV); 
                }
                ExecutaMetodo("Gerando visualização do CITV", () =>
                                                                  {
                                                                      RelatorioCITV relatorio = new RelatorioCITV(_inspecao);
                                                                      relatorio.GeraFormularioNovo(rptViewerCITV);
                                                                      Viewer.Show(rptViewerCITV);
                                                                  });  
            }
            else
            {
                if (tbcDocumentos.TabPages.Contains(tabCITV))
                {
                    tbcDocumentos.TabPages.Remove(tabCITV); 
                }
            }
            
        }
        private void VisualizaANTT()
        {
            // Same add-or-remove pattern as CITV, also at index 1. With tabs [A, CITV], inserting
            // ANTT gives [A, ANTT, CITV].
            if (_inspecao.CSVANTT)
            {
                if (!tbcDocumentos.TabPages.Contains(tabANTT))
                {
                    tbcDocumentos.TabPages.Insert(1, tabANTT);
                }
                ExecutaMetodo("Gerando visualização do laudo da ANTT", () =>
                                                                  {
                                                                      RelatorioANTT relatorio = new RelatorioANTT(_inspecao, rptANTT.LocalReport);
                                                                      Viewer.Show(rptANTT);
                                                                  });  
            }
            else
            {
                if (tbcDocumentos.TabPages.Contains(tabANTT))
                {
                    tbcDocumentos.TabPages.Remove(tabANTT); 
                }
            }
        }
        private void VisualizaCI()
        {
            // The CI tab exists only while the inspection has a CI attached, and it is appended at
            // the end rather than inserted. The preview uses an InspecaoCI built from `_inspecao`.
            if (_inspecao.CI != null)
            {
                if (!tbcDocumentos.TabPages.Contains(tabCI))
                {
                    tbcDocumentos.TabPages.Add(tabCI); 
                }
                ExecutaMetodo("Gerando visualização do CI", () =>
                                                                {
                                                                    InspecaoCI inspecao = new InspecaoCI(_inspecao);
                                                                    RelatorioCI relatorio = new RelatorioCI(inspecao, rptViewerCI);
                                                                    Viewer.Show(rptViewerCI);
                                                                });  
            }
            else
            {
                if (tbcDocumentos.TabPages.Contains(tabCI))
                {
                    tbcDocumentos.TabPages.Remove(tabCI); 
                }
            }
        }
        private void VisualizaSeloGNV()
        {
			// The selo tab needs four conditions at once: an attached CI, a GNV inspection, a
			// conforme result and the parameter that enables printing selos after certificates. If
			// any one fails, the tab is removed.
			if (_inspecao.CI != null && _inspecao.EGNV && _inspecao.Conforme && Parametro.Instancia.ImprimirSelosAposEmissaoCertificados)
			{
				if (!tbcDocumentos.TabPages.Contains(tabSeloGNV))
				{
					tbcDocumentos.TabPages.Add(tabSeloGNV); 
				}
				ExecutaMetodo("Gerando visualização do selo GNV", () => 
				{
				    // Unset margins fall back to 0 before conversion to double.
				    double margemEsquerda = 
				        (double) (Parametro.Instancia.MargemEsquerdaSeloGNV ?? 0m);
					double margemSuperior = 
						(double) (Parametro.Instancia.MargemSuperiorSeloGNV ?? 0m);
                    // Validity is one year after emission in day/month/year form. AddYears turns a
                    // 29 February emission into 28 February of the next year.
                    string validade = _inspecao.DataEmissao.AddYears(1).
                        ToString("dd/MM/yyyy");
                    // Uses the plate if present, otherwise the chassis, otherwise an empty string;
                    // a null Veiculo also gives an empty string.
                    string placa = _inspecao.Veiculo != null && !string.IsNullOrEmpty(_inspecao.Veiculo.Placa) ?
                        _inspecao.Veiculo.Placa.Valor : _inspecao.Veiculo != null && !string.IsNullOrEmpty(_inspecao.Veiculo.Chassi) ?
                        _inspecao.Veiculo.Chassi : string.Empty;
					string codigo = _inspecao.NumeroCSV.HasValue ?
						_inspecao.NumeroCSV.ToString() : string.Empty;
                    string orgao = Orgao.Instancia.NomeFantasia;
				    // The name is cut to 25 characters and the OIASV number is appended after one
				    // space. A 30-character name keeps its first 25 characters, then a space, then
				    // the number.
				    orgao = orgao.Length > 25 ? orgao.Substring(0, 25) : orgao;
                    orgao = orgao += " " + Orgao.Instancia.NumeroOIASV;
                    string instalador = _gnv.Instalador ?? string.Empty;
                    string numeroCilindro = _gnv.NumeroSerieCilindros;
                    string numeroRedutor = _gnv.NumeroSerieRedutor ?? string.Empty;
                    RelatorioSeloGNV relatorio = new RelatorioSeloGNV(
						rptViewerGnv,
						margemEsquerda,
						margemSuperior,
                        validade,
                        placa,
						codigo,
						orgao,
						instalador,
                        numeroCilindro,
						numeroRedutor);
					rptViewerGnv.RefreshReport();
                });
			}
            else
            {
                if (tbcDocumentos.TabPages.Contains(tabSeloGNV))
                {
                    tbcDocumentos.TabPages.Remove(tabSeloGNV);
                }
            }
        }
        private void AutenticarInspetor()
        {
            Usuario usuario;
            // The parameter chooses between the biometric inspector dialog and manual login. If
            // the dialog leaves Usuario null, the inspection is not changed.
            if (Parametro.Instancia.AutenticacaoInspetor)
            {
                FormBiometria form = FormBiometria.FormBiometriaInspetor();
                form.ShowDialog();
                usuario = form.Usuario;
            }
            else
            {
                FormAutenticacaoManual form = new FormAutenticacaoManual();
                form.ShowDialog();
                usuario = form.Usuario;
            }
            if (usuario != null)
            {
                _inspecao.AutenticarInspetor(usuario);
                bsInspecao.ResetBindings(false);
            }
        }
        private void SalvarLocalmente()
        {
            // Passing false skips the authorization-number check that only the remote save needs.
            // Photos are stored after the save and keyed by `_inspecao.Codigo`, then the form
            // closes.
            if (ValidaFormulario(false))
            {
                _inspecao.SalvarLocalmente();
                Dialogo.MostraInformacao("Inspeção salva com sucesso!");
                ucFotosANTT.SalvarFotoLocal(_inspecao.Codigo, Certificado.ANTT);
                ucFotosCI.SalvarFotoLocal(_inspecao.Codigo, Certificado.CI);
                if (_autoCompletar != null) _autoCompletar.Atualizar();
                Close();
            }
        }
        private void SalvarDENATRAN()
        {
            // `_usuarioBiometria` is kept on the form, so the technical-responsible biometric
            // dialog appears only until one user is obtained. A retry after a failure reuses that
            // user, and a null result ends the method without saving.
            if (ValidaFormulario(true))
            {
                if (_usuarioBiometria == null)
                {
                    FormBiometria form = FormBiometria.FormBiometriaRT();
                    form.ShowDialog();
                    _usuarioBiometria = form.Usuario;
                }
                if (_usuarioBiometria != null)
                {
                    _inspecao.AutenticarResponsavelTecnico(_usuarioBiometria);
                    bsInspecao.ResetBindings(false);
                    // With no inspector yet, the responsible user can also be recorded as
                    // inspector. Declining throws NegocioException before anything is sent,
                    // leaving the cached responsible user for the next attempt.
                    if (_inspecao.Inspetor == null)
                    {
                        if (Dialogo.MostraPergunta("O Responsável Técnico também deve constar como Inspetor?"))
                        {
                            _inspecao.AutenticarInspetor(_usuarioBiometria);
                            bsInspecao.ResetBindings(false);
                        }
                        else
                        {
                            throw new NegocioException("O Inspetor deve se autenticar!"); 
                        }
                    }
                    //Inicio Emissao CSV
                    ExecutaMetodo("Enviando CSV para o DENATRAN", () =>
                                                                      {
                                                                          _inspecao.SalvarDENATRAN();
                                                                      });
                    // After submission, the CI photos are keyed by CIFinal.Codigo and the ANTT
                    // photos by CodigoInspecaoUGC, not by `_inspecao.Codigo` as in the local save.
                    if (_autoCompletar != null) _autoCompletar.Atualizar();
                    if (_inspecao.CIFinal != null) ucFotosCI.SalvarFoto(_inspecao.CIFinal.Codigo);
                    if (_inspecao.CSVANTT) ucFotosANTT.SalvarFoto(_inspecao.CodigoInspecaoUGC);
                    // The form closes before the print dialogs open. Each one is modal and uses
                    // `_inspecao`, so they appear one after another in this order.
                    Close();
                    Impressoes.FormImprimirCSV csv = new Impressoes.FormImprimirCSV(_inspecao);
                    // The CSV is marked as printed only when its print dialog returns OK.
                    // Cancelling leaves it unmarked.
                    if (csv.ShowDialog() == DialogResult.OK)
                    {
                        _inspecao.InspecaoMovelCSV.JaImpresso();
                    }
                    if (_inspecao.CI != null)
                    {
                        Impressoes.FormImprimirCI ci = new Impressoes.FormImprimirCI(_inspecao.CIFinal, true);
                        ci.ShowDialog();
                    }
                    // Same flags as the selo preview but without requiring a CI. The placa
                    // fallback also differs: plate, else "NF" plus the invoice number, else
                    // chassis. For example, no plate and invoice 123 give "NF123".
                    if (_inspecao.EGNV && _inspecao.Conforme && Parametro.Instancia.ImprimirSelosAposEmissaoCertificados)
                    {
                        if (_inspecao.Veiculo != null)
                        {
                            string placa = string.Empty;
                            if (_inspecao.Veiculo != null)
                            {
                                placa = !string.IsNullOrEmpty(_inspecao.Veiculo.Placa) ?
                                    _inspecao.Veiculo.Placa.Valor : !string.IsNullOrEmpty(_inspecao.Veiculo.NumeroNF) ?
                                    string.Format("NF{0}", _inspecao.Veiculo.NumeroNF) : _inspecao.Veiculo.Chassi;
                            }
                            // GNV and Reinspecao types get the GNV selo. Suplementar inspections
                            // with a CI get a selo picked by EscopoAcreditacao.Codigo: 8 opens the
                            // urban dialog, 9 the rodoviário one, and other codes open neither.
                            if (_inspecao.Tipo == TipoCSV.GNV ||
                                _inspecao.Tipo == TipoCSV.Reinspecao)
                            {
                                string instalador = _gnv.Instalador ?? string.Empty;
                                string cilindros = _gnv.NumeroSerieCilindros;
                                string redutor = _gnv.NumeroSerieRedutor ?? string.Empty;
                                Impressoes.FormImprimirSeloGNV selo =
                                    new Impressoes.FormImprimirSeloGNV(
                                        _inspecao.DataEmissao.AddYears(1),
                                        placa, instalador, redutor, cilindros);
                                selo.ShowDialog();
                            }
                            //Inclusão da impressão do selo de congestionamento urbano
                            if (_inspecao.Tipo == TipoCSV.Suplementar &&
                                _inspecao.CI != null)
                            {
                                if (_inspecao.CI.EscopoAcreditacao.Codigo == 8)
                                {
                                    Impressoes.FormImprimirSeloUrbano selo =
                                        new Impressoes.FormImprimirSeloUrbano(
                                            _inspecao.DataInspecao,
                                            placa,
                                            _inspecao.NumeroCSV.GetValueOrDefault(0).ToString());
                                    selo.ShowDialog();
                                }
                                #region MELMELIN Rodoviário
                                if (_inspecao.CI.EscopoAcreditacao.Codigo == 9)
                                {
                                    
                                    Impressoes.FormImprimirSeloRodoviario selo =
                                        new Impressoes.FormImprimirSeloRodoviario(
                                            _inspecao.DataInspecao,
                                            placa,
                                            _inspecao.NumeroCSV.GetValueOrDefault(0).ToString());
                                    selo.ShowDialog();
                                }
                                #endregion MELMELIN Rodoviário
                            }
                        }
                    }
                    if (_inspecao.Csvgnvcitv)
                    {
                        Impressoes.FormImprimirCITV csvgnv =
                            new Impressoes.FormImprimirCITV(_inspecao);
                        csvgnv.ShowDialog();
                    }
                    if (_inspecao.CSVANTT)
                    {
                        Impressoes.FormImprimirANTT antt = new Impressoes.FormImprimirANTT(_inspecao);
                        antt.ShowDialog();
                    }
                    // Offered only when the Orgao flag is set and the original vehicle has no
                    // plate. A fresh copy of the mobile inspection is loaded by Codigo, duplicated
                    // with situation Cancelado, and passed with the current inspection to
                    // FormCadastrarCVC.
                    if (Orgao.Instancia.MELMELINBahia && string.IsNullOrEmpty(_inspecao.VeiculoOriginal.Placa))
                    {
                        if (Dialogo.MostraPergunta("Deseja emitir o CVC?"))
                        {
                            InspecaoMovelCSV duplicado = InspecaoMovelCSV.BuscarInspecaoMovelCSV(_inspecao.InspecaoMovelCSV.Codigo);
                            duplicado.Duplicar(SituacaoInspecaoMovel.Cancelado, false, false);
                            FormCadastrarCVC form = new FormCadastrarCVC(duplicado, _inspecao, null);
                            form.ShowDialog();
                        }
                    }
                }
            }
        }
        #endregion
        #region Metodos de validacao
        private bool ValidaFormulario(bool salvarUGC)
        {
            // Copies the tree results, photos and model reference into the model first, so the
            // validators check what the screen currently shows.
            _inspecao.CarregaTestes(arvoreTeste1.Saida);
            _ci.Fotos = ucFotosCI.GetFotos();
            _inspecao.Fotos = ucFotosANTT.GetFotos();
            CarregarReferenciaModelo();
            // Clearing first stops error marks from an earlier attempt lingering on fields that
            // are now valid.
            errorProvider1.Clear();
            // Every validator runs before the results are combined, instead of stopping at the
            // first failure, so all invalid fields get their error marks in one pass.
            bool obValidarIdentificacao = ValidarIdentificacaoVeiculo(salvarUGC);
            bool obValidarCaracteristicas = ValidarCaracteristicasVeiculo(salvarUGC);
            bool obValidarOS = ValidarOS();
            bool obValidarProprietario = ValidarProprietario();
            bool obValidarCSV = ValidarDadosCSV();
            bool obValidarCI = ValidarCI();
            bool obValidarFotosCI = ValidarFotosCI();
            bool obValidarCITV = ValidarCITV();
            bool obValidarANTT = ValidarANTT();
            bool obValidarGNV = ValidarGNV();
            bool obValidarSinistro = ValidarSinistro();
            bool obValidarMedicao = medicoes1.Validar();

            bool retorno = obValidarIdentificacao && obValidarCaracteristicas &&            
                obValidarOS && obValidarProprietario && obValidarCSV && obValidarCI && obValidarFotosCI && 
                 obValidarANTT && obValidarCITV && obValidarGNV && obValidarSinistro && obValidarMedicao;

            if (!retorno)
            {
                // The tab is picked by fixed priority: vehicle, owner, CI, ANTT, CITV, GNV,
                // sinistro, then measurement. If only GNV and sinistro fail, the GNV tab is
                // selected.
                TabPage tab;
                if (!obValidarIdentificacao || !obValidarCaracteristicas)
                    tab = tbpVeiculo;
                else if (!obValidarOS || !obValidarProprietario || !obValidarCSV)
                    tab = tbpProprietario;
                else if (!obValidarCI || !obValidarFotosCI)
                    tab = tbpCI;
                else if (!obValidarANTT)
                    tab = tbpANTT;
                else if (!obValidarCITV)
                    tab = tbpCITV;
                else if (!obValidarGNV)
                    tab = tbpGNV;
                else if (!obValidarSinistro)
                    tab = tbpSinistro;
                else
                    tab = tbpMedicao;
                tabControl1.SelectTab(tab);
                // Within the CI tab, invalid data takes precedence: the photos sub-tab is shown
                // only when the CI data passes and the photos fail.
                if (!obValidarCI)
                    tabDadosCI.SelectTab(tbpCIDados);
                else if (!obValidarFotosCI)
                    tabDadosCI.SelectTab(tbpCIFotos);
                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
            }
            return retorno;
        }
        private bool ValidarIdentificacaoVeiculo(bool salvarUGC)
        {
            bool retorno = true;
            // Plate-identified vehicles are checked through PlacaLogica, with the error placed on
            // btnCorrigirChassi. Otherwise the chassis is checked and the error goes on the
            // identification panel.
            if (_movimento.IdentificadoPorPlaca)
            {
                if (!NumeroPlaca.Validar(_movimento.PlacaLogica))
                {
                    retorno = false;
                    errorProvider1.SetError(btnCorrigirChassi, "Digite uma placa ou chassi válido.");
                }
            } 
            else if (!NumeroChassi.Validar(_movimento.Chassi))
            {
                retorno = false;
                errorProvider1.SetError(pnlIdentificacao, "Digite um chassi contendo apenas letras e números, sendo no mínimo 3 e no máximo 21 caracteres.");
            }
            if (salvarUGC)
            {
                // Only for the remote save: a null authorization number counts as 0, so an
                // inspection that requires authorization fails until one is chosen.
                int numeroAutorizacao = _inspecao.NumeroAutorizacao.GetValueOrDefault(0);
                if (_inspecao.RequerAutorizacao && numeroAutorizacao == 0)
                {
                    retorno = false;
                    errorProvider1.SetError(btnAutorizacao, "Selecione o número da autorização.");
                }
            }
            return retorno;
        }

        #endregion
    }
}
