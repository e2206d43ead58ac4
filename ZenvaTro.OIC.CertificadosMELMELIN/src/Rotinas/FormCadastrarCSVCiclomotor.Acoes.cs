/*
 * Handles the actions of a form that records a CSV inspection for a small motor vehicle and the
 * optional CI report tied to it. It binds the shared `_inspecao` and `_ci` objects to controls and
 * binding sources, and it fetches the prepaid credit balance on a background thread. It also picks
 * a service order, copies mobile-capture photos into the CI and rebuilds the CSV and CI previews
 * as the user moves between tabs. Saving always goes through `ValidaFormulario`, which first pulls
 * the checklist trees and CI photos into the inspection objects. It then either stores the
 * inspection locally or sends it to DENATRAN and offers the returned PDF for saving.
 */
namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using UGC.Comum.Negocio.Dominio;
    using ZenvaTro.OIC.Controles;
    using ZenvaTro.OIC.Controles.Controles;
    using ZenvaTro.OIC.Controles.Dialogos;
    using ZenvaTro.OIC.Controles.Formularios;
    using ZenvaTro.OIC.Controles.Formularios.Consultas;
    using ZenvaTro.OIC.Controles.Formularios.Rotinas;
    using ZenvaTro.OIC.Controles.Formularios.Util;
    using ZenvaTro.OIC.Controles.Web;
    using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
    using ZenvaTro.OIC.Negocio;
    using ZenvaTro.OIC.Negocio.Enums;
    using ZenvaTro.OIC.Negocio.Exceptions;
    using ZenvaTro.OIC.Relatorios;
    using ZenvaTro.OIC.Uteis;
    using ZenvaTro.OIC.Uteis.exception;

    public partial class FormCadastrarCSVCiclomotor : FormConfiguracao {

        /// <summary>
        /// Returns null when there is no image. Otherwise it keeps the full width and the height
        /// minus 60 pixels, then stamps a band in `Parametro.Instancia.CorTarja` with two lines:
        /// the body's name plus its OIA-SV number padded to four digits (7 becomes "0007"), and the
        /// local acquisition time.
        /// </summary>
        private InspecaoFoto FotoRelatorioInspecao(Image foto, InspecaoMovel inspecao, int tipoFoto) {
            if (foto == null) return null;
            string dadosOrgao = string.Format("Local: {0} \t OIA-SV: {1}", Orgao.Instancia.NomeFantasia,
            Orgao.Instancia.NumeroOIASV.ToString().PadLeft(4, '0'));

            Image fotoRecortada = Imagem.Recortar(foto, foto.Width, foto.Height - 60);

            var comentarios = new List<string>
            { dadosOrgao,inspecao.DataHoraAquisicaoLocal.ToString("dd/MM/yyyy HH:mm:ss")};

            fotoRecortada = Imagem.ColocarTarjaDentroFoto(fotoRecortada, comentarios,
                fotoRecortada.Width, fotoRecortada.Height, Parametro.Instancia.CorTarja);

            return InspecaoFoto(fotoRecortada, tipoFoto);
        }

        /// <summary>
        /// Wraps the encoded image bytes with the photo type; the two remaining constructor
        /// arguments are passed as null.
        /// </summary>
        private InspecaoFoto InspecaoFoto(Image foto, int tipoFoto) {
            return new InspecaoFoto(Imagem.ImageToBytes(foto), tipoFoto, null, null);
        }

        /// <summary>
        /// Runs off the UI thread through `VerificaCreditosThread`, so label changes are marshalled
        /// with `RodaThreadControles`. A null balance leaves the label as it was. The matrix
        /// balance is appended to whatever text the label already holds and is formatted with two
        /// decimals, so 12.5 shows as "12.50".
        /// </summary>
        private void VerificaCreditos() {
            var saldo = InspecaoCSVSerpro.ObterSaldoPrePago();

            if (saldo != null) {
                RodaThreadControles(() => {
                    if (saldo.QuantidadeDisponivel.HasValue) {
                        lblCreditos.Text = string.Format("Créditos UGC: {0}", saldo.QuantidadeDisponivel);
                        lblCreditos.Visible = true;
                    }
                    if (saldo.SaldoMatriz.HasValue) {
                        lblCreditos.Text += string.Format(" Saldo Matriz R$: {0:0.00}", saldo.SaldoMatriz);
                        lblCreditos.Visible = true;
                    }
                });
            }
        }

        /// <summary>
        /// Starts the balance query through `Paralelo.RodaEmThread` instead of running it on the
        /// calling thread.
        /// </summary>
        private void VerificaCreditosThread() {
            Paralelo.RodaEmThread(VerificaCreditos);
        }

        /// <summary>
        /// Rebinds the vehicle with `ResetBindings(true)`, then sets each combo's `SelectedItem`
        /// from the matching vehicle property.
        /// </summary>
        private void InicializarControlesVeiculo() {
            bsVeiculo.DataSource = _inspecao.Veiculo;
            bsVeiculo.ResetBindings(true);
            cmbTipoVeiculo.SelectedItem = _inspecao.Veiculo.Tipo;
            cmbEspecie.SelectedItem = _inspecao.Veiculo.Especie;
            cmbCor.SelectedItem = _inspecao.Veiculo.Cor;
            cmbCombustivel.SelectedItem = _inspecao.Veiculo.Combustivel;
            cmbCarrocaria.SelectedItem = _inspecao.Veiculo.Carrocaria;
            cmbMunicipioVeiculo.SelectedItem = _inspecao.Veiculo.Municipio;
            cmbCategoriaVeiculo.SelectedItem = _inspecao.Veiculo.Categoria;
        }

        /// <summary>
        /// Acts only when the inspection carries a CI that is not already the cached `_ci`. Inside
        /// this branch the checkbox always ends up checked, and `MarcaCI` then attaches the CI and
        /// may load its photos.
        /// </summary>
        private void InicializarControlesEspecificos() {
            if (_inspecao.CI != null && _inspecao.CI != _ci) {
                _ci = _inspecao.CI;
                bsCI.DataSource = _ci;
                bsCI.ResetBindings(false);
                chkCI.Checked = _inspecao.CI != null;
                MarcaCI();
            }
        }

        /// <summary>
        /// When the OS integration parameter is on, the number can't be typed and must come from
        /// the search button; when it is off, the reverse applies.
        /// </summary>
        private void HabilitarIntegracaoOS() {
            txtOS.Enabled = !Parametro.Instancia.IntegrarOSEmissaoLaudo;
            btnOS.Visible = Parametro.Instancia.IntegrarOSEmissaoLaudo;
        }

        private void DesabilitaSalvar() {
            btnSalvarUGC.Visible = false;
        }

        private void HabilitaSalvar() {
            btnSalvarUGC.Visible = true;
        }

        private void AlertaMensagemIntegracao(string msg) {
            Dialogo.MostraAlerta(msg);
        }

        private void AlteraAnoFabricacao() {
            bsInspecao.ResetBindings(false);
        }

        /// <summary>
        /// Does nothing without mobile CSV data. Otherwise it shows the remaining time, hides the
        /// save button once the CSV deadline has passed, and sets the requirement label text and
        /// icon to match.
        /// </summary>
        private void MostraAlertas() {
            if (_inspecao == null || _inspecao.InspecaoMovelCSV == null)
                return;

            lblTempoRestante.Text = _inspecao.InspecaoMovelCSV.TempoRestante(Certificado.CSV);

            bool excedeu = _inspecao.InspecaoMovelCSV.TempoExcedido(Certificado.CSV);

            if (excedeu) { DesabilitaSalvar(); }
            else { HabilitaSalvar(); }

            AlteraRotuloRequisito(lblTempoExcedido, excedeu ? "Tempo excedido para emissão" : "Tempo hábil para emissão", true);
            AlteraIconeRequisito(lblTempoExcedido, excedeu);
        }

        private void ZoomFoto(string legenda, Image imagem, bool redimensionar = false) {
            FormImagem formMaximizaImagem = new FormImagem(legenda, imagem, redimensionar);
            formMaximizaImagem.ShowDialog();
        }

        /// <summary>
        /// A chosen brand/model whose `Codigo` is -1 is ignored, as is a dialog closed without OK.
        /// </summary>
        private void BuscarMarcaModelo() {
            var formMarcaModelo = new FormMarcaModelo(true);
            if (formMarcaModelo.ShowDialog() == DialogResult.OK) {
                if (formMarcaModelo.MarcaModelo.Codigo != -1) {
                    _inspecao.Veiculo.Marca = formMarcaModelo.MarcaModelo;
                    bsVeiculo.ResetBindings(true);
                }
            }
        }

        /// <summary>
        /// Loads the municipalities of the given state into the combo and clears the selection, so
        /// nothing is preselected after binding.
        /// </summary>
        private void CarregaMunicipio(string siglaUF, ComboBox cmbMunicipio) {
            List<Municipio> lista = Municipio.BuscarTodosUF(siglaUF);
            cmbMunicipio.DataSource = lista;
            cmbMunicipio.ValueMember = "Nome";
            cmbMunicipio.SelectedItem = null;
        }

        /// <summary>
        /// Needs the vehicle identifier and alerts without it. `dados` is read after
        /// `ExecutaMetodo` returns, so that call must finish the lambda first.
        /// </summary>
        private void BuscarDadosOS() {
            if (!string.IsNullOrEmpty(_inspecao.Veiculo.IdentificadorCiclomotor)) {
                List<OrdemServico> dados = null;
                var identificadorCiclomotor = _inspecao.Veiculo.IdentificadorCiclomotor;

                ExecutaMetodo("Consultando ordens de serviço do veículo", () => {
                    dados = OrdemServico.ListarOrdemServicoVeiculo(null, null, false, identificadorCiclomotor);
                });

                OrdemServico saida = null;

                // When OS payment happens after the report is issued and no orders exist (null or
                // empty list), a new order is created. In every other case the selection form
                // opens, even if the list is empty.
                if (Parametro.Instancia.PagarOSAposEmissaoLaudo && (dados == null || !dados.Any())) {
                    var f = new FormNovaOS(null, null, identificadorCiclomotor);

                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK) {
                        saida = f.Saida;
                    }
                } else {
                    var formOrdemServico = new FormOrdemServico(dados, null, null, Certificado.CSV, identificadorCiclomotor);
                    formOrdemServico.ShowDialog();
                    if (formOrdemServico.DialogResult == DialogResult.OK) {
                        saida = formOrdemServico.Saida;
                    }
                }

                // A chosen order overwrites the inspection's OS data. The CI's procedures and
                // reference documents are replaced only when the order has non-blank values, so
                // blank fields keep what the user already typed.
                if (saida != null) {
                    _inspecao.CopiarOrdemServico(saida);
                    if (_ci != null && !string.IsNullOrWhiteSpace(saida.Procedimentos)) {
                        _ci.Procedimentos = saida.Procedimentos;
                    }
                    if (_ci != null && !string.IsNullOrWhiteSpace(saida.DocumentosReferencia)) {
                        _ci.DocumentosReferencia = saida.DocumentosReferencia;
                    }
                    bsInspecao.ResetBindings(false);
                    bsCI.ResetBindings(false);
                    proprietario1.AtualizarProprietario(_inspecao);
                }
                // Focus moves to the invoice field whether or not an order was picked.
                ActiveControl = txtNF;
            } else {
                Dialogo.MostraAlerta("Identificador do ciclomotor não informado!");
            }
        }

        private void CopiarObservacaoCI() {
            _inspecao.CopiarObservacaoCI();
            bsInspecao.ResetBindings(false);
        }

        /// <summary>
        /// Acts only when `_carregou` is true and an item is chosen. It then appends the
        /// observation, refreshes the binding and puts the caret at the end of the text, scrolled
        /// into view, so the appended line is visible.
        /// </summary>
        private void AcrescentarObservacaoCSV() {
            if (_carregou && cmbObservacaoCSV.SelectedItem != null) {
                _inspecao.AcrescentaObservacao((Observacao)cmbObservacaoCSV.SelectedItem);
                bsInspecao.ResetBindings(false);
                ActiveControl = txtObservacaoCSV;
                txtObservacaoCSV.Select(txtObservacaoCSV.Text.Length, 0);
                txtObservacaoCSV.ScrollToCaret();
            }
        }

        /// <summary>
        /// Unchecking detaches the CI from the inspection but keeps `_ci`, so checking the box
        /// again reattaches the same object with its data.
        /// </summary>
        private void MarcaCI() {
            grpCI.Enabled = chkCI.Checked;
            if (chkCI.Checked) {
                ActiveControl = dtpEmissaoCI;
                CarregaMovimento(_inspecaoMovel, _ci);
                _inspecao.CI = _ci;
            } else {
                _inspecao.CI = null;
            }
        }

        /// <summary>
        /// Runs only while the CI has no photos. It takes the first mobile photo described as
        /// "Dianteira", "Traseira" and "Chassi", in that order. The front photo always starts a new
        /// list; the later ones create a list only if none exists yet and have their codes checked
        /// against the list first.
        /// </summary>
        private void CarregaMovimento(InspecaoMovelCSV inspecaoMovelCSV, InspecaoCSVSerproCI ci) {
            if (ci.Fotos == null || ci.Fotos.Count == 0) {
                InspecaoMovelFoto fotoSelecionada = inspecaoMovelCSV.Fotos.FirstOrDefault(x => x.Descricao == "Dianteira");

                if (fotoSelecionada != null) {
                    ci.Fotos = new List<InspecaoFoto>();
                    AdicionarFotos(fotoSelecionada, ci, TipoCategoriaFoto.CSVVDianteira);
                }

                fotoSelecionada = inspecaoMovelCSV.Fotos.FirstOrDefault(x => x.Descricao == "Traseira");

                if (fotoSelecionada != null) {
                    if (ci.Fotos == null) ci.Fotos = new List<InspecaoFoto>();
                    AtribuirFoto(ci, fotoSelecionada);
                    AdicionarFotos(fotoSelecionada, ci, TipoCategoriaFoto.CSVVTraseira);
                }

                fotoSelecionada = inspecaoMovelCSV.Fotos.FirstOrDefault(x => x.Descricao == "Chassi");

                if (fotoSelecionada != null) {
                    if (ci.Fotos == null) ci.Fotos = new List<InspecaoFoto>();
                    AtribuirFoto(ci, fotoSelecionada);
                    AdicionarFotos(fotoSelecionada, ci, TipoCategoriaFoto.CSVVTraseira);
                }
            }
        }

        /// <summary>
        /// Changes the source photo's `Codigo` when the CI list already holds that code. With codes
        /// {3, 5} in the list, a photo with code 3 becomes 6; a free code, or an empty list, keeps
        /// the code as is. `ci.Fotos` must not be null.
        /// </summary>
        private static void AtribuirFoto(InspecaoCSVSerproCI ci, InspecaoMovelFoto foto) {
            foto.Codigo = ci.Fotos.FirstOrDefault(x => x.Codigo == foto.Codigo) != null ?
                          ci.Fotos.Max(x => x.Codigo) + 1 : foto.Codigo;
        }

        /// <summary>
        /// Builds the CI photo from the captured bytes, the category cast to int and the CI
        /// inspection date. It carries over the possibly renumbered code, then adds the photo both
        /// to the CI and to the photos control that displays it.
        /// </summary>
        private void AdicionarFotos(InspecaoMovelFoto foto, InspecaoCSVSerproCI ci, TipoCategoriaFoto tipoCategoria) {
            var inspecaoFoto = new InspecaoFoto(foto.Foto, ((int)tipoCategoria), ci.DataInspecao);
            inspecaoFoto.Codigo = foto.Codigo;
            ci.Fotos.Add(inspecaoFoto);
            ucFotosCI.PopularFoto(inspecaoFoto);
        }

        /// <summary>
        /// After loading and with a CI and a chosen type, it recalculates the CI expiry from that
        /// type and the inspection's conformity, and shows the result in the date picker.
        /// </summary>
        private void CalcularVencimentoCI() {
            if (_carregou && _ci != null && cmbTipoInspecao.SelectedValue != null) {
                _ci.TipoCI = (TipoCI)cmbTipoInspecao.SelectedValue;
                _ci.CalculaVencimento(_inspecao.Conforme);
                dtpValidadeCI.Value = _ci.DataVencimento;
            }
        }

        /// <summary>
        /// Unlike the CI observation method, this dereferences `_inspecao.CI` without a check, so a
        /// CI must be attached when it runs.
        /// </summary>
        private void AcrescentarDocumentoReferencia() {
            if (_carregou && cmbDocumentoReferencia.SelectedItem != null) {
                _inspecao.CI.AcrescentaDocumentoReferencia((DocumentoReferencia)cmbDocumentoReferencia.SelectedItem);
                bsCI.ResetBindings(false);
                ActiveControl = txtDocumentosReferencia;
                txtDocumentosReferencia.Select(txtDocumentosReferencia.Text.Length, 0);
                txtDocumentosReferencia.ScrollToCaret();
            }
        }

        /// <summary>
        /// Same precondition as above: `_inspecao.CI` must be attached, since it is dereferenced
        /// directly.
        /// </summary>
        private void AcrescentarProcedimento() {
            if (_carregou && cmbProcedimento.SelectedItem != null) {
                _inspecao.CI.AcrescentaProcedimento((ProcedimentoInterno)cmbProcedimento.SelectedItem);
                bsCI.ResetBindings(false);
                ActiveControl = txtProcedimento;
                txtProcedimento.Select(txtProcedimento.Text.Length, 0);
                txtProcedimento.ScrollToCaret();
            }
        }

        /// <summary>
        /// Without a CI nothing is appended, but the refresh and caret move still happen.
        /// </summary>
        private void AcrescentarObservacaoCI() {
            if (_carregou && cmbObservacaoCI.SelectedItem != null) {
                if (_inspecao.CI != null) {
                    _inspecao.CI.AcrescentaObservacao((Observacao)cmbObservacaoCI.SelectedItem);
                }
                bsCI.ResetBindings(false);
                ActiveControl = txtObservacaoCI;
                txtObservacaoCI.Select(txtObservacaoCI.Text.Length, 0);
                txtObservacaoCI.ScrollToCaret();
            }
        }

        /// <summary>
        /// Copies the CSV observation into the CI, then refreshes the CI binding so the text shows.
        /// </summary>
        private void CopiarObservacaoCSV() {
            _inspecao.CopiarObservacaoCSV();
            bsCI.ResetBindings(false);
        }

        /// <summary>
        /// A null group list still initializes the tree, with an empty list. The tree is hidden and
        /// the warning label shown in its place.
        /// </summary>
        private void IniciaArvoreTestes(ArvoreTeste arvoreTeste, Label lblAlertaChecklistaNaoSelecionado,
                                        List<GrupoTeste> grupos, List<InspecaoTeste> testes) {
            List<GrupoTeste> listaGrupo = grupos ?? new List<GrupoTeste>();
            SetarVisibilidadeArvoreTeste(arvoreTeste, lblAlertaChecklistaNaoSelecionado, grupos == null);
            arvoreTeste.Inicializa(listaGrupo, testes);
        }

        private void SetarVisibilidadeArvoreTeste(ArvoreTeste arvoreTeste, Label lblAlertaChecklistaNaoSelecionado, bool visibilidade) {
            // Quando o grupo MELMELIN é nulo, a arvore de testes é desmarcada e uma label com um texto se torna visível
            arvoreTeste.Visible = !visibilidade;
            lblAlertaChecklistaNaoSelecionado.Visible = visibilidade;
        }

        /// <summary>
        /// The CI counts as approved when no checklist result is `Reprovado`; an empty checklist
        /// therefore counts as approved. `_ci` must be non-null here.
        /// </summary>
        private void CarregarReferenciaModelo() {
            bool aprovado = arvoreTeste1.Saida.All(x => x.Resultado != ResultadoTeste.Reprovado);
            _ci.CarregarReferenciaModelo(aprovado);
            _ci.RecalcularVencimento(aprovado);
            bsCI.ResetBindings(false);
        }

        /// <summary>
        /// Runs on tab changes and relies on `_ultimaTabVisitada`. Leaving the nonconformity tab
        /// refreshes the CI's model reference and expiry.
        /// </summary>
        private void VisualizaDocumentos() {
            if (_ultimaTabVisitada == tbpInconformidade) {
                CarregarReferenciaModelo();
            }

            // On the preview tab, tests are reloaded only when arriving from another tab. CI
            // photos are taken from the control, and a missing reinspection number is filled from
            // the inspection before both reports are built.
            if (tabControl1.SelectedTab == tbpVisualizacao) {
                if (_ultimaTabVisitada != tbpVisualizacao)
                    _inspecao.CarregaTestes(arvoreTeste1.Saida);

                _ci.Fotos = ucFotosCI.GetFotos();

                if (string.IsNullOrEmpty(_ci.NumeroReinspecao)) {
                    _ci.NumeroReinspecao = _inspecao.NumeroReinspecao;
                }

                try {
                    VisualizaCSV();
                    VisualizaCI();
                } catch (ImagemInvalidaException)  {
                    Dialogo.MostraAlerta("Captura não encontrada, por favor insira as fotos do veículo.");
                    tabControl1.SelectedTab = _ultimaTabVisitada;
                    VisualizaDocumentos();
                }   
            }
            // The measurement control gets the plate when the vehicle is identified by plate, and
            // the chassis otherwise.
            if (tabControl1.SelectedTab == tbpMedicao) {
                medicoes1.Placa = _inspecao.InspecaoMovelCSV.IdentificadoPorPlaca
                    ? _inspecao.InspecaoMovelCSV.Placa.Valor
                    : _inspecao.InspecaoMovelCSV.Chassi.Valor;
            }
            _ultimaTabVisitada = tabControl1.SelectedTab;
        }

        /// <summary>
        /// Writes the report under a "zenvatro" folder in Common Program Files. A blank HTML path
        /// means generation failed, and the alert names that folder. The browser wrapper is created
        /// only once, on first use.
        /// </summary>
        private void VisualizaCSV() {
            ExecutaMetodo("Gerando visualização do CSV", () => {
                var tempPath = System.IO.Path.Combine(System.Environment.GetFolderPath(
                    System.Environment.SpecialFolder.CommonProgramFiles), "zenvatro");
                var html = new RelatorioCSVNovo(_inspecao, tempPath).CpsvHtmlPath;
                if (!string.IsNullOrWhiteSpace(html)) {
                    if (_browserControl == null)
                        _browserControl = new BrowserControl(wbbVisualizacaoCSV, null);

                    wbbVisualizacaoCSV.Url = new Uri(html);
                } else
                    Dialogo.MostraAlerta("Falha na geração da visualização. Verifique as permissões e a existência da pasta " + tempPath);
            });
        }

        /// <summary>
        /// With a CI, copies the full and the answered checklist into it, makes sure the CI tab is
        /// present and renders the report. Without a CI, the tab is removed so no stale report
        /// stays visible.
        /// </summary>
        private void VisualizaCI() {
            if (_inspecao.CI != null) {
                _inspecao.CI.TodosItensChecklist = arvoreTestesCI.SaidaTodos;
                _inspecao.CI.CarregaTestes(arvoreTestesCI.Saida);
                if (!tbcDocumentos.TabPages.Contains(tabCI)) {
                    tbcDocumentos.TabPages.Add(tabCI);
                }
                ExecutaMetodo("Gerando visualização do Relatório de Inspeção", () => {
                    var inspecaoCI = new InspecaoCI(_inspecao);
                    var relatorioCI = new RelatorioCI(inspecaoCI, rptViewerCI);
                    Viewer.Show(rptViewerCI);
                });
            } else {
                if (tbcDocumentos.TabPages.Contains(tabCI)) {
                    tbcDocumentos.TabPages.Remove(tabCI);
                }
            }
        }

        /// <summary>
        /// Validates in local mode, so `false` is passed to the vehicle checks. The mobile
        /// inspection is saved only when `Fantasma` has a value, and CI photos are saved under the
        /// inspection code before the form closes.
        /// </summary>
        private void SalvarLocalmente() {
            if (ValidaFormulario(false)) {
                if (_inspecaoMovel.Fantasma.HasValue)
                    _inspecaoMovel.SalvarLocalmente(_inspecao.Conforme);
                _inspecao.SalvarLocalmente();
                Dialogo.MostraInformacao("Inspeção salva com sucesso!");
                ucFotosCI.SalvarFotoLocal(_inspecao.Codigo, Certificado.CI);

                if (_autoCompletar != null) {
                    _autoCompletar.Atualizar();
                }
                Close();
            }
        }

        /// <summary>
        /// The order matters: the expiry is computed, the original vehicle cleared, photos without
        /// bytes dropped and brake data trimmed, all before validation sees the inspection.
        /// </summary>
        private void SalvarDENATRAN() {
            try {
                _inspecao.CalculaDataVencimento();
                _inspecao.VeiculoOriginal = null;
                _inspecao.Fotos = _inspecao.Fotos.Where(x => x.Binario != null).ToList();
                btnSalvarUGC.Enabled = false;
                LimparFrenometro();
                if (ValidaFormulario(true)) {
                    ExecutaMetodo("Enviando CSV para o DENATRAN", () => { });
                    // A null PDF stops the flow; `finally` still re-enables the button.
                    var laudoPdf = _inspecao.SalvarDENATRAN();
                    if (laudoPdf == null)
                        return;
                    if (_autoCompletar != null)
                        _autoCompletar.Atualizar();
                    var erros = new List<string>();
                    // CI photos are uploaded only when a final CI was returned. Upload errors are
                    // joined with commas into a single alert and don't stop the rest.
                    if (_inspecao.CIFinal != null)
                        ExecutaMetodo("Enviando fotos do RI", () => {
                            erros = ucFotosCI.SalvarFoto(_inspecao.CIFinal.Codigo); });
                    if (erros.Any())
                        Dialogo.MostraAlerta("Houve os seguintes erros ao salvar as fotos: " + string.Join(",", erros));
                    // After closing, the mobile inspection is marked as printed, the PDF is
                    // offered for saving, and the CI print dialog opens when a CI exists.
                    Close();
                    _inspecao.InspecaoMovelCSV.JaImpresso();
                    SalvarLaudo(laudoPdf);
                    if (_inspecao.CI != null) {
                        var imprimir = new FormImprimirCI(_inspecao.CIFinal, true);
                        imprimir.ShowDialog();
                    }
                }
            } catch (Exception e) {
                throw e;
            } finally {
                btnSalvarUGC.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps the brake record for the type names Motocicleta, Motoneta and Ciclomotor and drops
        /// it for any other name. A missing vehicle or type leaves it untouched.
        /// </summary>
        private void LimparFrenometro() {
            //Limpar registro de frenometro caso o veículo não seja Motocicleta ou Motoneta
            if (_inspecao.Veiculo != null && _inspecao.Veiculo.Tipo != null) {
                var tipo = _inspecao.Veiculo.Tipo.Nome;

                if (tipo != "Motocicleta" && tipo != "Motoneta" && tipo != "Ciclomotor")
                    _inspecao.FrenagemMotocicleta = null;
            }
        }

        /// <summary>
        /// A cancelled or empty folder choice skips saving. Otherwise the file is named from the
        /// CSV number (123 gives "CSV123.pdf" in that folder), and any export or open failure ends
        /// in an alert.
        /// </summary>
        private void SalvarLaudo(byte[] csv) {
            var folderName = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar o CSV.");
            if (!string.IsNullOrEmpty(folderName)) {
                folderName = string.Format("{0}\\CSV{1}.pdf", folderName, _inspecao.NumeroCSV);
                try {
                    Adobe.Exportar(folderName, csv);
                    Adobe.Abrir(folderName);
                } catch {
                    Dialogo.MostraAlerta("Erro na visualização do CSV. Para imprimir, acesse o menu Consultas > Consultar CSV Novo.");
                }
            }
        }

        /// <summary>
        /// Copies the checklist results, the CI photos and the CI model reference into the objects
        /// first, so the validators check what the screen currently shows.
        /// </summary>
        private bool ValidaFormulario(bool salvarUGC) {
            _inspecao.CarregaTestes(arvoreTeste1.Saida);
            if (_inspecao.CI != null)
                _inspecao.CI.CarregaTestes(arvoreTestesCI.Saida);

            _ci.Fotos = ucFotosCI.GetFotos();
            CarregarReferenciaModelo();

            errorProvider1.Clear();

            bool veiculoOk = ValidarCaracteristicasVeiculo(salvarUGC);
            // Uses non-short-circuit `&` so the OS, owner and CSV-data checks all run and each
            // marks its own errors.
            bool osOk = ValidarOS() & ValidarProprietario() & ValidarDadosCSV();
            bool checklist = ValidarChecklist();
            bool ciOk = ValidarCI();
            bool fotosCIOk = ValidarFotosCI();
            // Measurement validation is told whether the inspection includes the alcohol-testing
            // scope.
            bool medicaoOk = medicoes1.ValidarSerpro(_inspecao.Veiculo.Tipo,
                _inspecao.Escopos.FirstOrDefault(x => x.Codigo == ((int)EscopoCSVEnum.Alcoolemia)) != null);

            bool salvar = veiculoOk && osOk && medicaoOk && checklist && ciOk && fotosCIOk;

            if (!salvar) {
                // Opens the first failing area in the order vehicle, owner, CI, measurement. If
                // only the checklist fails, the CI tab opens; if only measurements fail, the
                // measurement tab opens.
                var abaProximaErro = !veiculoOk ? tabDadosAtuais :
                             !osOk ? tbpProprietario :
                             !ciOk || !fotosCIOk || !checklist ? tbpCI : tbpMedicao;

                tabControl1.SelectTab(abaProximaErro); tabControl1.SelectTab(abaProximaErro);

                if (!ciOk)
                    tabDadosCI.SelectTab(tbpCIDados);
                else if (!fotosCIOk)
                    tabDadosCI.SelectTab(tbpCIFotos);

                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
            }

            return salvar;
        }
    }
}
