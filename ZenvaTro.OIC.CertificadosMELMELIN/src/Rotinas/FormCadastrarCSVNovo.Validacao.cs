/*
 * Validates the inspection being edited on the form and wires the form's control events to the
 * routines that do the work. Each Validar method reads the shared _inspecao object (plus _gnv,
 * _sinistro and the proprietario1 control), checks every rule without stopping at the first
 * failure, and returns false if any rule fails. Each failure puts a message on the offending
 * control through errorProvider1 or errorProvider2, or on a grid row's ErrorText. The validators
 * only set errors and never clear the providers. The event handlers mostly delegate to other
 * methods of the form; several call AtualizarProprietario first so _inspecao holds the owner data
 * currently shown in proprietario1.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Controles.Formularios;
using System.Drawing;

#endregion

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormCadastrarCSVNovo : FormConfiguracao
    {
        #region Métodos

        #region Validações

        /// <summary>
        /// Returns true without checking anything when _inspecao.Veiculo is null. Otherwise every
        /// rule is evaluated, so the user sees every faulty field at once. salvarUGC adds one extra
        /// requirement: a BIN consultation number must already exist.
        /// </summary>
        private bool ValidarCaracteristicasVeiculo(bool salvarUGC)
        {
            bool oK = true;

            if (_inspecao.Veiculo != null)
            {
                // NumeroConsultaBIN is nullable; only its absence matters here, not its value.
                if (salvarUGC && !_inspecao.NumeroConsultaBIN.HasValue)
                {
                    oK = false;
                    errorProvider1.SetError(btnDadosOriginais, "Consulte os dados do veículo na BIN.");
                }
                if (_inspecao.Veiculo.Tipo == null)
                {
                    oK = false;
                    errorProvider1.SetError(cmbTipoVeiculo, "Selecione o tipo de veículo.");
                }
                if (_inspecao.Veiculo.Especie == null)
                {
                    oK = false;
                    errorProvider1.SetError(cmbEspecie, "Selecione a espécie.");
                }
                if (_inspecao.Veiculo.Cor == null)
                {
                    oK = false;
                    errorProvider1.SetError(cmbCor, "Selecione a cor.");
                }
                if (_inspecao.Veiculo.Combustivel == null)
                {
                    oK = false;
                    errorProvider1.SetError(cmbCombustivel, "Selecione o combustível.");
                }
                if (_inspecao.Veiculo.Carrocaria == null)
                {
                    oK = false;
                    errorProvider1.SetError(cmbCarrocaria, "Selecione a carroçaria.");
                }
                if (_inspecao.Veiculo.Categoria == null)
                {
                    oK = false;
                    errorProvider1.SetError(cmbCategoriaVeiculo, "Selecione a categoria.");
                }
                // Only negative power fails; zero passes this check. The same holds for cylinder
                // capacity and passenger capacity below.
                if (_inspecao.Veiculo.Potencia < 0)
                {
                    oK = false;
                    errorProvider1.SetError(nudPotencia, "Digite um número maior que zero.");
                }
                if (_inspecao.Veiculo.Cilindradas < 0)
                {
                    oK = false;
                    errorProvider1.SetError(nudCilindradas, "Digite um número maior que zero.");
                }
                // Only a lower bound is enforced here; years after the current one are not
                // rejected by this method.
                if (_inspecao.Veiculo.AnoFabricacao < 1900)
                {
                    oK = false;
                    errorProvider1.SetError(nudAnoFabricacao, "Digite um ano igual ou maior a 1900.");
                }
                if (_inspecao.Veiculo.AnoModelo < 1900)
                {
                    oK = false;
                    errorProvider1.SetError(nudAnoModelo, "Digite um ano igual ou maior a 1900.");
                }
                if (_inspecao.Veiculo.Municipio == null)
                {
                    oK = false;
                    errorProvider1.SetError(cmbMunicipioVeiculo, "Selecione a Munícipio do veículo.");
                }
                if (_inspecao.Veiculo.CMT < 0)
                {
                    oK = false;
                    errorProvider1.SetError(nudCMT, "Digite um número igual ou maior que zero.");
                }
                if (_inspecao.Veiculo.PBT < 0)
                {
                    oK = false;
                    errorProvider1.SetError(nudPBT, "Digite um número igual ou maior que zero.");
                }
                if (_inspecao.Veiculo.CapacidadeCarga < 0)
                {
                    oK = false;
                    errorProvider1.SetError(nudCapacidadeCarga, "Digite um número igual ou maior que zero.");
                }
                if (_inspecao.Veiculo.CapacidadePassageiros < 0)
                {
                    oK = false;
                    errorProvider1.SetError(nudPassageiros, "Digite um número maior que zero.");
                }
                // An empty or null RENAVAM passes. A value fails only if it has a non-digit
                // character, e.g. "12A4" fails and "1234" passes.
                if (!string.IsNullOrEmpty(_inspecao.RENAVAM) && !_inspecao.RENAVAM.All(char.IsDigit))
                {
                    oK = false;
                    errorProvider1.SetError(mskRenavam, "Digite apenas números.");
                }
                // The invoice number is required only when the plate box is blank or whitespace.
                // NumeroNF is tested with IsNullOrEmpty, so a whitespace-only invoice number is
                // accepted.
                if (string.IsNullOrWhiteSpace(txtPlacaInspecaoMovel.Text) && string.IsNullOrEmpty(_inspecao.Veiculo.NumeroNF))
                {
                    oK = false;
                    errorProvider1.SetError(txtNFVeiculo, "Digite o número da Nota Fiscal de Compra do veículo Zero Km.");
                }
                // With original data present, the five numeric fields PBT, CMT, CapacidadeCarga,
                // Potencia and Cilindradas are compared exactly. Any difference requires a written
                // reason.
                if (_inspecao.VeiculoOriginal != null)
                {
                    bool iguais = (_inspecao.VeiculoOriginal.PBT == _inspecao.Veiculo.PBT &&
                        _inspecao.VeiculoOriginal.CMT == _inspecao.Veiculo.CMT &&
                        _inspecao.VeiculoOriginal.CapacidadeCarga == _inspecao.Veiculo.CapacidadeCarga &&
                        _inspecao.VeiculoOriginal.Potencia == _inspecao.Veiculo.Potencia &&
                        _inspecao.VeiculoOriginal.Cilindradas == _inspecao.Veiculo.Cilindradas);

                    // Copies the stored reason into the empty textbox before the check below, so a
                    // reason saved earlier counts as given.
                    if (txtMotivoDivergenciaBIN.Text == string.Empty && _inspecao.Veiculo.MotivoDivergenciaBIN != string.Empty)
                        txtMotivoDivergenciaBIN.Text = _inspecao.Veiculo.MotivoDivergenciaBIN;

                    // Example: the original PBT is 3500 and the edited PBT is 3600, so iguais is
                    // false. With the reason box empty, validation fails.
                    if (!iguais && txtMotivoDivergenciaBIN.Text == "")
                    {
                        oK = false;
                        errorProvider1.SetError(txtMotivoDivergenciaBIN, "Informe o motivo da divergência de dados da BIN (PBT, CMT, Carga, Cilindradas e/ou Potência).");
                    }
                }
            }

            return oK;
        }

        /// <summary>
        /// Fails only when NumeroOS is null or empty.
        /// </summary>
        private bool ValidarOS()
        {
            bool oK = true;
            if (string.IsNullOrEmpty(_inspecao.NumeroOS))
            {
                // The error icon goes on the search button when it is visible and on the text box
                // otherwise, so it marks the input the user can actually use.
                Control c = (!btnOS.Visible) ? (Control)txtOS : (Control)btnOS;
                oK = false;
                errorProvider1.SetError(c, "Digite/Selecione a Ordem de Serviço.");
            }
            return oK;
        }

        /// <summary>
        /// Owner validation, including its error display, is done entirely by the proprietario1
        /// control.
        /// </summary>
        private bool ValidarProprietario()
        {
            return proprietario1.ValidarProprietario();
        }

        /// <summary>
        /// Inspector and technical-responsible errors go to errorProvider2. The date and
        /// observation errors go to errorProvider1.
        /// </summary>
        private bool ValidarDadosCSV()
        {
            bool oK = true;

            if (_inspecao.InspetorCSV == null)
            {
                oK = false;
                errorProvider2.SetError(cbxInspetorPortal, "Selecione o inspetor.");
            }
            if (_inspecao.ResponsavelTecnicoCSV == null)
            {
                oK = false;
                errorProvider2.SetError(cbxResponsavelPortal, "Selecione o Responsável Técnico.");
            }

            // Rebuilding the date from year, month and day drops the time of day, so only the
            // calendar day is compared with Banco.DataMinima and Banco.DataMaxima.
            DateTime dataInspecao = new DateTime(_inspecao.DataInspecao.Year, _inspecao.DataInspecao.Month, _inspecao.DataInspecao.Day);
            if ((dataInspecao < Banco.DataMinima) || (dataInspecao > Banco.DataMaxima))
            {
                oK = false;
                errorProvider1.SetError(dtpDataInspecao, "A data da inspeção deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
            }

            // Null or empty observations pass; only text longer than 2000 characters fails.
            if (!string.IsNullOrEmpty(_inspecao.Observacao) && _inspecao.Observacao.Length > 2000)
            {
                oK = false;
                errorProvider1.SetError(txtObservacaoCSV, "A observação deve conter no máximo 2000 caracteres.");
            }

            return oK;
        }

        /// <summary>
        /// The CITV number is required only for a CITVFinalizadora inspection marked Conforme. A
        /// NumeroCITV of 0 counts as not filled in.
        /// </summary>
        private bool ValidarCITV()
        {
            bool oK = true;

            if ((_inspecao.Tipo == TipoCSVSerpro.CITVFinalizadora) && (_inspecao.Conforme))
            {
                if (_inspecao.CITV.NumeroCITV == 0)
                {
                    oK = false;
                    errorProvider1.SetError(txtNumeroCITV, "Digite o número do CITV, que é obrigatório para o tipo de inspeção CITV.");
                }
            }

            return oK;
        }

        /// <summary>
        /// Does nothing and returns true when the inspection has no CI. All three CI dates are cut
        /// to the calendar day before comparison, so times of day never decide a check.
        /// </summary>
        private bool ValidarCI()
        {
            bool oK = true;

            if (_inspecao.CI != null)
            {
                DateTime dataInspecaoCI = new DateTime(_inspecao.CI.DataInspecao.Year, _inspecao.CI.DataInspecao.Month, _inspecao.CI.DataInspecao.Day);

                DateTime dataEmissao = new DateTime(_inspecao.CI.DataEmissao.Year, _inspecao.CI.DataEmissao.Month, _inspecao.CI.DataEmissao.Day);
                DateTime dataVencimento = new DateTime(_inspecao.CI.DataVencimento.Year, _inspecao.CI.DataVencimento.Month, _inspecao.CI.DataVencimento.Day);

                // A negative TotalDays means the first date is later than the second. Example:
                // inspection on the 10th and emission on the 9th gives -1 days.
                TimeSpan diferencaInspecaoEmissao = dataEmissao.Subtract(dataInspecaoCI);
                TimeSpan diferencaEmissaoVencimento = dataVencimento.Subtract(dataEmissao);

                // The future-emission check runs only when emission is not before the inspection,
                // so at most one of these two messages is set here.
                if (diferencaInspecaoEmissao.TotalDays < 0)
                {
                    oK = false;
                    errorProvider2.SetError(dtpEmissaoCI, "A data de emissão não pode ser inferior a data da inspeção.");
                }
                else if (dataEmissao.Date > DateTime.Now.Date)
                {
                    oK = false;
                    errorProvider2.SetError(dtpEmissaoCI, "A data de emissão não pode ser superior a data corrente.");
                }

                //Não permitir validade do CI menor do que a emissão do CI
                if (diferencaEmissaoVencimento.TotalDays < 0)
                {
                    oK = false;
                    errorProvider2.SetError(dtpValidadeCI, "A data de vencimento não pode ser inferior a data de emissão.");
                }

                // Range checks run even if the order checks above failed. SetError keeps one
                // message per control, so a range error on dtpEmissaoCI or dtpValidadeCI replaces
                // the earlier message on the same control.
                if ((dataInspecaoCI < ZenvaTro.OIC.Negocio.Persistencia.Banco.DataMinima) || (dataInspecaoCI > ZenvaTro.OIC.Negocio.Persistencia.Banco.DataMaxima))
                {
                    oK = false;
                    errorProvider2.SetError(dtpDataInspecaoCI, "A data da inspeção deve estar compreendida entre " +
                        Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
                }

                if ((dataEmissao < ZenvaTro.OIC.Negocio.Persistencia.Banco.DataMinima) || (dataEmissao > ZenvaTro.OIC.Negocio.Persistencia.Banco.DataMaxima))
                {
                    oK = false;
                    errorProvider2.SetError(dtpEmissaoCI, "A data da emissão deve estar compreendida entre " +
                        Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
                }

                if ((dataVencimento < ZenvaTro.OIC.Negocio.Persistencia.Banco.DataMinima) || (dataVencimento > ZenvaTro.OIC.Negocio.Persistencia.Banco.DataMaxima))
                {
                    oK = false;
                    errorProvider2.SetError(dtpValidadeCI, "A data de vencimento deve estar compreendida entre " +
                        Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
                }

                // Inspector, technical responsible and accreditation scope must each be selected;
                // null means no selection.
                if (_inspecao.CI.Inspetor == null)
                {
                    oK = false;
                    errorProvider2.SetError(cmbInspetor, "Selecione o inspetor.");
                }

                if (_inspecao.CI.ResponsavelTecnico == null)
                {
                    oK = false;
                    errorProvider2.SetError(cmbResponsavelTecnico, "Selecione o Responsável Técnico.");
                }

                if (_inspecao.CI.EscopoAcreditacao == null)
                {
                    oK = false;
                    errorProvider2.SetError(cmbEscopoAcreditacao, "Selecione o Escopo de Acreditação.");
                }

                // Procedimentos is both required and limited to 2000 characters. The two checks
                // exclude each other, so at most one message is set.
                if (string.IsNullOrEmpty(_inspecao.CI.Procedimentos))
                {
                    oK = false;
                    errorProvider2.SetError(txtProcedimento, "Informe os Procedimentos de inspeção.");
                }

                if (!string.IsNullOrEmpty(_inspecao.CI.Procedimentos) && _inspecao.CI.Procedimentos.Length > 2000)
                {
                    oK = false;
                    errorProvider2.SetError(txtProcedimento, "O campo Procedimentos deve conter no máximo 2000 caracteres.");
                }

                if (!string.IsNullOrEmpty(_inspecao.CI.Observacao) && _inspecao.CI.Observacao.Length > 2000)
                {
                    oK = false;
                    errorProvider2.SetError(txtObservacaoCI, "A observação deve conter no máximo 2000 caracteres.");
                }

                // Modificacao is optional but capped at 500 characters.
                if (!string.IsNullOrEmpty(_inspecao.CI.Modificacao) && _inspecao.CI.Modificacao.Length > 500)
                {
                    oK = false;
                    errorProvider2.SetError(txtModificacao, "A modificação deve conter no máximo 500 caracteres.");
                }

                // Null on either side becomes empty and both are upper-cased, so the standard
                // brake-system text is matched without regard to case.
                string obsCI = (_inspecao.CI.Observacao ?? string.Empty).ToUpper();
                string obsParametroCI = (Parametro.Instancia.ObservacaoCI ?? string.Empty).ToUpper();

                // The standard text may be missing only when the vehicle's PBT is at most 0.5 and
                // its type has Codigo 10. Example: PBT 0.4 with type code 10 is exempt; PBT 0.6
                // with the same type is not.
                if (!obsCI.Contains(obsParametroCI)
                    && !(_inspecao.Veiculo.PBT <= 0.5M
                    && _inspecao.Veiculo.Tipo != null
                    && _inspecao.Veiculo.Tipo.Codigo == 10))
                {
                    oK = false;
                    errorProvider2.SetError(txtObservacaoCI, "A observação não contem o texto padrão sobre sistema de freios.");
                }
            }

            return oK;
        }

        /// <summary>
        /// Photo validation is delegated to the ucFotosCI control, with the form's errorProvider1
        /// and the Conforme flag. It applies only when a CI exists.
        /// </summary>
        private bool ValidarFotosCI()
        {
            if (_inspecao.CI != null)
                return (ucFotosCI.Validar(errorProvider1, _inspecao.Conforme, 0, 40));

            return true;
        }

        /// <summary>
        /// The ANTT photos are validated only for CSVANTT inspections, with the same arguments as
        /// the CI photos.
        /// </summary>
        private bool ValidarANTT()
        {
            if (_inspecao.Tipo == TipoCSVSerpro.CSVANTT)
                return (ucFotosANTT.Validar(errorProvider1, _inspecao.Conforme, 0, 40));

            return true;
        }

        /// <summary>
        /// Applies only when the inspection is GNV and _gnv is loaded. Field checks, component-grid
        /// checks and cylinder-grid checks all run, so every problem is marked in one pass.
        /// </summary>
        private bool ValidarGNV()
        {
            bool oK = true;

            if (_inspecao.EGNV && _gnv != null)
            {
                // When the SuprimirCAGNCI parameter is set, the pressure reducer's maker and
                // serial number are not required.
                if (!ZenvaTro.OIC.Negocio.Parametro.Instancia.SuprimirCAGNCI)
                {
                    if (string.IsNullOrEmpty(_gnv.MarcaRedutor))
                    {
                        oK = false;
                        errorProvider1.SetError(txtMarcaRedutor, "Digite o fabricante do redutor de pressão.");
                    }

                    if (string.IsNullOrEmpty(_gnv.NumeroSerieRedutor))
                    {
                        oK = false;
                        errorProvider1.SetError(txtNumeroSerieRedutor, "Digite o número de série do redutor de pressão.");
                    }
                }

                // The installer is required whatever the parameter says; the error marks the
                // search button.
                if (string.IsNullOrEmpty(_gnv.Instalador))
                {
                    oK = false;
                    errorProvider1.SetError(btnBuscarInstaladorGNV, "Digite a identificação do Instalador do GNV registrado no Inmetro.");
                }

                // Component rows are checked only when both the grid and the _gnv.Componentes list
                // have items.
                if (grdComponentes.Rows.Count > 0 && _gnv.Componentes != null && _gnv.Componentes.Count > 0)
                {
                    foreach (DataGridViewRow rw in grdComponentes.Rows)
                    {
                        // Clears the row's old message first, so a row corrected since the last
                        // validation loses its mark.
                        rw.ErrorText = string.Empty;
                        if (rw.DataBoundItem != null)
                        {
                            InspecaoVeiculoComponenteGNV componente = (InspecaoVeiculoComponenteGNV)rw.DataBoundItem;
                            if (string.IsNullOrEmpty(componente.MarcaModelo) || string.IsNullOrEmpty(componente.NumeroSerie) ||
                                string.IsNullOrEmpty(componente.CertificadoSBAC) || string.IsNullOrEmpty(componente.Componente))
                            {
                                oK = false;
                                rw.ErrorText = "Todos campos devem ser preenchidos";
                            }

                            // The duplicate test covers the whole component list, not this row. If
                            // any NumeroComponente repeats, every bound row gets "Número
                            // repetido", appended straight after any earlier text with no
                            // separator.
                            if (_gnv.Componentes.Select(x => x.NumeroComponente).Distinct().Count() != _gnv.Componentes.Count)
                            {
                                oK = false;
                                rw.ErrorText += "Número repetido";
                            }
                        }
                    }
                }

                // At least one cylinder must exist both in _gnv.Cilindros and in the grid.
                if (_gnv.Cilindros == null || _gnv.Cilindros.Count == 0 || grdCilindrosGNV.Rows.Count == 0)
                {
                    oK = false;
                    errorProvider1.SetError(grdCilindrosGNV, "Informe os dados de no mínimo um cilindro.");
                }
                else
                {
                    // The comparison point is the first day of the current month. A next
                    // requalification dated anywhere in this month is therefore not treated as
                    // overdue.
                    DateTime dataAtual = DateTime.Now;
                    DateTime mesAnoAtual = new DateTime(dataAtual.Year, dataAtual.Month, 1);

                    foreach (DataGridViewRow rw in grdCilindrosGNV.Rows)
                    {
                        rw.ErrorText = string.Empty;
                        if (rw.DataBoundItem != null)
                        {
                            InspecaoVeiculoCilindroGNV cilindro = (InspecaoVeiculoCilindroGNV)rw.DataBoundItem;
                            // invalida and validade are the limits of SQL Server datetime.
                            // DateTime.MinValue and decimal.MinValue mark a date or volume that
                            // was never filled in.
                            DateTime invalida = (DateTime)SqlDateTime.MinValue;
                            DateTime validade = (DateTime)SqlDateTime.MaxValue;
                            DateTime invalidaNullable = DateTime.MinValue;
                            decimal invalidaDecimal = decimal.MinValue;

                            // The last requalification date is left out of this required-field
                            // check, so it is the only optional field. If anything is missing, the
                            // range and rule checks below are skipped for this row.
                            if (string.IsNullOrEmpty(cilindro.Marca) || string.IsNullOrEmpty(cilindro.NumeroSerie) ||
                                string.IsNullOrEmpty(cilindro.Certificado) || cilindro.Fabricacao == invalidaNullable ||
                                cilindro.ProximaRequalificacao == invalidaNullable ||
                                cilindro.CapacidadeVolumetrica == invalidaDecimal)
                            {
                                oK = false;
                                rw.ErrorText = "Todos campos devem ser preenchidos, exceto a data da última requalificação que é opcional";
                            }
                            else
                            {
                                // Each failure below is appended to the row's ErrorText on its own
                                // line, so one row can show several messages.
                                if (cilindro.Fabricacao < invalida || cilindro.Fabricacao > validade)
                                {
                                    if (rw.ErrorText.Length > 0)
                                        rw.ErrorText += System.Environment.NewLine;

                                    oK = false;
                                    rw.ErrorText += "A data de fabricação deve estar compreendida entre " + invalida.ToShortDateString() + " e " + validade.ToShortDateString();
                                }

                                if (cilindro.UltimaRequalificacao < invalida || cilindro.UltimaRequalificacao > validade)
                                {
                                    if (rw.ErrorText.Length > 0)
                                        rw.ErrorText += System.Environment.NewLine;

                                    oK = false;
                                    rw.ErrorText += "A data da última requalificação deve estar compreendida entre " + invalida.ToShortDateString() + " e " + validade.ToShortDateString();
                                }

                                if (cilindro.ProximaRequalificacao < invalida || cilindro.ProximaRequalificacao > validade)
                                {
                                    if (rw.ErrorText.Length > 0)
                                        rw.ErrorText += System.Environment.NewLine;

                                    oK = false;
                                    rw.ErrorText += "A data da próxima requalificação deve estar compreendida entre " + invalida.ToShortDateString() + " e " + validade.ToShortDateString();
                                }

                                // The 60-month and 20-year rules are computed by the cylinder's
                                // ProximaRequalificacaoValida and CilindroValido properties. They
                                // are enforced only when
                                // _gnv.ValidarProximaRequalificacaoCilindros is set.
                                if (_gnv.ValidarProximaRequalificacaoCilindros && !cilindro.ProximaRequalificacaoValida)
                                {
                                    if (rw.ErrorText.Length > 0)
                                        rw.ErrorText += System.Environment.NewLine;

                                    oK = false;
                                    rw.ErrorText += "A data da próxima requalificação deve ser 5 anos (60 meses) a partir da última requalificação ou fabricação (não requalificado)";
                                }

                                if (_gnv.ValidarProximaRequalificacaoCilindros && !cilindro.CilindroValido)
                                {
                                    if (rw.ErrorText.Length > 0)
                                        rw.ErrorText += System.Environment.NewLine;

                                    oK = false;
                                    rw.ErrorText += "A validade de um cilindro de GNV é de no máximo 20 anos";
                                }

                                // An approved (Conforme) CSV cannot carry a cylinder whose next
                                // requalification falls before the current month.
                                if (_gnv.ValidarProximaRequalificacaoCilindros && _inspecao.Conforme && cilindro.ProximaRequalificacao < mesAnoAtual)
                                {
                                    if (rw.ErrorText.Length > 0)
                                        rw.ErrorText += System.Environment.NewLine;

                                    oK = false;
                                    rw.ErrorText += "O CSV está aprovado, mas a data da próxima requalificação é menor que o mês corrente";
                                }

                                // Both bounds are inclusive: 0 and 1000 pass, while -1 and 1000.5
                                // fail.
                                if (cilindro.CapacidadeVolumetrica < 0 || cilindro.CapacidadeVolumetrica > 1000)
                                {
                                    if (rw.ErrorText.Length > 0)
                                        rw.ErrorText += System.Environment.NewLine;

                                    oK = false;
                                    rw.ErrorText += "A capacidade volumétrica deve estar entre 0 e 1000.";
                                }

                                // Serial numbers are compared trimmed and upper-cased, so "ab12 "
                                // and "AB12" match. The count includes the current cylinder, so
                                // more than one means a duplicate.
                                List<InspecaoVeiculoCilindroGNV> cilindros = _gnv.Cilindros.Where(c => !string.IsNullOrEmpty(c.NumeroSerie) &&
                                    c.NumeroSerie.ToUpper().Trim() == cilindro.NumeroSerie.ToUpper().Trim()).ToList();
                                if (cilindros.Count > 1)
                                {
                                    if (rw.ErrorText.Length > 0)
                                        rw.ErrorText += System.Environment.NewLine;

                                    oK = false;
                                    rw.ErrorText += "Número de série já usado em outro cilindro.";
                                    // The break ends the whole row loop. Rows after the first
                                    // duplicate are neither cleared nor checked in this pass.
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return oK;
        }

        /// <summary>
        /// Fails only for a loss (sinistro) inspection whose Monta is still TipoMonta.ACrescentar,
        /// which is treated as no selection.
        /// </summary>
        private bool ValidarSinistro()
        {
            bool oK = true;

            if (_inspecao.ESinistro && _sinistro != null)
            {
                if (_sinistro.Monta == TipoMonta.ACrescentar)
                {
                    oK = false;
                    errorProvider1.SetError(cmbTipoMonta, "Selecione o tipo de monta.");
                }
            }

            return oK;
        }
        #endregion

        #region Tela

        /// <summary>
        /// Copies the owner data into _inspecao before the document view is refreshed on a tab
        /// change.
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
        /// The owner is copied into _inspecao first, so the local save stores what the owner
        /// control currently shows.
        /// </summary>
        private void btnSalvarLocalmente_Click(object sender, EventArgs e)
        {
            AtualizarProprietario();
            SalvarLocalmente();
        }

        /// <summary>
        /// Same order as the local save: the owner is copied before SalvarDENATRAN runs.
        /// </summary>
        private void btnSalvarDENATRAN_Click(object sender, EventArgs e)
        {
            AtualizarProprietario();
            SalvarDENATRAN();
        }

        #endregion

        private void btnCorrigirInspecaoMovel_Click(object sender, EventArgs e)
        {
            CorrigirInspecaoMovel();
        }

        private void txtChassiInspecaoMovel_TextChanged(object sender, EventArgs e)
        {
            // Shows the typed length. The label turns green at exactly 17 characters, the length
            // of a standard vehicle identification number, and stays gray otherwise.
            lblChassiDigitado.Text = string.Format("{0} digitos informados", ((TextBox)sender).TextLength);
            lblChassiDigitado.ForeColor = ((TextBox)sender).TextLength == 17 ? Color.Green : Color.DarkGray;
        }

        /// <summary>
        /// The button is disabled during the lookup so it cannot be clicked again. The finally
        /// block re-enables it even if CorrigirInspecaoMovel or BuscarBIN throws.
        /// </summary>
        private void btnConsultarBIN_Click(object sender, EventArgs e)
        {
            btnConsultarBIN.Enabled = false;
            try
            {
                // Runs the same correction as the correct button before BuscarBIN.
                CorrigirInspecaoMovel();
                BuscarBIN();
            }
            finally
            {
                btnConsultarBIN.Enabled = true;
            }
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

        private void btnDadosOriginais_Click(object sender, EventArgs e)
        {
            ConsultarDadosOriginais();
        }

        /// <summary>
        /// A null UF clears the municipality list instead of loading it, so no municipality from
        /// another state stays selectable.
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

        private void btnBuscarOS_Click(object sender, EventArgs e)
        {
            BuscarDadosOS();
        }

        /// <summary>
        /// Moves the owner entered in proprietario1 into _inspecao. The save and tab-change
        /// handlers call it before anything reads the owner fields.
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
        /// With no checklist selected the groups stay null, and with no CI the tests stay null.
        /// IniciaArvoreTestes receives these nulls along with the alert label for a missing
        /// checklist.
        /// </summary>
        private void cmbChecklistCI_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;

            List<GrupoTeste> grupos = null;
            List<InspecaoTeste> testes = null;

            if (cmb.SelectedItem != null)
                grupos = ((Checklist)cmb.SelectedItem).GruposTeste;

            if (_inspecao.CI != null)
                testes = _inspecao.CI.Testes;

            IniciaArvoreTestes(arvoreTestesCI, lblAlertaChecklistCINaoSelecionado, grupos, testes);
        }
        #region GNV
        private void txtNumeroCAGN_Leave(object sender, EventArgs e)
        {
            BuscarCAGN();
        }

        private void btnBuscarCAGN_Click(object sender, EventArgs e)
        {
            SelecionarCAGN();
        }

        private void txtInstaladorGNV_Leave(object sender, EventArgs e)
        {
            BuscarInstaladorGNV();
        }

        private void btnBuscarInstaladorGNV_Click(object sender, EventArgs e)
        {
            SelecionaInstalador();
        }

        private void btnDuplicarCilindro_Click(object sender, EventArgs e)
        {
            DuplicarCilindro();
        }

        /// <summary>
        /// ColumnIndex -1 is the row-header cell and is skipped. For the three cylinder date
        /// columns the grid shows only month and year, matching the month-level requalification
        /// checks.
        /// </summary>
        private void grdCilindrosGNV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                List<string> campos = new List<string>() { "Fabricacao", "UltimaRequalificacao", "ProximaRequalificacao" };

                if (campos.Contains(grdCilindrosGNV.Columns[e.ColumnIndex].DataPropertyName))
                    grdCilindrosGNV.Columns[e.ColumnIndex].DefaultCellStyle.Format = "MM/yyyy";
            }
        }
        #endregion
        #endregion
    }
}
