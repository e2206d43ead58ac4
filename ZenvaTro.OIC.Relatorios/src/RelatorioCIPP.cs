/*
 * Turns one inspection, together with the organization and parameter singletons, into an
 * EntradaCIPP data model, then passes that model to GeradorCIPP.Gerador, which fills ReportViewer
 * controls or writes a spreadsheet. Both constructors call GeraDados at once, so _cipp is complete
 * before either output method runs, and it reflects the inspection as it was at construction.
 * GeraDados fills the organization, inspection, repair, RNC, edition, reinspection and test
 * sections, using FormatarDataCIPP for dates and LocalInspecaoRNC for reinspection places. It then
 * builds the non-conformity list through PopulaItemRNC or a single generic row, and pads that list
 * with AjustaInformacoesNaoConformidade.
 */
using GeradorCIPPDominio;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Relatorios
{
    public class RelatorioCIPP
    {
        /// <summary>
        /// Edition appended after the inspection's stored editions; when it is non-null,
        /// GerarImpressao also produces the supplement.
        /// </summary>
        private readonly InspecaoEdicao _edicaoAtual;
        private readonly ZenvaTro.OIC.Negocio.InspecaoCIPP _inspecao;
        /// <summary>
        /// Replaced by GeraDados during construction and afterwards only read by GerarImpressao and
        /// GeraImpressaoMascara.
        /// </summary>
        private EntradaCIPP _cipp;
        /// <summary>
        /// Targets for the CIPP front and back pages, which GerarImpressao fills only when the
        /// inspection is Conforme.
        /// </summary>
        private readonly ReportViewer _reportViewerCIPPFrente;
        private readonly ReportViewer _reportViewerCIPPVerso;
        /// <summary>
        /// Targets for the RNC front and back pages, which GerarImpressao always fills.
        /// </summary>
        private readonly ReportViewer _reportViewerRNCFrente;
        private readonly ReportViewer _reportViewerRNCVerso;
        private readonly ReportViewer _reportViewerRelatorioCIPP;
        /// <summary>
        /// Filled only when an edition exists; the repair viewer below is filled only for a Reforma
        /// inspection.
        /// </summary>
        private readonly ReportViewer _reportViewerSuplementoCIPP;
        private readonly ReportViewer _reportViewerReparoCIPP;

        /// <summary>
        /// Sets no viewer, so every ReportViewer field stays null; GeraImpressaoMascara needs none
        /// of them.
        /// </summary>
        public RelatorioCIPP(ZenvaTro.OIC.Negocio.InspecaoCIPP inspecao, InspecaoEdicao edicaoAtual)
        {
            _inspecao = inspecao;
            _edicaoAtual = edicaoAtual;
            GeraDados();
        }

        /// <summary>
        /// Each viewer argument goes to the field of the report it will receive, and GeraDados runs
        /// last, once both inspection fields are set.
        /// </summary>
        public RelatorioCIPP(ReportViewer rptCIPPFrente, ReportViewer rptCIPPVerso, ReportViewer rptRelatorio, ReportViewer rptReparo, ReportViewer rptRNCFrente, ReportViewer rptRNCVerso, ReportViewer rptSuplemento, ZenvaTro.OIC.Negocio.InspecaoCIPP inspecao, InspecaoEdicao edicaoAtual)
        {
            _inspecao = inspecao;
            _edicaoAtual = edicaoAtual;
            _reportViewerCIPPFrente = rptCIPPFrente;
            _reportViewerCIPPVerso = rptCIPPVerso;
            _reportViewerRelatorioCIPP = rptRelatorio;
            _reportViewerReparoCIPP = rptReparo;
            _reportViewerRNCFrente = rptRNCFrente;
            _reportViewerRNCVerso = rptRNCVerso;
            _reportViewerSuplementoCIPP = rptSuplemento;
            GeraDados();
        }

        /// <summary>
        /// Builds the place text for one reinspection column of the RNC. For an initial inspection
        /// it uses the construction city, for example "Cidade-UF", or empty when there is no city.
        /// Otherwise it uses the reinspection's line, for example "0012-007-Cidade-UF".
        /// </summary>
        private string LocalInspecaoRNC(ZenvaTro.OIC.Negocio.InspecaoCIPP insp, InspecaoRetorno reinspecao, string numeroOIAPP)
        {
            if (insp.Inicial)
            {
                var mun = insp.CidadeConstrucao;
                if (mun == null)
                    return string.Empty;
                return string.Format("{0}-{1}", mun.Nome, mun.UF.Sigla);
            }
            // A reinspection without a line gives empty text, not a partial string.
            if (reinspecao == null || reinspecao.LinhaInspecao == null)
                return string.Empty;
            var municipio = reinspecao.LinhaInspecao.Municipio == null ? string.Empty : reinspecao.LinhaInspecao.Municipio.Nome;
            var uf = reinspecao.LinhaInspecao.Municipio == null ? string.Empty : reinspecao.LinhaInspecao.Municipio.UF.Sigla;
            // A null line number becomes 0 and is padded to three digits, so 7 gives "007" and
            // null gives "000".
            return string.Format("{0}-{1}-{2}-{3}", numeroOIAPP, (reinspecao.LinhaInspecao.Numero ?? 0).ToString().PadLeft(3, '0'), municipio, uf);
        }

        /// <summary>
        /// Two parameter flags choose one of four formats. Day shown with abbreviated month gives
        /// FormataDataMesAbreviado; day shown without it gives FormataData; day hidden with
        /// abbreviated month gives FormataMesAbreviado; day hidden without it gives FormataMes.
        /// </summary>
        private string FormatarDataCIPP(DateTime data)
        {
            return Parametro.Instancia.MostrarDiaDataVencimentoCIVCIPP
                ? Parametro.Instancia.ExibirMesAbreviadoCIVCIPP
                    ? FormatadorRelatorio.FormataDataMesAbreviado(data)
                    : FormatadorRelatorio.FormataData(data)
                : Parametro.Instancia.ExibirMesAbreviadoCIVCIPP
                    ? FormatadorRelatorio.FormataMesAbreviado(data)
                    : FormatadorRelatorio.FormataMes(data);
        }

        private void GeraDados()
        {
            // Starts from a new model with all sections allocated, so the later steps assign
            // fields without null checks on the sections.
            _cipp = new EntradaCIPP {Inspecao = new GeradorCIPPDominio.InspecaoCIPP(), OIAPP = new OIAPP(), Reparo = new ReparoCIPP(), RNC = new RNC_CIPP(), Edicoes = new List<EdicaoCIPP>(), RTQTestes = new List<RTQTesteCIPP>()};

            // A null organization number becomes 0 and is padded to four digits, so 12 gives
            // "0012"; this value also prefixes the RNC number and the reinspection places.
            var numeroOIAPP = (Orgao.Instancia.NumeroOIAPP ?? 0).ToString().PadLeft(4, '0');

            _cipp.OIAPP.OIAPPCNPJ = NumeroCNPJ.Formatar(Orgao.Instancia.CNPJ);
            _cipp.OIAPP.OIAPPEndereco = FormatadorRelatorio.TrataCampoDocumentoNC(Orgao.Instancia.Endereco);
            _cipp.OIAPP.OIAPPLogo = FormatadorRelatorio.TrataImagem(Parametro.Instancia.Logo);
            _cipp.OIAPP.OIAPPMunicipio = Orgao.Instancia.Municipio.Nome;
            _cipp.OIAPP.OIAPPNumero = numeroOIAPP;
            _cipp.OIAPP.OIAPPRazaoSocial = FormatadorRelatorio.TrataCampoDocumentoNC(Orgao.Instancia.RazaoSocial);
            // A valid phone number is formatted; any other value passes through the generic field
            // treatment as it stands.
            _cipp.OIAPP.OIAPPTelefone = NumeroTelefone.Validar(Orgao.Instancia.Telefone) ? NumeroTelefone.Formatar(Orgao.Instancia.Telefone) : FormatadorRelatorio.TrataCampoDocumento(Orgao.Instancia.Telefone);
            _cipp.OIAPP.OIAPPUF = Orgao.Instancia.Municipio.UF.Sigla;
            _cipp.OIAPP.OIAPPEmail = FormatadorRelatorio.TrataCampoDocumento(Orgao.Instancia.Email);
            // Brasao uses the same Logo parameter as OIAPPLogo.
            _cipp.OIAPP.Brasao = FormatadorRelatorio.TrataImagem(Parametro.Instancia.Logo);
            _cipp.Inspecao.NumeroCIPP = FormatadorRelatorio.TrataCampoDocumento(_inspecao.NumeroCIPP);
            _cipp.Inspecao.CIPP2020 = _inspecao.CIPP2020;
            _cipp.Inspecao.MostrarAssinaturaRTVersoCIPP = Parametro.Instancia.MostrarAssinaturaRTVersoCIPP;
            _cipp.Inspecao.MostrarAssinaturaInspetorVersoCIPP = Parametro.Instancia.MostrarAssinaturaInspetorVersoCIPP;
            // A non-empty special numbering replaces the padded RNC number. For example,
            // organization 12 and RNC 345 give "0012-000345", and this one value serves as both
            // the RNC number and the report number.
            var numeroRNC = !string.IsNullOrEmpty(_inspecao.NumeracaoEspecial) ? _inspecao.NumeracaoEspecial : _inspecao.NumeroRNC.ToString().PadLeft(6, '0');
            numeroRNC = string.Format("{0}-{1}", numeroOIAPP, numeroRNC);
            _cipp.Inspecao.NumeroRNC = numeroRNC;
            _cipp.Inspecao.NumeroRelatorio = numeroRNC;
            _cipp.Inspecao.DataInspecao = FormatarDataCIPP(_inspecao.DataInspecao);
            _cipp.Inspecao.DataVencimento = FormatarDataCIPP(_inspecao.DataVencimento);
            _cipp.Inspecao.DataProximaInspecao = FormatarDataCIPP(_inspecao.DataProximaInspecao);
            // A null previous CIPP prints "1ª INSP", zero prints "ND", and any other value prints
            // the number.
            _cipp.Inspecao.CIPPAnterior = _inspecao.NumeroCIPPAnterior == null ? "1ª INSP" : _inspecao.NumeroCIPPAnterior != 0 ? _inspecao.NumeroCIPPAnterior.ToString() : "ND";

            // An initial inspection whose RTQ is absent or has LocalConstrucaoOIAPP false takes
            // its place from the construction city. Every other case takes it from the
            // reinspection with the lowest Numero, or leaves it empty if there is none.
            if (_inspecao.Inicial && (_inspecao.RTQ == null || !_inspecao.RTQ.LocalConstrucaoOIAPP))
            {
                var municipio = _inspecao.CidadeConstrucao;
                if (municipio == null)
                {
                    _cipp.Inspecao.LocalInspecao = string.Empty;
                    _cipp.Inspecao.UFLocalInspecao = string.Empty;
                }
                else
                {
                    _cipp.Inspecao.LocalInspecao = municipio.Nome;
                    _cipp.Inspecao.UFLocalInspecao = municipio.UF.Sigla;
                }
            }
            else
            {
                var reinspecao = _inspecao.Reinspecoes.OrderBy(x => x.Numero).FirstOrDefault();
                if (reinspecao == null || reinspecao.LinhaInspecao == null)
                {
                    _cipp.Inspecao.LocalInspecao = string.Empty;
                    _cipp.Inspecao.UFLocalInspecao = string.Empty;
                }
                else
                {
                    var municipio = reinspecao.LinhaInspecao.Municipio == null ? string.Empty : reinspecao.LinhaInspecao.Municipio.Nome;
                    // Unlike LocalInspecaoRNC, the UF goes into its own field here, so this text
                    // is, for example, "0012-007-Cidade".
                    _cipp.Inspecao.LocalInspecao = string.Format("{0}-{1}-{2}", numeroOIAPP, (reinspecao.LinhaInspecao.Numero ?? 0).ToString().PadLeft(3, '0'), municipio);
                    _cipp.Inspecao.UFLocalInspecao = reinspecao.LinhaInspecao.Municipio == null ? string.Empty : reinspecao.LinhaInspecao.Municipio.UF.Sigla;
                }
            }

            _cipp.Inspecao.ResponsavelTecnico = _inspecao.ResponsavelTecnico == null ? string.Empty : FormatadorRelatorio.TrataCampoDocumento(_inspecao.ResponsavelTecnico.Nome);
            _cipp.Inspecao.CREAResponsavelTecnico = _inspecao.ResponsavelTecnico == null ? string.Empty : FormatadorRelatorio.TrataCampoDocumento(_inspecao.ResponsavelTecnico.CREA);
            // The supervisor and the supervisor's CREA are copies of the technical manager's
            // values, empty when there is none.
            _cipp.Inspecao.Supervisor = _cipp.Inspecao.ResponsavelTecnico;
            _cipp.Inspecao.CREASupervisor = _cipp.Inspecao.CREAResponsavelTecnico;
            _cipp.Inspecao.Inspetor = _inspecao.Inspetor == null ? string.Empty : FormatadorRelatorio.TrataCampoDocumento(_inspecao.Inspetor.Nome);
            _cipp.Inspecao.CREAInspetor = _inspecao.Inspetor == null ? string.Empty : FormatadorRelatorio.TrataCampoDocumento(_inspecao.Inspetor.CREA);

            // The reference document comes from the equipment type when it is non-blank. Otherwise
            // it comes from the RTQ document matching the first true flag among Inicial, Periodica
            // and Reforma, and it is empty when there is no RTQ or no flag is set.
            string docRef = (_inspecao.TipoEquipamento != null && !string.IsNullOrWhiteSpace(_inspecao.TipoEquipamento.DocumentoReferencia)) ? _inspecao.TipoEquipamento.DocumentoReferencia :
                            _inspecao.RTQ == null
                                ? string.Empty
                                : _inspecao.Inicial ? _inspecao.RTQ.DocumentoConstrucao : _inspecao.Periodica ? _inspecao.RTQ.DocumentoPeriodica : _inspecao.Reforma ? _inspecao.RTQ.DocumentoReforma : string.Empty;

            // The suffix is added only when some coating is recorded, that is, when
            // NenhumRevestimento is false.
            if (!_inspecao.NenhumRevestimento)
                docRef += " / 36";

            docRef = FormatadorRelatorio.TrataCampoDocumento(docRef);

            // Only this field is padded with '*' to 50 characters; PadRight leaves longer text as
            // it is. The unpadded docRef is reused for RTQEquipamento and for the generic
            // non-conformity row.
            _cipp.Inspecao.DocumentoInspecao = docRef.PadRight(50, '*');
            _cipp.Inspecao.ObservacaoCIPP = FormatadorRelatorio.TrataCampoDocumento(_inspecao.Observacao);

            // Each enabled parameter below appends a newline-prefixed line to the CIPP
            // observation, in this order: NIEV, owner, decontamination certificate, then the CIV
            // number when present.
            if (Parametro.Instancia.MostrarNIEVVersoCIPP && !string.IsNullOrEmpty(_inspecao.NumeroSerie))
            {
                _cipp.Inspecao.ObservacaoCIPP += string.Format("\nNIEV: {0}", _inspecao.NumeroSerie);
            }

            if (Parametro.Instancia.MostrarProprietarioVersoCIPP)
            {
                // CNPJ is checked before CPF. If neither is valid, the label and number are empty
                // but the owner's name is still appended.
                var campo = NumeroCNPJ.Validar(_inspecao.CNPJ) ? "CNPJ" : NumeroCPF.Validar(_inspecao.CPF) ? "CPF" : string.Empty;
                var numero = NumeroCNPJ.Validar(_inspecao.CNPJ) ? NumeroCNPJ.Formatar(_inspecao.CNPJ) : NumeroCPF.Validar(_inspecao.CPF) ? NumeroCPF.Formatar(_inspecao.CPF) : string.Empty;

                _cipp.Inspecao.ObservacaoCIPP += string.Format("\n{0}: {1} {2}", campo, numero, FormatadorRelatorio.TrataCampoDocumento(_inspecao.Proprietario));
            }

            if (Parametro.Instancia.MostrarDescontaminacaoVersoCIPP && !string.IsNullOrEmpty(_inspecao.CertificadoDescontaminacao))
            {
                _cipp.Inspecao.ObservacaoCIPP += string.Format("\nCertificado de Descontaminação nº{0}, emitido por {1}", FormatadorRelatorio.TrataCampoDocumento(_inspecao.CertificadoDescontaminacao), FormatadorRelatorio.TrataCampoDocumento(_inspecao.DescontaminadorRegistrado));
            }

            if (_inspecao.NumeroCIV != null) _cipp.Inspecao.ObservacaoCIPP += string.Format("\nCIV Nº {0}", _inspecao.NumeroCIV);
            _cipp.Inspecao.ObservacaoRelatorio = FormatadorRelatorio.TrataCampoDocumento(_inspecao.ObservacaoRelatorio);
            _cipp.Inspecao.RTQEquipamento = docRef;
            _cipp.Inspecao.Proprietario = FormatadorRelatorio.TrataCampoDocumentoNa(_inspecao.Proprietario);

            // A fleet number is appended to the owner text, after the NA-aware treatment.
            if (!string.IsNullOrEmpty(_inspecao.NumeroFrota))
            {
                _cipp.Inspecao.Proprietario += " Número de Frota: " + _inspecao.NumeroFrota;
            }

            _cipp.Inspecao.Cliente = FormatadorRelatorio.TrataCampoDocumento(_inspecao.NomeCliente);

            // Only a known equipment type that does not require plate and RENAVAM prints "NA" for
            // all three; a null type goes to the else branch.
            if (_inspecao.TipoEquipamento != null && !_inspecao.TipoEquipamento.RequerPlacaRENAVAM)
            {
                _cipp.Inspecao.Placa = "NA";
                _cipp.Inspecao.Renavam = "NA";
                _cipp.Inspecao.Chassi = "NA";
            }
            else
            {
                _cipp.Inspecao.Chassi = string.IsNullOrEmpty(_inspecao.Chassi) ? string.Empty : FormatadorRelatorio.TrataCampoDocumentoNa(_inspecao.Chassi.Valor);
                // A used vehicle gets its plate, or empty when none is recorded, and its RENAVAM;
                // a vehicle that is not used gets the placeholders "AGD-PLACA" and "AGD-REN".
                _cipp.Inspecao.Placa = _inspecao.Usado ? !string.IsNullOrEmpty(_inspecao.Placa) ? FormatadorRelatorio.TrataCampoDocumento(_inspecao.Placa.Valor) : string.Empty : "AGD-PLACA";
                _cipp.Inspecao.Renavam = _inspecao.Usado ? FormatadorRelatorio.TrataCampoDocumento(_inspecao.RENAVAM) : "AGD-REN";
            }

            _cipp.Inspecao.FabricanteEquipamento = FormatadorRelatorio.TrataCampoDocumentoNC(_inspecao.Fabricante);
            _cipp.Inspecao.DataConstrucaoEquipamento = FormatadorRelatorio.FormataMesAbreviado(_inspecao.DataConstrucao);
            // An equipment number of eight or more characters gets a hyphen before its last two
            // characters, so "12345678" becomes "123456-78"; shorter or empty values become empty.
            _cipp.Inspecao.NumeroEquipamento = !string.IsNullOrEmpty(_inspecao.Equipamento) && _inspecao.Equipamento.Length >= 8 ? string.Format("{0}-{1}", _inspecao.Equipamento.Substring(0, _inspecao.Equipamento.Length - 2), _inspecao.Equipamento.Substring(_inspecao.Equipamento.Length - 2)) : string.Empty;
            _cipp.Inspecao.NumeroSerie = FormatadorRelatorio.TrataCampoDocumentoNC(_inspecao.NumeroSerie);
            _cipp.Inspecao.AplicadorRevestimento = _inspecao.NenhumRevestimento ? "NA" : FormatadorRelatorio.TrataCampoDocumentoNC(_inspecao.AplicadorRevestimentoInterno);
            var grupos = _inspecao.Grupos.Select(x => x.Sigla).ToArray();
            // Group acronyms are joined with ';' and padded with '*' to 110 characters.
            _cipp.Inspecao.GruposProdutosPerigosos = string.Join(";", grupos).PadRight(110, '*');
            _cipp.Inspecao.Lacre = FormatadorRelatorio.TrataCampoDocumentoNa(_inspecao.Lacre);
            _cipp.Inspecao.TipoEquipamento = _inspecao.TipoEquipamento == null ? "NC" : _inspecao.TipoEquipamento.Nome;
            _cipp.Reparo.ReparoNota = "Este Relatório deve ser elaborado quando o equipamento sofrer intervenção na sua parte estrutural sujeita à pressão, e é parte integrante do Relatório de Inspeção Periódica.";
            _cipp.Reparo.ReparoDescricao = FormatadorRelatorio.TrataCampoDocumento(_inspecao.ServicoReforma);
            _cipp.Reparo.ReparoAcompanhamento = FormatadorRelatorio.TrataCampoDocumento(_inspecao.AcompanhamentoReforma);
            _cipp.Reparo.ReparoProcedimentosAprovados = FormatadorRelatorio.TrataCampoDocumento(_inspecao.ProcedimentoReforma);
            // Repair dates are filled only for a Reforma inspection; the other repair texts are
            // always filled.
            _cipp.Reparo.ReparoDataInicial = _inspecao.Reforma ? FormatadorRelatorio.FormataData(_inspecao.DataInicialReforma) : string.Empty;
            _cipp.Reparo.ReparoDataFinal = _inspecao.Reforma ? FormatadorRelatorio.FormataData(_inspecao.DataFinalReforma) : string.Empty;
            _cipp.RNC.RNCCabecalho = "Serviço Público Federal\nMINISTÉRIO DA INDÚSTRIA, COMÉRCIO EXTERIOR E SERVIÇOS\nINSTITUTO NACIONAL DE METROLOGIA, QUALIDADE E TECNOLOGIA - INMETRO";
            _cipp.RNC.RNCSiglaDocumento = "REGISTRO DE NÃO-CONFORMIDADE\n(RNC)";
            _cipp.RNC.RNCData = FormatarDataCIPP(_inspecao.DataInspecao);
            _cipp.RNC.RNCObservacao = FormatadorRelatorio.TrataCampoDocumentoEspaco(_inspecao.ObservacaoRNC);
            _cipp.RNC.RNCCalotas = FormatadorRelatorio.FormataDecimal(_inspecao.EspessuraCalotas) + "mm";
            _cipp.RNC.RNCCostados = FormatadorRelatorio.FormataDecimal(_inspecao.EspessuraCostado) + "mm";
            // "X" is printed only when neither the head thickness nor the shell thickness has a
            // value.
            _cipp.RNC.RNCNaoAplicavel = !_inspecao.EspessuraCalotas.HasValue && !_inspecao.EspessuraCostado.HasValue ? "X" : " ";
            _cipp.Edicoes = new List<EdicaoCIPP>();

            // Stored editions come first in their existing order, and the current edition, when
            // given, is added last.
            foreach (var edicao in _inspecao.Edicoes)
            {
                var edi = new EdicaoCIPP
                {
                    Acrescimo = edicao.Acrescimo,
                    Correcao = edicao.Correcao,
                    DataHora = FormatadorRelatorio.FormataDataHora(edicao.DataHora),
                    Detalhamento = FormatadorRelatorio.TrataCampoDocumento(edicao.Detalhamento),
                    Observacao = FormatadorRelatorio.TrataCampoDocumento(edicao.Observacao)
                };
                _cipp.Edicoes.Add(edi);
            }

            if (_edicaoAtual != null)
            {
                var edi = new EdicaoCIPP
                {
                    Acrescimo = _edicaoAtual.Acrescimo,
                    Correcao = _edicaoAtual.Correcao,
                    DataHora = FormatadorRelatorio.FormataDataHora(_edicaoAtual.DataHora),
                    Detalhamento = FormatadorRelatorio.TrataCampoDocumento(_edicaoAtual.Detalhamento),
                    Observacao = FormatadorRelatorio.TrataCampoDocumento(_edicaoAtual.Observacao)
                };
                _cipp.Edicoes.Add(edi);
            }

            // The list is always created, so it is empty rather than null when the parameter below
            // is off.
            _cipp.Inspecao.Reisnpecoes = new List<ReinspecaoCIPP>();

            if (Parametro.Instancia.AnularReinspecaoRNCCIPP)
            {
                // Puts two reinspections on each row. For example, three reinspections give one
                // row with [0] and [1], and a second row with [2] and a starred second slot. Only
                // the row built at i == 0 is marked as the first inspection.
                for (var i = 0; i < _inspecao.Reinspecoes.Count; i += 2)
                {
                    var reinspecao = _inspecao.Reinspecoes[i];
                    var rCIPP = new ReinspecaoCIPP
                    {
                        PrimeiraInspecao1 = i == 0,
                        InspecaoAprovado1 = reinspecao.Aprovado,
                        DataInspecao1 = FormatarDataCIPP(reinspecao.DataHora),
                        LocalInspecao1 = LocalInspecaoRNC(_inspecao, reinspecao, numeroOIAPP),
                        Cliente1 = _cipp.Inspecao.Cliente
                    };

                    if (i + 1 < _inspecao.Reinspecoes.Count)
                    {
                        reinspecao = _inspecao.Reinspecoes[i + 1];
                        rCIPP.InspecaoAprovado2 = reinspecao.Aprovado;
                        rCIPP.DataInspecao2 = FormatarDataCIPP(reinspecao.DataHora);
                        rCIPP.LocalInspecao2 = LocalInspecaoRNC(_inspecao, reinspecao, numeroOIAPP);
                        rCIPP.Cliente2 = _cipp.Inspecao.Cliente;
                    }
                    else
                    {
                        // An unpaired last reinspection gets a starred second column and not
                        // approved; DataInspecao2 is not set.
                        rCIPP.InspecaoAprovado2 = false;
                        rCIPP.LocalInspecao2 = "*-*-*-*-*-*-*-*-*-*-*-*";
                        rCIPP.Cliente2 = "*-*-*-*-*-*-*-*-*-*-*-*";
                    }

                    // The title follows PrimeiraInspecao1, so only the first row reads "INSPEÇÃO".
                    rCIPP.Tiulo = rCIPP.PrimeiraInspecao1 ? "INSPEÇÃO" : "REINSPEÇÃO";

                    _cipp.Inspecao.Reisnpecoes.Add(rCIPP);
                }
            }

            // Groups every test by its item's group, and each group becomes one RTQTesteCIPP named
            // after that group.
            var resultados = _inspecao.Todos.GroupBy(it => it.Teste.Item.Grupo)
                .Select(grupo => grupo);

            _cipp.RTQTestes = new List<RTQTesteCIPP>();

            if (resultados != null)
            {
                foreach (var it in resultados)
                {
                    var rtqTeste = new RTQTesteCIPP();
                    _cipp.RTQTestes.Add(rtqTeste);
                    rtqTeste.RTQ = it.Key.Nome;
                    rtqTeste.Grupos = new List<GrupoTesteCIPP>();
                    // Joins the group with all tests on Item, then groups by Item and keeps the
                    // keys, which gives each distinct Item in the group once, in the order first
                    // seen.
                    var itTeste =
                        it.Join(_inspecao.Todos,
                            g => g.Teste.Item,
                            t => t.Teste.Item,
                            (g, t) => new
                            {
                                g,
                                t
                            })
                            .GroupBy(c => c.g.Teste.Item, c => c.g)
                            .Select(item => item.Key);

                    foreach (var itemTeste in itTeste)
                    {
                        var grupoTeste = new GrupoTesteCIPP();
                        rtqTeste.Grupos.Add(grupoTeste);
                        grupoTeste.CodGrupo = itemTeste.Codigo;
                        grupoTeste.Grupo = itemTeste.Nome;
                        grupoTeste.Itens = new List<ItemTesteCIPP>();

                        var itemTeste1 = itemTeste;
                        // Selects every test whose item code and group code match this item, so
                        // the same item under another group is not mixed in.
                        var testesItemTeste = _inspecao.Todos.Where(t => t.Teste.Item.Codigo == itemTeste1.Codigo && t.Teste.Item.Grupo.Codigo == itemTeste1.Grupo.Codigo);

                        foreach (var teste in testesItemTeste)
                        {
                            var itemT = new ItemTesteCIPP
                            {
                                CodGrupo = grupoTeste.CodGrupo,
                                Nome = FormatadorRelatorio.TrataCampoDocumento(teste.Teste.Descricao),
                                Observacao = FormatadorRelatorio.TrataCampoDocumento(teste.Observacao),
                                Resultado = Enums.SiglasResultadoTeste()[teste.Resultado]
                            };

                            grupoTeste.Itens.Add(itemT);
                        }
                    }
                }
            }

            _cipp.RNC.NaoConformidades = new List<NaoConformidadeCIPP>();

            // Rows come from tests that are non-conforming and from tests with a non-empty
            // disposition.
            var naoConformes = _inspecao.Todos.Where(x => x.Resultado == ResultadoTeste.Nao_Conforme).ToList();
            var diposicao = _inspecao.Todos.Where(w => !string.IsNullOrEmpty(w.Disposicao)).ToList();

            // se tiver NC ou se tiver informação no campo Disposição
            if (naoConformes.Count > 0 || diposicao.Count > 0)
            {
                // Union uses the default equality of the test type, so a test in both lists is
                // added once, with non-conforming tests first.
                var lista = naoConformes.Union(diposicao).ToList();
                PopulaItemRNC(lista);
            }
            else // caso contrário insere 1 NC genérica
            {
                // With nothing to report, a single "NC" row is added, carrying the unpadded
                // reference document.
                var nc = new NaoConformidadeCIPP
                {
                    DocumentoInspecao = docRef,
                    Item = "NC",
                    EvidenciaObjetiva = "NC (NADA CONSTA)",
                    Disposicao = "NC"
                };
                _cipp.RNC.NaoConformidades.Add(nc);
            }

            // Has to run after the real or generic rows are added, because the filler count is
            // computed from them.
            AjustaInformacoesNaoConformidade();
        }

        /// <summary>
        /// Adds one RNC row per test. The document column shows the test's group name. The item
        /// column shows the norm item, taken from the test or else from its item, when the
        /// parameter allows it and the value is non-blank; otherwise it shows the item's name.
        /// </summary>
        private void PopulaItemRNC(List<InspecaoTeste> testes)
        {
            foreach (var it in testes)
            {
                var item = new NaoConformidadeCIPP();
                item.DocumentoInspecao = FormatadorRelatorio.TrataCampoDocumento(it.Teste.Item.Grupo.Nome);

                var itemNorma = it.Teste.ItemNorma;

                if (string.IsNullOrWhiteSpace(itemNorma))
                    itemNorma = it.Teste.Item.ItemNorma;

                if (Parametro.Instancia.MostrarCodigoItemRNCCIPP && !string.IsNullOrWhiteSpace(itemNorma))
                {
                    item.Item = FormatadorRelatorio.TrataCampoDocumento(itemNorma);
                }
                else
                {
                    item.Item = FormatadorRelatorio.TrataCampoDocumento(it.Teste.Item.Nome);
                }

                item.EvidenciaObjetiva = FormatadorRelatorio.TrataCampoDocumento(it.Teste.Descricao);
                item.Disposicao = FormatadorRelatorio.TrataCampoDocumento(it.Disposicao);

                // The observation is appended after ". Obs: " without the field treatment used on
                // the other texts.
                if (!string.IsNullOrEmpty(it.Observacao))
                {
                    item.EvidenciaObjetiva += ". Obs: " + it.Observacao;
                }

                _cipp.RNC.NaoConformidades.Add(item);
            }
        }

        /// <summary>
        /// Fills the list up to 17 rows with starred rows; for example, five real rows get twelve
        /// fillers. With 17 or more rows, total is zero or negative and nothing is added.
        /// </summary>
        private void AjustaInformacoesNaoConformidade()
        {
            var total = 17 - _cipp.RNC.NaoConformidades.Count;

            for (var i = 0; i < total; i++)
            {
                var nc = new NaoConformidadeCIPP
                {
                    DocumentoInspecao = "*-*-*",
                    Item = "*-*-*",
                    EvidenciaObjetiva = "*-*-*-*-*-*-*-*-*-*-*-*",
                    Disposicao = "*-*-*-*-*-*-*-*-*-*-*-*"
                };

                _cipp.RNC.NaoConformidades.Add(nc);
            }
        }

        /// <summary>
        /// Requires the constructor that takes viewers, since every call below is given one of
        /// those fields.
        /// </summary>
        public void GerarImpressao()
        {
            var gerador = new GeradorCIPP.Gerador();

            // The CIPP front and back are generated only for a conforming inspection. A null
            // margin parameter becomes 0, and the second-copy top margin is passed as it is.
            if (_inspecao.Conforme)
            {
                gerador.GeraCIPPFrente(_reportViewerCIPPFrente, _cipp, (double) (Parametro.Instancia.MargemEsquerdaCIPPFrente ?? 0), (double) (Parametro.Instancia.MargemSuperiorCIPPFrente ?? 0), Parametro.Instancia.MargemSuperiorSegundaViaFrenteCIPP);
                gerador.GeraCIPPVerso(_reportViewerCIPPVerso, _cipp, (double) (Parametro.Instancia.MargemEsquerdaCIPPVerso ?? 0), (double) (Parametro.Instancia.MargemSuperiorCIPPVerso ?? 0), Parametro.Instancia.MargemSuperiorSegundaViaVersoCIPP);
            }

            // RNC front and back and the report are generated for every inspection.
            gerador.GeraRNCFrente(_reportViewerRNCFrente, _cipp);
            gerador.GeraRNCVerso(_reportViewerRNCVerso, _cipp);
            gerador.GerarRelatorioCIPP(_reportViewerRelatorioCIPP, _cipp);

            // The supplement is generated when an edition was passed in or the inspection holds
            // its own EdicaoAtual.
            if (_edicaoAtual != null || _inspecao.EdicaoAtual != null)
            {
                gerador.GeraSuplementoCIPP(_reportViewerSuplementoCIPP, _cipp);
            }

            if (_inspecao.Reforma)
            {
                gerador.GerarReparoCIPP(_reportViewerReparoCIPP, _cipp);
            }
        }

        /// <summary>
        /// Passes the same prebuilt model and the given path to the generator's Excel writer; no
        /// ReportViewer is used.
        /// </summary>
        public void GeraImpressaoMascara(string caminho)
        {
            var gerador = new GeradorCIPP.Gerador();
            gerador.FormatarExcel(caminho, _cipp);
        }
    }
}
