/*
 * Validates a vehicle's identification, queries the national database (BIN) and loads the result
 * into the form's grids and bound controls. It also handles picking service orders, GNV kits and
 * installers, attaching a CI to the inspection, and preparing documents for preview. Most methods
 * read or change the shared _inspecao object or its _ci and _gnv parts, then call ResetBindings on
 * the matching binding source so the controls show the new values. BuscarBIN fills _inspecao and
 * then runs the display helpers in a fixed order. VisualizaDocumentos compares the selected tab
 * with _ultimaTabVisitada to move data from the tab being left into the inspection before the
 * preview renders, and several handlers do nothing until _carregou is set.
 */
namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    using UGC.Comum.Negocio.Dominio;

    using ZenvaTro.OIC.Controles.Dialogos;
    using ZenvaTro.OIC.Controles.Formularios;
    using ZenvaTro.OIC.Controles.Formularios.Consultas;
    using ZenvaTro.OIC.Controles.Formularios.Rotinas;
    using ZenvaTro.OIC.Negocio;
    using ZenvaTro.OIC.Negocio.Enums;
    using ZenvaTro.OIC.Servicos.UGC;
    using ZenvaTro.OIC.Uteis;

    public partial class FormCadastrarCSVNovo : FormConfiguracao
    {
        /// <summary>
        /// Validates the form, then queries the national database (BIN) and refreshes every
        /// dependent panel. The estaConsultando flag blocks a second query while one is pending. It
        /// is cleared on validation failure, inside the callback, and once the query returns or
        /// throws.
        /// </summary>
        private void BuscarBIN()
        {
            // A second call while a query is pending only shows a wait message, so two BIN queries
            // never overlap.
            if (!this.estaConsultando)
            {
                this.estaConsultando = true;
                // Each identifier stays null unless its field passes validation; these nulls are
                // passed straight to the BIN query.
                string placa = null;
                string chassi = null;
                string siglaUF = null;
                string renavam = null;
                string documentoProprietario = null;
                // Validation checks every field instead of stopping at the first error, so the
                // user sees all flagged fields in one pass.
                bool valido = true;

                if (!NumeroChassi.Validar(txtChassiInspecaoMovel.Text))
                {
                    valido = false;
                    this.errorProvider1.SetError(this.txtChassiInspecaoMovel, "Informe chassi válido");
                }
                else
                {
                    chassi = this.txtChassiInspecaoMovel.Text;
                }

                // At least one scope must be checked, because the query receives the selected
                // scope codes.
                if (this.listaEscopos.Selecionados.Count == 0)
                {
                    valido = false;
                    this.errorProvider1.SetError(this.listaEscopos, "Marque pelo menos um escopo");
                }

                // Owner document, UF and RENAVAM are only checked when a plate is typed; a
                // chassi-only query skips them and sends them as null.
                if (!string.IsNullOrEmpty(this.txtPlacaInspecaoMovel.Text))
                {
                    if (!NumeroPlaca.Validar(this.txtPlacaInspecaoMovel.Text))
                    {
                        valido = false;
                        this.errorProvider1.SetError(this.txtPlacaInspecaoMovel, "Informe uma placa válida");
                    }
                    else
                    {
                        placa = this.txtPlacaInspecaoMovel.Text;
                    }

                    // Exactly one of CPF or CNPJ must be filled: both filled or both empty fails.
                    // For example, a CPF with an empty CNPJ passes on to CPF validation.
                    if (!string.IsNullOrEmpty(this.mskCPF.Text) && !string.IsNullOrEmpty(this.mskCNPJ.Text)
                        || string.IsNullOrEmpty(this.mskCPF.Text) && string.IsNullOrEmpty(this.mskCNPJ.Text))
                    {
                        valido = false;
                        this.errorProvider1.SetError(this.mskCNPJ, "Informe obrigatoriamente apenas o CPF ou o CNPJ!");
                    }
                    else if (!string.IsNullOrEmpty(this.mskCPF.Text))
                    {
                        if (!NumeroCPF.Validar(this.mskCPF.Text))
                        {
                            valido = false;
                            this.errorProvider1.SetError(this.mskCPF, "Digite um CPF válido.");
                        }
                        else
                        {
                            documentoProprietario = this.mskCPF.Text;
                        }
                    }
                    else if (!string.IsNullOrEmpty(this.mskCNPJ.Text))
                    {
                        if (!NumeroCNPJ.Validar(this.mskCNPJ.Text))
                        {
                            valido = false;
                            this.errorProvider1.SetError(this.mskCNPJ, "Digite um CNPJ válido.");
                        }
                        else
                        {
                            documentoProprietario = this.mskCNPJ.Text;
                        }
                    }

                    if (this.cmbUFVeiculo.SelectedValue == null || string.IsNullOrEmpty(this.cmbUFVeiculo.SelectedValue.ToString()))
                    {
                        valido = false;
                        this.errorProvider1.SetError(this.cmbUFVeiculo, "Informe a UF");
                    }
                    else
                    {
                        siglaUF = this.cmbUFVeiculo.SelectedValue.ToString();
                    }

                    if (!NumeroRENAVAM.Validar(this.mskRenavam.Text))
                    {
                        valido = false;
                        this.errorProvider1.SetError(this.mskRenavam, "Informe um número de RENAVAM válido");
                    }
                    else
                    {
                        renavam = this.mskRenavam.Text;
                    }
                }

                // On failure the flag is cleared here, because the try/finally below is never
                // reached.
                if (!valido)
                {
                    Dialogo.MostraAlerta("Verifique os campos assinalados!");
                    this.estaConsultando = false;
                }
                else
                {
                    try
                    {
                    this.ExecutaMetodo(
                        "Consultando dados do veículo na BIN",
                        () =>
                        {
                            // The selected scopes must be copied into _inspecao first, since the
                            // codes below are read from _inspecao.Escopos and not from the list
                            // control.
                            this.SelecionaEscopos();

                            // Each scope code is turned into text and parsed as long, so a code
                            // whose text is not an integer throws here.
                            List<long> escopos = this._inspecao.Escopos.Select(s => long.Parse(s.Codigo.ToString())).ToList();

                            this.txtObservacaoNaoConformidade.Text = "";

                            this._inspecao.BuscarBIN(
                                Orgao.Instancia.CodigoEmpresa,
                                Programa.Instancia.CodigoUsuarioPortal,
                                placa,
                                chassi,
                                renavam,
                                escopos.ToArray(),
                                documentoProprietario,
                                siglaUF);

                            // The label and its icon both follow _inspecao.Prossiga, which the BIN
                            // query has just set.
                            this.AlteraRotuloRequisito(this.lblCSVPossivel, "Pode Gerar CSV: " + (this._inspecao.Prossiga ? "Sim" : "Não"), true, false);
                            this.AlteraIconeRequisito(this.lblCSVPossivel, !this._inspecao.Prossiga);
                            this.CarregaAutorizaoesPrevias(this._inspecao.AutorizacoesPrevias);
                            this.lblCSVPossivel.Visible = true;

                            this.MostraSinalizacoes();
                            this.InicializarControlesVeiculo();

                            // The panels below read values that BuscarBIN just set on _inspecao,
                            // so they must run after the query and not before it.
                            this.proprietario1.AtualizarProprietario(this._inspecao);

                            this.InicializarControlesEspecificos();

                            this.bsInspecao.ResetBindings(false);
                            this.medicoes1.Medicao = this._inspecao;

                            // Sets focus to the species combo so the user can continue filling in
                            // the form from there.
                            this.ActiveControl = this.cmbEspecie;
                            this.cmbEspecie.Focus();

                            this.MostraLegenda();
                            // The observation box is cleared before the query and refilled here
                            // from the inspection's returned observations.
                            this.txtObservacaoNaoConformidade.Text = this._inspecao.Observacoes;

                            this.tabControl1.SelectTab(this.tabDadosAtuais);
                            this.tabControl3.SelectTab(this.tbpAutorizacoesPrevias);

                            this.estaConsultando = false;

                            // Cylinder and component grids are only rebound when the vehicle has
                            // GNV data; otherwise they keep their previous data source.
                            if (this._inspecao.GNV != null)
                            {
                                this.bsCilindros.DataSource = this._inspecao.GNV.Cilindros;
                                this.bsCilindros.ResetBindings(false);

                                this.bsComponentesGNV.DataSource = this._inspecao.GNV.Componentes;
                                this.bsComponentesGNV.ResetBindings(false);
                            }
                        });
                    }
                    finally
                    {
                        this.estaConsultando = false;
                    }
                }
            }
            else
            {
                this.AlertaMensagemIntegracao("Aguarde o termino da pesquisa");
            }
        }

        /// <summary>
        /// A null or empty list returns at once and leaves the grid's earlier rows and columns
        /// untouched.
        /// </summary>
        private void CarregaAutorizaoesPrevias(List<AutorizacaoPreviaCSV> autorizacoes)
        {
            if (autorizacoes != null && autorizacoes.Any())
            {
                // Each CSV authorization is wrapped in an AutorizacaoPrevia so the grid reads the
                // display properties listed below.
                var lista = autorizacoes.Select(x => new AutorizacaoPrevia(x)).ToList();

                // Columns are rebuilt on every load, so rows must be cleared first; rows cannot
                // stay in a grid whose columns are removed.
                this.gridAutorizacoesNovo.Rows.Clear();
                this.gridAutorizacoesNovo.Columns.Clear();

                DataGridViewTextBoxColumn numero = new DataGridViewTextBoxColumn()
                                                       { HeaderText = "Número", ReadOnly = true };
                DataGridViewTextBoxColumn descricao = new DataGridViewTextBoxColumn()
                                                          { HeaderText = "Descrição", ReadOnly = true };
                DataGridViewTextBoxColumn escopo = new DataGridViewTextBoxColumn()
                                                       { HeaderText = "Escopo", ReadOnly = true };
                DataGridViewTextBoxColumn especie = new DataGridViewTextBoxColumn()
                                                        { HeaderText = "Espécie", ReadOnly = true };
                DataGridViewTextBoxColumn tipo = new DataGridViewTextBoxColumn()
                                                     { HeaderText = "Tipo", ReadOnly = true };
                DataGridViewTextBoxColumn carroceria = new DataGridViewTextBoxColumn()
                                                           { HeaderText = "Carroceria", ReadOnly = true };
                DataGridViewTextBoxColumn combustivel = new DataGridViewTextBoxColumn()
                                                            { HeaderText = "Combustível", ReadOnly = true };
                DataGridViewTextBoxColumn lotaca = new DataGridViewTextBoxColumn()
                                                       { HeaderText = "Lotação", ReadOnly = true };
                DataGridViewLinkColumn imprimir = new DataGridViewLinkColumn()
                                                      { HeaderText = "Imprimir", ReadOnly = true };

                // The insert order (Número, Escopo, Descrição, ...) differs from the order the
                // columns were created in, and the cell indexes in the loop below follow the
                // insert order.
                this.gridAutorizacoesNovo.Columns.Insert(
                    0,
                    numero);
                this.gridAutorizacoesNovo.Columns.Insert(
                    1,
                    escopo);
                this.gridAutorizacoesNovo.Columns.Insert(
                    2,
                    descricao);
                this.gridAutorizacoesNovo.Columns.Insert(
                    3,
                    especie);
                this.gridAutorizacoesNovo.Columns.Insert(
                    4,
                    tipo);
                this.gridAutorizacoesNovo.Columns.Insert(
                    5,
                    carroceria);
                this.gridAutorizacoesNovo.Columns.Insert(
                    6,
                    combustivel);
                this.gridAutorizacoesNovo.Columns.Insert(
                    7,
                    lotaca);
                this.gridAutorizacoesNovo.Columns.Insert(
                    8,
                    imprimir);
                // Under Mono the link text can only be set once the column is in the grid.
                imprimir.Text = "Imprimir";

                // Each new row takes index i, because Rows.Clear() ran first, so grid[column, i]
                // addresses the row just added.
                for (int i = 0; i < lista.Count; i++)
                {
                    gridAutorizacoesNovo.Rows.Add();
                    var ag = lista[i];

                    gridAutorizacoesNovo[0, i].Value = ag.Numero.ToString();
                    gridAutorizacoesNovo[1, i].Value = ag.Escopo;
                    gridAutorizacoesNovo[2, i].Value = ag.Descricao;
                    gridAutorizacoesNovo[3, i].Value = ag.Especie;
                    gridAutorizacoesNovo[4, i].Value = ag.TipoVeiculo;
                    gridAutorizacoesNovo[5, i].Value = ag.Carroceria;
                    gridAutorizacoesNovo[6, i].Value = ag.Combustivel;
                    gridAutorizacoesNovo[7, i].Value = ag.Lotacao;
                    // The link cell's value is set on every row as well, so each row shows the
                    // "Imprimir" text.
                    gridAutorizacoesNovo[8, i].Value = "Imprimir";
                }

                this.gridAutorizacoesNovo.AutoSize = true;
            }
        }

        /// <summary>
        /// Builds one sentence from the flags of _inspecao.Sinalizacoes, with each raised flag
        /// followed by " - " except the last possible one.
        /// </summary>
        private void MostraSinalizacoes()
        {
            StringBuilder sb = new StringBuilder();
            string texto;

            if (this._inspecao.Sinalizacoes == null)
            {
                texto = "Veiculo sem indicadores.";
            }
            else
            {
                if (this._inspecao.Sinalizacoes.Alarme) sb.Append("Alarme - ");

                if (this._inspecao.Sinalizacoes.Leilao) sb.Append("Leilão - ");

                if (this._inspecao.Sinalizacoes.PendenciaEmissaoCRV) sb.Append("Pendência na emissão de CRV - ");

                if (this._inspecao.Sinalizacoes.Recall) sb.Append("Recall - ");

                if (this._inspecao.Sinalizacoes.RestricaoCirculacao) sb.Append("Restrição de circulação - ");

                if (this._inspecao.Sinalizacoes.RestricaoLicenciamento) sb.Append("Restrição de licenciamento - ");

                if (this._inspecao.Sinalizacoes.RestricaoPenhora) sb.Append("Restrição de penhora - ");

                if (this._inspecao.Sinalizacoes.RestricaoTransferencia) sb.Append("Restrição de transferência - ");

                if (this._inspecao.Sinalizacoes.RFB) sb.Append("RFB - ");

                if (this._inspecao.Sinalizacoes.RouboFurto) sb.Append("Roubo e furto - ");

                if (this._inspecao.Sinalizacoes.GrandeMonta) sb.Append("Sinistro de grande monta - ");

                if (this._inspecao.Sinalizacoes.MediaMonta) sb.Append("Sinistro de media monta - ");

                if (this._inspecao.Sinalizacoes.Recuperado) sb.Append("Sinistro recuperado");

                // Sinalizacoes can be present with no flag raised; that case gets the same text as
                // a missing object.
                if (sb.Length == 0)
                {
                    texto = "Veiculo sem indicadores.";
                }
                else
                {
                    // The trailing separator is removed after joining. For example, Alarme and
                    // Leilão give "Possui: Alarme - Leilão - ." and then "Possui: Alarme -
                    // Leilão.". When Recuperado is raised there is no trailing " - ", so Replace
                    // has nothing to change.
                    texto = "Possui: " + sb + ".";
                    texto = texto.Replace(" - .", ".");
                }
            }

            this.lblIndicadores.Visible = true;
            this.lblIndicadores.Text = texto;
        }

        private void ConsultarDadosOriginais()
        {
            // VeiculoOriginal is only present after a BIN query, so its absence is reported as a
            // query that was not run.
            if (this._inspecao.VeiculoOriginal == null)
            {
                Dialogo.MostraAlerta("A consulta na BIN não foi realizada!");
            }
            else
            {
                // The dialog receives the original, previous and current vehicle so they can be
                // compared; the current one may be edited there, so the vehicle controls are
                // reloaded after it closes.
                FormCadastrarCSVVeiculo formulario = new FormCadastrarCSVVeiculo(
                    this._inspecao.VeiculoOriginal,
                    this._inspecao.VeiculoAnterior,
                    this._inspecao.Veiculo);
                formulario.ShowDialog();

                this.InicializarControlesVeiculo();
            }
        }

        private void BuscarMarcaModelo()
        {
            FormMarcaModelo form = new FormMarcaModelo(true);
            DialogResult formResult = form.ShowDialog();

            // A code of -1 counts as no selection even when the dialog returns OK, so the current
            // make and model are kept.
            if (formResult == DialogResult.OK && form.MarcaModelo.Codigo != -1)
            {
                this._inspecao.Veiculo.Marca = form.MarcaModelo;
                // ResetBindings(true) also refreshes binding metadata, not only the values.
                bsVeiculo.ResetBindings(true);
            }
        }

        /// <summary>
        /// The list comes from the selected UF and binds by municipality name; SelectedItem is
        /// cleared so no municipality is preselected after loading.
        /// </summary>
        private void CarregaMunicipio(string siglaUF, ComboBox cmbMunicipio)
        {
            List<Municipio> lista = Municipio.BuscarTodosUF(siglaUF);
            cmbMunicipio.DataSource = lista;
            cmbMunicipio.ValueMember = "Nome";
            cmbMunicipio.SelectedItem = null;
        }

        private void BuscarDadosOS()
        {
            // A plate or a chassi is enough to look up service orders; with neither, only an alert
            // is shown.
            if (!string.IsNullOrEmpty(this._inspecao.InspecaoMovelCSV.PlacaLogica) || !string.IsNullOrEmpty(this._inspecao.InspecaoMovelCSV.Chassi))
            {
                List<OrdemServico> dados = null;
                NumeroPlaca placa = this._inspecao.InspecaoMovelCSV.PlacaLogica;
                NumeroChassi chassi = this._inspecao.InspecaoMovelCSV.Chassi;
                // When a chassi exists the plate is nulled, so the search and the dialogs use the
                // chassi alone. The cast to string picks the string conversion into NumeroPlaca.
                if (!string.IsNullOrEmpty(chassi)) placa = (string)null;

                this.ExecutaMetodo(
                    "Consultando ordens de serviço do veículo",
                    () =>
                    {
                        dados = OrdemServico.ListarOrdemServicoVeiculo(
                                    placa,
                                    chassi,
                                    false);
                    });

                OrdemServico osSaida = null;
                // With the pay-OS-after-report parameter on and no order found (dados null or
                // empty), a new OS is created. Otherwise the list dialog opens, even when the list
                // is empty.
                if (Parametro.Instancia.PagarOSAposEmissaoLaudo && (dados == null || !dados.Any()))
                {
                    FormNovaOS form = new FormNovaOS(placa, chassi);
                    form.ShowDialog();
                    if (form.DialogResult == DialogResult.OK) osSaida = form.Saida;
                }
                else
                {
                    var formOS = new FormOrdemServico(
                                    dados,
                                    placa,
                                    chassi, Certificado.DRV);
                    formOS.ShowDialog();
                    if (formOS.DialogResult == DialogResult.OK) osSaida = formOS.Saida;
                }

                // The inspection changes only if a dialog returned an order. The CI's procedures
                // and reference documents are replaced only by non-blank values, so blank OS
                // fields keep what the CI already had.
                if (osSaida != null)
                {
                    this._inspecao.CopiarOrdemServico(osSaida);
                    if (this._ci != null && !string.IsNullOrWhiteSpace(osSaida.Procedimentos)) this._ci.Procedimentos = osSaida.Procedimentos;
                    if (this._ci != null && !string.IsNullOrWhiteSpace(osSaida.DocumentosReferencia)) this._ci.DocumentosReferencia = osSaida.DocumentosReferencia;

                    this.bsInspecao.ResetBindings(false);
                    this.bsCI.ResetBindings(false);
                    proprietario1.AtualizarProprietario(this._inspecao);
                }

                this.ActiveControl = this.txtNF;
            }
            else
            {
                Dialogo.MostraAlerta("Veículo não identificado por placa ou chassi!");
            }
        }

        /// <summary>
        /// Appends the chosen standard observation and moves the caret to the end of the text box,
        /// scrolling so the appended text is in view.
        /// </summary>
        private void AcrescentarObservacaoCSV()
        {
            if (this._carregou && this.cmbObservacaoCSV.SelectedItem != null)
            {
                this._inspecao.AcrescentaObservacao((Observacao)this.cmbObservacaoCSV.SelectedItem);
                this.bsInspecao.ResetBindings(false);
                this.ActiveControl = this.txtObservacaoCSV;
                this.txtObservacaoCSV.Select(this.txtObservacaoCSV.Text.Length, 0);
                this.txtObservacaoCSV.ScrollToCaret();
            }
        }

        /// <summary>
        /// Copies the CI observation into the inspection through _inspecao, then refreshes the
        /// inspection bindings.
        /// </summary>
        private void CopiarObservacaoCI()
        {
            this._inspecao.CopiarObservacaoCI();
            this.bsInspecao.ResetBindings(false);
        }

        private void SelecionarCAGN()
        {
            FormKitCAGN formKitCAGN = new FormKitCAGN();
            formKitCAGN.ShowDialog();

            if (formKitCAGN.DialogResult == DialogResult.OK)
            {
                // The kit number chosen in the dialog goes into the text box, and BuscarCAGN reads
                // it back from there.
                this.txtNumeroCAGN.Text = formKitCAGN.NumeroKit.ToString();
                this.BuscarCAGN();
            }
        }

        private void BuscarCAGN()
        {
            // AnoCAGN is cleared before copying the kit, so after the copy an empty value means
            // the kit supplied no year. Focus then goes to the owner-company field instead of the
            // regulator serial field.
            this._gnv.AnoCAGN = string.Empty;

            int numero;

            // Non-numeric text leaves the kit data unchanged, but AnoCAGN stays cleared.
            if (int.TryParse(this.txtNumeroCAGN.Text, out numero))
            {
                this._gnv.CopiarKitGNV(numero);
                this.bsGNV.ResetBindings(false);

                if (string.IsNullOrEmpty(this._gnv.AnoCAGN)) this.txtEmpresaDetentoraCAGN.Focus(); else this.txtNumeroSerieRedutor.Focus();
            }
        }

        private void SelecionaInstalador()
        {
            FormInstaladorGNV form = new FormInstaladorGNV();
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                // The installer text is cut to at most 50 characters: padding to 50 and taking 50
                // handles shorter names, and Trim removes the padding. For example, a 60-character
                // name keeps its first 50 characters.
                this._gnv.Instalador = form.Instalador.PadRight(50).Substring(0, 50).Trim();
                this.bsGNV.ResetBindings(false);
                // BuscarInstaladorGNV reads the number from txtInstaladorGNV, so it relies on the
                // binding refresh just above to show the new value there.
                this.BuscarInstaladorGNV();
            }
        }

        private void BuscarInstaladorGNV()
        {
            int numero;

            if (int.TryParse(this.txtInstaladorGNV.Text, out numero))
            {
                this._gnv.CopiarInstalador(numero);
                this.bsGNV.ResetBindings(true);

                this.txtAtestadoQualidade.Focus();
            }
        }

        private void DuplicarCilindro()
        {
            // The placeholder new row has no bound item, so it is excluded along with the
            // no-selection case.
            if (this.grdCilindrosGNV.CurrentRow != null && !this.grdCilindrosGNV.CurrentRow.IsNewRow)
            {
                var cilindro = (InspecaoVeiculoCilindroGNV)this.grdCilindrosGNV.CurrentRow.DataBoundItem;
                this._gnv.DuplicarCilindro(cilindro);
                this.bsCilindros.ResetBindings(false);
            }
        }

        /// <summary>
        /// Checking the box enables the CI group and links _ci to the inspection with fresh photos;
        /// unchecking only unlinks it, and _ci keeps its data for a later re-check.
        /// </summary>
        private void MarcaCI()
        {
            this.grpCI.Enabled = this.chkCI.Checked;

            if (this.chkCI.Checked)
            {
                this.ActiveControl = this.dtpEmissaoCI;

                this.CarregaMovimento(this._inspecao.InspecaoMovelCSV, this._ci);
                this._inspecao.CI = this._ci;
            }
            else
            {
                this._inspecao.CI = null;
            }
        }

        private void CarregaMovimento(InspecaoMovelCSV inspecaoMovelCSV, InspecaoCSVSerproCI ci)
        {
            // The photo list is replaced on every call, so repeated calls never duplicate photos.
            // A missing front or rear photo is skipped, and each photo added is stamped with the
            // CI inspection date.
            ci.Fotos = new List<InspecaoFoto>();

            if (inspecaoMovelCSV.FotoDianteira != null) ci.Fotos.Add(new InspecaoFoto(Imagem.ImageToBytes(inspecaoMovelCSV.FotoDianteira), TipoFoto.Dianteira, ci.DataInspecao));
            if (inspecaoMovelCSV.FotoTraseira != null) ci.Fotos.Add(new InspecaoFoto(Imagem.ImageToBytes(inspecaoMovelCSV.FotoTraseira), TipoFoto.Traseira, ci.DataInspecao));
        }

        private void CalcularVencimentoCI()
        {
            // Runs only after loading and with a CI and an inspection type selected. The due date
            // depends on both the CI type and whether the inspection is conforming.
            if (this._carregou && this._ci != null && this.cmbTipoInspecao.SelectedValue != null)
            {
                this._ci.TipoCI = (TipoCI)this.cmbTipoInspecao.SelectedValue;
                this._ci.CalculaVencimento(this._inspecao.Conforme);
                this.dtpValidadeCI.Value = this._ci.DataVencimento;
            }
        }

        /// <summary>
        /// Same append-then-move-caret pattern as the observations, applied to the CI reference
        /// documents.
        /// </summary>
        private void AcrescentarDocumentoReferencia()
        {
            if (this._carregou && this.cmbDocumentoReferencia.SelectedItem != null)
            {
                this._inspecao.CI.AcrescentaDocumentoReferencia((DocumentoReferencia)this.cmbDocumentoReferencia.SelectedItem);
                this.bsCI.ResetBindings(false);
                this.ActiveControl = this.txtDocumentosReferencia;
                this.txtDocumentosReferencia.Select(this.txtDocumentosReferencia.Text.Length, 0);
                this.txtDocumentosReferencia.ScrollToCaret();
            }
        }

        /// <summary>
        /// Appends the chosen internal procedure to the CI, refreshes the CI bindings and places
        /// the caret at the end of the procedures text.
        /// </summary>
        private void AcrescentarProcedimento()
        {
            if (this._carregou && this.cmbProcedimento.SelectedItem != null)
            {
                this._inspecao.CI.AcrescentaProcedimento((ProcedimentoInterno)this.cmbProcedimento.SelectedItem);
                this.bsCI.ResetBindings(false);
                this.ActiveControl = this.txtProcedimento;
                this.txtProcedimento.Select(this.txtProcedimento.Text.Length, 0);
                this.txtProcedimento.ScrollToCaret();
            }
        }

        private void AcrescentarObservacaoCI()
        {
            if (this._carregou && this.cmbObservacaoCI.SelectedItem != null)
            {
                // The observation is added only when a CI is attached, but the caret still moves
                // to the end of the CI observation box.
                if (this._inspecao.CI != null) this._inspecao.CI.AcrescentaObservacao((Observacao)this.cmbObservacaoCI.SelectedItem);
                this.bsCI.ResetBindings(false);
                this.ActiveControl = this.txtObservacaoCI;
                this.txtObservacaoCI.Select(this.txtObservacaoCI.Text.Length, 0);
                this.txtObservacaoCI.ScrollToCaret();
            }
        }

        /// <summary>
        /// Copies the CSV observation into the CI through _inspecao, then refreshes the CI
        /// bindings.
        /// </summary>
        private void CopiarObservacaoCSV()
        {
            this._inspecao.CopiarObservacaoCSV();
            this.bsCI.ResetBindings(false);
        }

        private void IniciaArvoreTestes(Controles.Controles.ArvoreTeste arvoreTeste, Label lblAlertaChecklistaNaoSelecionado, List<GrupoTeste> grupos, List<InspecaoTeste> testes)
        {
            // Without groups the tree is hidden and the warning label shown, but it is still
            // initialized with an empty group list so it holds the given tests.
            if (grupos == null)
            {
                arvoreTeste.Visible = false;
                lblAlertaChecklistaNaoSelecionado.Visible = true;
                arvoreTeste.Inicializa(new List<GrupoTeste>(), testes, true, string.Empty);
            }
            else
            {
                arvoreTeste.Visible = true;
                lblAlertaChecklistaNaoSelecionado.Visible = false;
                arvoreTeste.Inicializa(grupos, testes, true, string.Empty);
            }
        }

        private void CarregarReferenciaModelo()
        {
            // Approved means no test is marked NaoSeAplica. An empty result list counts as
            // approved, because All returns true for no items.
            bool aprovado = this.arvoreTeste1.Saida.All(x => x.Resultado != ResultadoTeste.NaoSeAplica);
            this._ci.CarregarReferenciaModelo(aprovado);
            this._ci.RecalcularVencimento(aprovado);
            this.bsCI.ResetBindings(false);
        }

        /// <summary>
        /// The branches run in this order: first data from the tab being left is saved, then the
        /// preview is rendered, and finally the current tab is recorded as the last visited.
        /// </summary>
        private void VisualizaDocumentos()
        {
            this.SelecionaEscopos();

            // On the specific-data tab, measurements already taken are copied into empty
            // characteristic fields before the user sees them.
            if (this.tabControl1.SelectedTab == this.tabDadosEspecificos)
            {
                this.CarregarDadosEspecificosOpacidade(this._inspecao.Opacidade);
                this.CarregarDadosEspecificosSinistro();
                this.CarregarDadosEspecificosGNV();
                this.CarregarDadosEspecificosAnaliseGases(this._inspecao.AnaliseGasesCL, this._inspecao.EGNV ? this._inspecao.AnaliseGasesGNV : null);
            }

            // Leaving the specific-data tab saves its characteristics into the inspection.
            if (this._ultimaTabVisitada == this.tabDadosEspecificos)
            {
                this._inspecao.DadosEspecificos = this.dadosEspecificos.Caracteristicas;
            }

            // Leaving the nonconformity tab recalculates the CI model reference and due date from
            // the test results.
            if (this._ultimaTabVisitada == this.tbpInconformidade) this.CarregarReferenciaModelo();

            if (this.tabControl1.SelectedTab == this.tbpVisualizacao)
            {
                // Test results are loaded only on arrival at the preview tab, not when the preview
                // tab is already the last one visited.
                if (!(this._ultimaTabVisitada == this.tbpVisualizacao))
                {
                    this._inspecao.CarregaTestes(this.arvoreTeste1.Saida);
                }

                this._ci.Fotos = this.ucFotosCI.GetFotos();

                // A reinspection number already on the CI is kept; only an empty one is taken from
                // the inspection.
                if (string.IsNullOrEmpty(this._ci.NumeroReinspecao)) this._ci.NumeroReinspecao = this._inspecao.NumeroReinspecao;

                this._inspecao.Fotos = this.ucFotosANTT.GetFotos();

                this.VisualizaCSV();
                this.VisualizaCITV();
                this.VisualizaCI();
                this.VisualizaSeloGNV();
                this.VisualizaANTT();
            }

            // Measurements are keyed by plate when the vehicle is identified by plate, and by
            // chassi otherwise.
            if (this.tabControl1.SelectedTab == this.tbpMedicao) this.medicoes1.Placa = this._inspecao.InspecaoMovelCSV.IdentificadoPorPlaca ? this._inspecao.InspecaoMovelCSV.Placa.Valor : this._inspecao.InspecaoMovelCSV.Chassi.Valor;

            this._ultimaTabVisitada = this.tabControl1.SelectedTab;
        }

        /// <summary>
        /// Fills the characteristic with the given code only when the value is not blank, the code
        /// exists and its detail is still empty, so text already entered is never overwritten.
        /// </summary>
        private void CopiaDadosEspecifico(int codigo, string valor)
        {
            InspecaoVeiculoCaracteristica dadoEspecifico = this.dadosEspecificos.Caracteristicas.FirstOrDefault(
                x =>
                x.Codigo == codigo);

            if (!string.IsNullOrWhiteSpace(valor)
                && dadoEspecifico != null &&
                string.IsNullOrWhiteSpace(dadoEspecifico.Detalhe))
                dadoEspecifico.Detalhe = valor;
        }

        private void CarregarDadosEspecificosAnaliseGases(InspecaoAnaliseGases analiseGases, InspecaoAnaliseGases analiseGasesGNV)
        {
            // The conventional-fuel and GNV readings are joined, and the trailing space each part
            // ends with is trimmed before storing. With neither present the value is empty and
            // nothing is copied.
            string valores = string.Empty;
            if (analiseGases != null)
            {
                valores += this.ConcatenarValoresAnaliseGases(analiseGases);
            }

            if (analiseGasesGNV != null)
            {
                valores += this.ConcatenarValoresAnaliseGases(analiseGasesGNV);
            }

            this.CopiaDadosEspecifico(1015, valores.Trim());
        }

        /// <summary>
        /// Each block gives "CL" or "GNV", then idle (ML) and high (MA) readings. For example, idle
        /// rpm 800, HC 120, CO 0.5 and dilution 15 give
        /// "ML:Rot[rpm]=800;HCc[ppm]=120;COc[%]=0.5;F.Dil[%]=15".
        /// </summary>
        private string ConcatenarValoresAnaliseGases(InspecaoAnaliseGases ag)
        {
            string marchaLenta = string.Format(
                "ML:Rot[rpm]={0};HCc[ppm]={1};COc[%]={2};F.Dil[%]={3}",
                ag.RotacaoMarchaLenta,
                ag.HCMarchaLenta,
                ag.COMarchaLenta,
                ag.DiluicaoMarchaLenta);
            string marchaAlta = string.Format(
                "MA:Rot[rpm]={0};HCc[ppm]={1};COc[%]={2};F.Dil[%]={3}",
                ag.RotacaoMarchaAlta,
                ag.HCMarchaAlta,
                ag.COMarchaAlta,
                ag.DiluicaoMarchaAlta);
            return string.Format(
                "{0} {1} {2} ",
                ag.Tipo == TipoAnaliseGases.CL ? "CL" : "GNV",
                marchaLenta,
                marchaAlta);
        }

        private void CarregarDadosEspecificosOpacidade(InspecaoOpacidade inspecaoOpacidade)
        {
            // Mean and limit are stored under separate characteristic codes. ToString follows the
            // current culture, so the decimal separator depends on it.
            if (inspecaoOpacidade != null)
            {
                this.CopiaDadosEspecifico(1040, inspecaoOpacidade.Media.ToString());
                this.CopiaDadosEspecifico(1041, inspecaoOpacidade.Limite.ToString());
            }
        }
    }
}
