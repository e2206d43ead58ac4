/*
 * Previews, validates and saves a vehicle inspection certificate (CSV) form, together with its
 * linked CI, CITV, ANTT and GNV documents. The load methods copy sinistro and GNV details into
 * numbered specific-data entries. The Visualiza methods add or remove each document tab to match
 * the inspection's flags and render a preview inside ExecutaMetodo. Both save paths first call
 * SelecionaEscopos and ValidaFormulario. SalvarLocalmente stores the inspection and its photos on
 * this machine. SalvarDENATRAN sends the inspection, then uploads photos, exports the returned PDF
 * and opens the print dialogs for each applicable document.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormCadastrarCSVNovo : FormConfiguracao
    {
        private void CarregarDadosEspecificosSinistro()
        {
            // Runs only when the inspection is flagged as sinistro and sinistro data was loaded;
            // with either missing, no specific entries are touched.
            if (_inspecao.ESinistro && _sinistro != null)
            {
                // The Monta entry is skipped for TipoMonta.ACrescentar, so that entry keeps
                // whatever it held before. The text is looked up in the Enums.TiposMonta() map by
                // the Monta value. BOSimilar is copied in every case.
                if (_sinistro.Monta != TipoMonta.ACrescentar)
                    CopiaDadosEspecifico(1032, Negocio.Enums.Enums.TiposMonta()[_sinistro.Monta]);

                CopiaDadosEspecifico(1033, _sinistro.BOSimilar);
            }
        }

        private void CarregarDadosEspecificosGNV()
        {
            // Needs both the GNV flag and loaded GNV data. Entry 1021 combines redutor brand and
            // serial as "brand/serial".
            if (_inspecao.EGNV && _gnv != null)
            {
                CopiaDadosEspecifico(1020, _gnv.NumeroSelo);
                CopiaDadosEspecifico(1021, string.Format("{0}/{1}", _gnv.MarcaRedutor, _gnv.NumeroSerieRedutor));
                CopiaDadosEspecifico(1022, _gnv.Instalador);
                CopiaDadosEspecifico(1023, _gnv.AtestadoQualidade);
                CopiaDadosEspecifico(1024, _gnv.CertificadosComponentes);

                // Each cylinder column is joined with "; " in list order, so the n-th part of
                // every entry belongs to the same cylinder. Null text and a missing last
                // requalification become empty strings rather than being dropped, which keeps the
                // positions aligned. For example, two cylinders where only the first has a last
                // requalification give "MM/yyyy; " for that entry: the second slot is empty. With
                // no cylinders these entries are not written at all.
                if (_gnv.Cilindros.Any())
                {
                    CopiaDadosEspecifico(1025, string.Join("; ", _gnv.Cilindros.Select(x => x.Marca ?? string.Empty).ToArray()));
                    CopiaDadosEspecifico(1026, string.Join("; ", _gnv.Cilindros.Select(x => x.NumeroSerie ?? string.Empty).ToArray()));
                    CopiaDadosEspecifico(1027, string.Join("; ", _gnv.Cilindros.Select(x => x.CapacidadeVolumetrica.ToString()).ToArray()));
                    CopiaDadosEspecifico(1028, string.Join("; ", _gnv.Cilindros.Select(x => x.Fabricacao.ToString("MM/yyyy")).ToArray()));
                    CopiaDadosEspecifico(1029, string.Join("; ", _gnv.Cilindros.Select(x => x.UltimaRequalificacao.HasValue ? x.UltimaRequalificacao.Value.ToString("MM/yyyy") : string.Empty).ToArray()));
                    CopiaDadosEspecifico(1030, string.Join("; ", _gnv.Cilindros.Select(x => x.ProximaRequalificacao.ToString("MM/yyyy")).ToArray()));
                    CopiaDadosEspecifico(1031, string.Join("; ", _gnv.Cilindros.Select(x => x.Certificado ?? string.Empty).ToArray()));
                }
            }
        }

        private void VisualizaCSV()
        {
            // ExecutaMetodo wraps the work under the given status text; the same pattern is used
            // for every preview and upload below.
            ExecutaMetodo("Gerando visualização do CSV", () =>
                {
                    // The report output folder is "zenvatro" under the common program files
                    // folder. The same path is shown in the alert when generation fails.
                    var resultado = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "zenvatro");

                    // Copies the grid's specific data onto the inspection before the report is
                    // built, so the preview reflects the values being edited rather than the ones
                    // last saved.
                    _inspecao.DadosEspecificos = dadosEspecificos.Caracteristicas;

                    var relatorio = new RelatorioCSVNovo(_inspecao, resultado);
                    var cpsvPath = relatorio.CpsvHtmlPath;

                    // An empty or whitespace path from the report is treated as a failed
                    // generation.
                    if (!string.IsNullOrWhiteSpace(cpsvPath))
                    {
                        // The browser wrapper around wbbVisualizacaoCSV is created only on the
                        // first successful preview and reused afterwards.
                        if (_browserControl == null)
                            _browserControl = new Controles.Web.BrowserControl(wbbVisualizacaoCSV, null);

                        wbbVisualizacaoCSV.Url = new Uri(cpsvPath);
                    }
                    else
                    {
                        Dialogo.MostraAlerta("Falha na geração da visualização. Verifique as permissões e a existência da pasta " + resultado);
                    }
                });
        }

        private void VisualizaCITV()
        {
            // The CITV tab is shown only while the inspection is flagged CITV. It is inserted at
            // index 1, so it lands right after the first tab; when the flag is off, an existing
            // tab is removed and no report is built.
            if (_inspecao.ECITV)
            {
                if (!tbcDocumentos.TabPages.Contains(tabCITV))
                    tbcDocumentos.TabPages.Insert(1, tabCITV);

                ExecutaMetodo("Gerando visualização do CITV", () =>
                    {
                        var relatorio = new RelatorioCITV(_inspecao);
                        relatorio.GeraFormularioNovo(rptViewerCITV);
                        Viewer.Show(rptViewerCITV);
                    });
            }
            else
            {
                if (tbcDocumentos.TabPages.Contains(tabCITV))
                    tbcDocumentos.TabPages.Remove(tabCITV);
            }
        }

        private void VisualizaANTT()
        {
            // Same show-or-remove rule as CITV, driven by EANTT. If both tabs are inserted, the
            // one inserted later takes index 1 and pushes the other one right.
            if (_inspecao.EANTT)
            {
                if (!tbcDocumentos.TabPages.Contains(tabANTT))
                    tbcDocumentos.TabPages.Insert(1, tabANTT);

                ExecutaMetodo("Gerando visualização do laudo da ANTT", () =>
                    {
                        // The ANTT report is handed rptANTT's LocalReport, and the viewer is
                        // refreshed after the report object is constructed.
                        var relatorio = new RelatorioANTT(_inspecao, rptANTT.LocalReport);
                        Viewer.Show(rptANTT);
                    });
            }
            else
            {
                if (tbcDocumentos.TabPages.Contains(tabANTT))
                    tbcDocumentos.TabPages.Remove(tabANTT);
            }
        }

        private void VisualizaCI()
        {
            // The CI tab appears only when the inspection has a CI and is appended at the end of
            // the tab list.
            if (_inspecao.CI != null)
            {
                // Loads both the full checklist and the selected results from the CI test tree
                // into the CI before the report reads them.
                _inspecao.CI.TodosItensChecklist = arvoreTestesCI.SaidaTodos;
                _inspecao.CI.CarregaTestes(arvoreTestesCI.Saida);

                if (!tbcDocumentos.TabPages.Contains(tabCI))
                    tbcDocumentos.TabPages.Add(tabCI);

                ExecutaMetodo("Gerando visualização do Relatório de Inspeção", () =>
                {
                        var relatorio = new RelatorioCI(new InspecaoCI(_inspecao), rptViewerCI);
                        Viewer.Show(rptViewerCI);
                    });
            }
            else
            {
                if (tbcDocumentos.TabPages.Contains(tabCI))
                    tbcDocumentos.TabPages.Remove(tabCI);
            }
        }

        private void VisualizaSeloGNV()
        {
            // All four conditions are required: a CI, the GNV flag, a conforming result and the
            // parameter enabling seal printing after emission. When any one fails, the tab is
            // removed.
            if (_inspecao.CI != null
                && _inspecao.EGNV
                && _inspecao.Conforme
                && Parametro.Instancia.ImprimirSelosAposEmissaoCertificados)
            {
                if (!tbcDocumentos.TabPages.Contains(tabSeloGNV))
                    tbcDocumentos.TabPages.Add(tabSeloGNV);

                ExecutaMetodo("Gerando visualização do selo GNV", () =>
                    {
                        // Missing margin parameters fall back to 0.
                        var margEsquerda = (double)(Parametro.Instancia.MargemEsquerdaSeloGNV ?? 0);
                        var margSuperior = (double)(Parametro.Instancia.MargemSuperiorSeloGNV ?? 0);

                        // Expiry is one year after the emission date, or after the current moment
                        // when no emission date exists. It is formatted dd/MM/yyyy.
                        var vencimentoSelo = (!_inspecao.DataEmissao.HasValue ? DateTime.Now : _inspecao.DataEmissao.Value)
                            .AddYears(1)
                            .ToString("dd/MM/yyyy");

                        // Picks the plate if present, otherwise the chassis, otherwise an empty
                        // string; a null vehicle also gives an empty string.
                        var placaChassi = _inspecao.Veiculo != null && !string.IsNullOrEmpty(_inspecao.Veiculo.Placa)
                            ? _inspecao.Veiculo.Placa.Valor
                            : _inspecao.Veiculo != null && !string.IsNullOrEmpty(_inspecao.Veiculo.Chassi)
                                ? _inspecao.Veiculo.Chassi
                                : string.Empty;

                        var numCSV = _inspecao.NumeroCSV;

                        var nomeEmpresa = Orgao.Instancia.NomeFantasia;
                        // The trade name is cut to its first 25 characters before the OIASV number
                        // is appended after a space. A 30-character name therefore becomes 25
                        // characters, a space and the number.
                        nomeEmpresa = nomeEmpresa.Length > 25
                            ? nomeEmpresa.Substring(0, 25)
                            : nomeEmpresa;
                        nomeEmpresa = string.Format("{0} {1}", nomeEmpresa, Orgao.Instancia.NumeroOIASV);

                        var nomeInstalador = _gnv.Instalador ?? string.Empty;

                        var numSerieCilindros = _gnv.NumeroSerieCilindros;

                        var numSerieRedutor = _gnv.NumeroSerieRedutor ?? string.Empty;

                        var selo = new RelatorioSeloGNV(
                            rptViewerGnv,
                            margEsquerda,
                            margSuperior,
                            vencimentoSelo,
                            placaChassi,
                            numCSV,
                            nomeEmpresa,
                            nomeInstalador,
                            numSerieCilindros,
                            numSerieRedutor);

                        Viewer.Show(rptViewerGnv);
                    });
            }
            else
            {
                if (tbcDocumentos.TabPages.Contains(tabSeloGNV))
                    tbcDocumentos.TabPages.Remove(tabSeloGNV);
            }
        }

        private void SalvarLocalmente()
        {
            // Scopes are collected before validation because ValidarIdentificacaoVeiculo requires
            // at least one selected scope.
            SelecionaEscopos();

            // Passes false so the vehicle characteristics are validated in the local mode rather
            // than the mode used when sending.
            if (ValidaFormulario(false))
            {
                // Cylinder date checks only show an informational message per inconsistent row.
                // They never stop the save, and rows without a bound item are skipped.
                foreach (DataGridViewRow item in grdCilindrosGNV.Rows)
                {
                    if (item.DataBoundItem != null)
                    {
                        var cilindro = (InspecaoVeiculoCilindroGNV)item.DataBoundItem;

                        if (!_gnv.ValidarProximaRequalificacaoCilindros && _inspecao.Conforme && (cilindro.ProximaRequalificacao <= cilindro.Fabricacao
                            || cilindro.ProximaRequalificacao <= cilindro.UltimaRequalificacao))
                            Dialogo.MostraInformacao("Há uma incoerência na data de Próxima Requalificação do Cilindro.");
                    }
                }

                // Specific data must be copied onto the inspection before it is saved, or the
                // stored record would miss the grid's edits.
                _inspecao.DadosEspecificos = dadosEspecificos.Caracteristicas;
                _inspecao.SalvarLocalmente();

                Dialogo.MostraInformacao("Inspeção salva com sucesso!");

                // Photos are stored after the inspection is saved because they are keyed by the
                // inspection's Codigo.
                ucFotosANTT.SalvarFotoLocal(_inspecao.Codigo, Negocio.Enums.Certificado.ANTT);
                ucFotosCI.SalvarFotoLocal(_inspecao.Codigo, Negocio.Enums.Certificado.CI);

                if (_autoCompletar != null)
                    _autoCompletar.Atualizar();

                Close();
            }
        }

        private void SalvarDENATRAN()
        {
            // Same scope selection and validation sequence as the local save, but with salvarUGC
            // true.
            SelecionaEscopos();

            if (ValidaFormulario(true))
            {
                foreach (DataGridViewRow item in grdCilindrosGNV.Rows)
                {
                    if (item.DataBoundItem != null)
                    {
                        var cilindro = (InspecaoVeiculoCilindroGNV)item.DataBoundItem;

                        if (!_gnv.ValidarProximaRequalificacaoCilindros && _inspecao.Conforme && (cilindro.ProximaRequalificacao <= cilindro.Fabricacao
                            || cilindro.ProximaRequalificacao <= cilindro.UltimaRequalificacao))
                            Dialogo.MostraInformacao("Há uma incoerência na data de Próxima Requalificação do Cilindro.");
                    }
                }

                _inspecao.DadosEspecificos = dadosEspecificos.Caracteristicas;
                // The PDF is captured from inside the ExecutaMetodo delegate. If it is still null
                // afterwards, the method returns before any photo upload, closing or printing.
                byte[] pdf = null;

                ExecutaMetodo("Enviando CSV para o DENATRAN", () =>
                    {
                        pdf = _inspecao.SalvarDENATRAN();
                    });

                if (pdf == null)
                    return;

                if (_autoCompletar != null)
                    _autoCompletar.Atualizar();

                if (_inspecao.CIFinal != null)
                {
                    // CI photos are uploaded against CIFinal's code and ANTT photos against
                    // CodigoInspecaoUGC, both of which are read only after the send step.
                    ExecutaMetodo("Enviando fotos do CI", () =>
                        {
                            ucFotosCI.SalvarFoto(_inspecao.CIFinal.Codigo);
                        });
                }

                if (_inspecao.EANTT)
                {
                    ExecutaMetodo("Enviando fotos do ANTT", () =>
                    {
                        ucFotosANTT.SalvarFoto(_inspecao.CodigoInspecaoUGC);
                    });
                }

                // The form is closed first; the remaining marking, PDF export and print dialogs
                // still run from this method afterwards.
                Close();

                _inspecao.InspecaoMovelCSV.JaImpresso();

                // Asks for a folder and writes the returned PDF there.
                SalvarLaudo(pdf);

                if (_inspecao.CI != null)
                {
                    var formCI = new Impressoes.FormImprimirCI(_inspecao.CIFinal, true);
                    formCI.ShowDialog();
                }

                if (_inspecao.EGNV
                    && _inspecao.Conforme
                    && Parametro.Instancia.ImprimirSelosAposEmissaoCertificados)
                {
                    if (_inspecao.Veiculo != null)
                    {
                        var placaChassi = string.Empty;
                        // Fallback order here is plate, then "NF" plus the invoice number, then
                        // chassis. A vehicle with no plate and invoice number 123 gets "NF123".
                        if (_inspecao.Veiculo != null)
                            placaChassi = !string.IsNullOrEmpty(_inspecao.Veiculo.Placa)
                                ? _inspecao.Veiculo.Placa.Valor
                                : !string.IsNullOrEmpty(_inspecao.Veiculo.NumeroNF)
                                    ? string.Format("NF{0}", _inspecao.Veiculo.NumeroNF)
                                    : _inspecao.Veiculo.Chassi;

                        // The GNV seal dialog opens only for the LvreCamTan and LvreAutomovel
                        // types. Its date is the emission date (or now) plus one year.
                        if (_inspecao.Tipo == TipoCSVSerpro.LvreCamTan || _inspecao.Tipo == TipoCSVSerpro.LvreAutomovel)
                        {
                            var instalador = _gnv.Instalador ?? string.Empty;
                            var numSerieCilind = _gnv.NumeroSerieCilindros;
                            var numSerieRedutor = _gnv.NumeroSerieRedutor ?? string.Empty;
                            var dataSelo = (_inspecao.DataEmissao == null ? DateTime.Now : _inspecao.DataEmissao.Value).AddYears(1);

                            var seloGnv = new Impressoes.FormImprimirSeloGNV(dataSelo, placaChassi, instalador, numSerieRedutor, numSerieCilind);
                            seloGnv.ShowDialog();
                        }

                        // Only LvreCamTan with a CI can print these seals. Scope code 8 opens the
                        // urban seal form and 9 the road seal form; any other code opens neither.
                        if (_inspecao.Tipo == TipoCSVSerpro.LvreCamTan && _inspecao.CI != null)
                        {
                            if (_inspecao.CI.EscopoAcreditacao.Codigo == 8)
                            {
                                var seloUrb = new Impressoes.FormImprimirSeloUrbano(_inspecao.DataInspecao, placaChassi, _inspecao.NumeroCSV);
                                seloUrb.ShowDialog();
                            }
                            if (_inspecao.CI.EscopoAcreditacao.Codigo == 9)
                            {
                                var seloRod = new Impressoes.FormImprimirSeloRodoviario(_inspecao.DataInspecao, placaChassi, _inspecao.NumeroCSV);
                                seloRod.ShowDialog();
                            }
                        }
                    }
                }

                if (_inspecao.ECITV)
                {
                    var formCITV = new Impressoes.FormImprimirCITV(_inspecao);
                    formCITV.ShowDialog();
                }

                if (_inspecao.EANTT)
                {
                    var formANTT = new Impressoes.FormImprimirANTT(_inspecao);
                    formANTT.ShowDialog();
                }

                // Offered only for MELMELIN Bahia when the original vehicle had no plate. The mobile
                // inspection is reloaded and duplicated as approved before the CVC form opens.
                if (Orgao.Instancia.MELMELINBahia && string.IsNullOrEmpty(_inspecao.VeiculoOriginal.Placa))
                {
                    if (Dialogo.MostraPergunta("Deseja emitir o CVC?"))
                    {
                        // The mobile inspection is fetched again by its code, and it is the
                        // fetched copy that is duplicated as Homologada and passed to the CVC
                        // form.
                        var inspecaoMovel = InspecaoMovelCSV.BuscarInspecaoMovelCSV(_inspecao.InspecaoMovelCSV.Codigo);
                        inspecaoMovel.Duplicar(SituacaoInspecaoMovel.Homologada, false, false);
                        new FormCadastrarCVC(inspecaoMovel, _inspecao, null, false).ShowDialog();
                    }
                }
            }
        }

        private void SalvarLaudo(byte[] csv)
        {
            // An empty path skips the export entirely. Otherwise the file is named CSV followed by
            // the CSV number, with a .pdf extension, inside the chosen folder.
            var caminho = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar o CSV.");

            if (!string.IsNullOrEmpty(caminho))
            {
                caminho = string.Format("{0}\\CSV{1}.pdf", caminho, _inspecao.NumeroCSV);

                // Any exception from exporting or opening the PDF is replaced by an alert that
                // points to the query menu, so the save flow continues.
                try
                {
                    Adobe.Exportar(caminho, csv);
                    Adobe.Abrir(caminho);
                }
                catch
                {
                    Dialogo.MostraAlerta("Erro na visualização do CSV. Para imprimir, acesse o menu Consultas > Consultar CSV Novo.");
                }
            }
        }

        private bool ValidaFormulario(bool salvarUGC)
        {
            // Loads the current test results into the inspection and its CI before validating,
            // then pulls photos from both photo controls.
            _inspecao.CarregaTestes(arvoreTeste1.Saida);

            if (_inspecao.CI != null)
                _inspecao.CI.CarregaTestes(arvoreTestesCI.Saida);

            _ci.Fotos = ucFotosCI.GetFotos();
            _inspecao.Fotos = ucFotosANTT.GetFotos();
            CarregarReferenciaModelo();
            // Old error markers are cleared before the validators set new ones.
            errorProvider1.Clear();
            var indenticacaoVeiculo = ValidarIdentificacaoVeiculo();
            var caracteristicasVeiculo = ValidarCaracteristicasVeiculo(salvarUGC);
            // The non-short-circuit & makes every validator run, so all invalid fields get an
            // error marker in one pass instead of only the first one.
            var osProprietarioDadosCSV = ValidarOS() & ValidarProprietario() & ValidarDadosCSV();
            var fotosCI = ValidarFotosCI();
            var citv = ValidarCITV();
            var antt = ValidarANTT();
            var gnv = ValidarGNV();
            var sinistro = ValidarSinistro();
            // Reads _inspecao.Veiculo.Tipo without a null check, so the vehicle must already be
            // set by the time this runs.
            var medicao = medicoes1.ValidarSerpro(_inspecao.Veiculo.Tipo);
            var dadosEspecificosVar = ValidarDadosEspecificos();
            var checklist = ValidarChecklist();
            var ci = ValidarCI();
            var ok = indenticacaoVeiculo & caracteristicasVeiculo & osProprietarioDadosCSV & ci & fotosCI & antt & citv & gnv & sinistro & medicao & dadosEspecificosVar & checklist;

            if (!ok)
            {
                // Picks the first failing group in the fixed order shown; the measurement tab is
                // the fallback when only medicao failed. CI, CI photos and checklist failures all
                // lead to the CI tab.
                var aba = !indenticacaoVeiculo ? tbpVeiculo
                    : !caracteristicasVeiculo ? tabDadosAtuais
                    : !osProprietarioDadosCSV ? tbpProprietario
                    : !ci || !fotosCI || !checklist ? tbpCI
                    : !antt ? tbpANTT
                    : !citv ? tbpCITV
                    : !gnv ? tbpGNV
                    : !sinistro ? tbpSinistro
                    : !dadosEspecificosVar ? tabDadosEspecificos
                    : tbpMedicao;

                tabControl1.SelectTab(aba);

                // Inside the CI tab, a data failure selects the data page before a photo failure
                // does.
                if (!ci)
                    tabDadosCI.SelectTab(tbpCIDados);
                else if (!fotosCI)
                    tabDadosCI.SelectTab(tbpCIFotos);

                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
            }

            return ok;
        }

        private bool ValidarChecklist()
        {
            foreach (var item in arvoreTeste1.SaidaTodos)
            {
                // Only a non-conforming item described exactly as "Outros" needs a CI checklist
                // selection. If the CI selection list is null, the comparison is false and no
                // error is raised.
                if (item.Teste.Descricao == "Outros" && item.Resultado == ResultadoTeste.NaoConforme)
                {
                    if (arvoreTestesCI.Saida?.Count == 0)
                    {
                        errorProvider1.SetError(lblAlertaChecklistRI, "Ao selecionar Outros no Checklist do CSV é obrigatório selecionar algum item do checklist do RI.");
                        // Besides marking the alert label, the check ticks chkCI, and it returns
                        // on the first matching item.
                        chkCI.Checked = true;
                        return false;
                    }
                }
            }

            return true;
        }

        private bool ValidarDadosEspecificos()
        {
            var ok = true;

            // Fails on a null list, on any empty or null detail, or on any detail longer than 255
            // characters. A null detail stops the check at the second condition, so the length
            // test never reads it.
            if (dadosEspecificos.Caracteristicas == null || dadosEspecificos.Caracteristicas.Any(w => string.IsNullOrEmpty(w.Detalhe)) || dadosEspecificos.Caracteristicas.Any(w => w.Detalhe.Length > 255))
            {
                ok = false;
                errorProvider1.SetError(dadosEspecificos, "É necessário informar todos os valores do dados especificos como no máximo 255 caracteres.");
            }

            return ok;
        }

        private bool ValidarIdentificacaoVeiculo()
        {
            var ok = true;

            if (!UGC.Comum.Negocio.Dominio.NumeroChassi.Validar(txtChassiInspecaoMovel.Text))
            {
                ok = false;
                errorProvider1.SetError(txtChassiInspecaoMovel, "Digite um chassi contendo apenas letras e números, sendo no mínimo 3 e no máximo 21 caracteres.");
            }

            if (!listaEscopos.Selecionados.Any())
            {
                ok = false;
                errorProvider1.SetError(listaEscopos, "Deve ser selecionado no minímo 1 Escopo.");
            }

            // Exactly one of CPF or CNPJ must be filled. When both are filled or both are empty,
            // the error is placed on the CNPJ field; otherwise only the filled document is
            // checked.
            if (!(string.IsNullOrEmpty(mskCPF.Text) || string.IsNullOrEmpty(mskCNPJ.Text)) || (string.IsNullOrEmpty(mskCPF.Text) && string.IsNullOrEmpty(mskCNPJ.Text)))
            {
                ok = false;
                errorProvider1.SetError(mskCNPJ, "Informe obrigatoriamente apenas o CPF ou o CNPJ!");
            }
            else if (!string.IsNullOrEmpty(mskCPF.Text))
            {
                if (!UGC.Comum.Negocio.Dominio.NumeroCPF.Validar(mskCPF.Text))
                {
                    ok = false;
                    errorProvider1.SetError(mskCPF, "Digite um CPF válido.");
                }
            }
            else if (!string.IsNullOrEmpty(mskCNPJ.Text))
            {
                if (!UGC.Comum.Negocio.Dominio.NumeroCNPJ.Validar(mskCNPJ.Text))
                {
                    ok = false;
                    errorProvider1.SetError(mskCNPJ, "Digite um CNPJ válido.");
                }
            }

            // Plate and RENAVAM are validated only when a plate was typed; with a blank plate,
            // RENAVAM is not checked.
            if (!string.IsNullOrWhiteSpace(txtPlacaInspecaoMovel.Text))
            {
                if (!NumeroPlaca.Validar(txtPlacaInspecaoMovel.Text))
                {
                    ok = false;
                    errorProvider1.SetError(txtPlacaInspecaoMovel, "Digite uma placa válida.");
                }

                if (!UGC.Comum.Negocio.Dominio.NumeroRENAVAM.Validar(mskRenavam.Text))
                {
                    ok = false;
                    errorProvider1.SetError(mskRenavam, "Digite um número de RENAVAM válido.");
                }
            }

            return ok;
        }
    }
}
