/*
 * Validates the inspection being edited on this form (vehicle data, service order, owner, CSV and
 * CI dates and texts, CITV number, photos, GNV components and cylinders, and sinistro) and wires
 * the form's events to helper routines. Each validation method reads the shared _inspecao object,
 * and _gnv for GNV, so those must already reflect the screen before it is called. Most methods run
 * every check instead of stopping at the first failure, flag each bad control through
 * errorProvider1 or a grid row's ErrorText, and return false if any check failed. Most event
 * handlers delegate straight to a helper. The save and tab-change handlers first copy the owner
 * from proprietario1 into _inspecao.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using Parametro = ZenvaTro.OIC.Negocio.Parametro;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
	public partial class FormCadastrarCSV : FormConfiguracao
	{
		#region Validacao
		/// <summary>
		/// Each check is independent, so one call marks every invalid field at once. Once resultado
		/// is false it stays false. When _inspecao.Veiculo is null, nothing is checked and the
		/// method returns true.
		/// </summary>
		private bool ValidarCaracteristicasVeiculo(bool salvarUGC)
		{
			bool resultado = true;

			if (_inspecao.Veiculo != null)
			{
				// Only when saving for UGC (salvarUGC true) must a BIN consultation number exist.
				// Otherwise a missing NumeroConsultaBIN is accepted.
				if (salvarUGC && !_inspecao.NumeroConsultaBIN.HasValue)
				{
					resultado = false;
					errorProvider1.SetError(btnDadosOriginais, "Consulte os dados do veículo na BIN.");
				}

				if (_inspecao.Veiculo.Tipo == null)
				{
					resultado = false;
					errorProvider1.SetError(cmbTipoVeiculo, "Selecione o tipo de veículo.");
				}

				if (_inspecao.Veiculo.Especie == null)
				{
					resultado = false;
					errorProvider1.SetError(cmbEspecie, "Selecione a espécie.");
				}

				if (_inspecao.Veiculo.Cor == null)
				{
					resultado = false;
					errorProvider1.SetError(cmbCor, "Selecione a cor.");
				}

				if (_inspecao.Veiculo.Combustivel == null)
				{
					resultado = false;
					errorProvider1.SetError(cmbCombustivel, "Selecione o combustível.");
				}

				if (_inspecao.Veiculo.Carrocaria == null)
				{
					resultado = false;
					errorProvider1.SetError(cmbCarrocaria, "Selecione a carroçaria.");
				}

				if (_inspecao.Veiculo.Categoria == null)
				{
					resultado = false;
					errorProvider1.SetError(cmbCategoriaVeiculo, "Selecione a categoria.");
				}

				// Any classification other than Particular or Comercial fails. The error icon is
				// attached to the Comercial radio button.
				if (_inspecao.Veiculo.Classificacao != ClassificacaoVeiculo.Particular && _inspecao.Veiculo.Classificacao != ClassificacaoVeiculo.Comercial)
				{
					resultado = false;
					errorProvider1.SetError(rbtComercial, "Selecione a classificação do veículo.");
				}

				// Only negative values fail here; zero passes the comparison. The same rule holds
				// for the other numeric checks below.
				if (_inspecao.Veiculo.Potencia < 0)
				{
					resultado = false;
					errorProvider1.SetError(nudPotencia, "Digite um número maior que zero.");
				}

				if (_inspecao.Veiculo.Cilindradas < 0)
				{
					resultado = false;
					errorProvider1.SetError(nudCilindradas, "Digite um número maior que zero.");
				}

				// Only a lower bound is enforced: a year of 1899 fails and 1900 passes. No upper
				// limit is checked here.
				if (_inspecao.Veiculo.AnoFabricacao < 1900)
				{
					resultado = false;
					errorProvider1.SetError(nudAnoFabricacao, "Digite um ano igual ou maior a 1900.");
				}

				if (_inspecao.Veiculo.AnoModelo < 1900)
				{
					resultado = false;
					errorProvider1.SetError(nudAnoModelo, "Digite um ano igual ou maior a 1900.");
				}

				if (_inspecao.Veiculo.UF == null)
				{
					resultado = false;
					errorProvider1.SetError(cmbUFVeiculo, "Selecione a UF do veículo.");
				}

				if (_inspecao.Veiculo.CMT < 0)
				{
					resultado = false;
					errorProvider1.SetError(nudCMT, "Digite um número igual ou maior que zero.");
				}

				if (_inspecao.Veiculo.PBT < 0)
				{
					resultado = false;
					errorProvider1.SetError(nudPBT, "Digite um número igual ou maior que zero.");
				}

				if (_inspecao.Veiculo.Tara < 0)
				{
					resultado = false;
					errorProvider1.SetError(nudTara, "Digite um número igual ou maior que zero.");
				}

				if (_inspecao.Veiculo.CapacidadeCarga < 0)
				{
					resultado = false;
					errorProvider1.SetError(nudCapacidadeCarga, "Digite um número igual ou maior que zero.");
				}

				if (_inspecao.Veiculo.CapacidadePassageiros < 0)
				{
					resultado = false;
					errorProvider1.SetError(nudPassageiros, "Digite um número maior que zero.");
				}

				// RENAVAM is optional: null or empty passes. Otherwise every character must
				// satisfy Char.IsDigit, so "12345A" fails.
				if (!string.IsNullOrEmpty(_inspecao.RENAVAM) && !_inspecao.RENAVAM.All(Char.IsDigit))
				{
					resultado = false;
					errorProvider1.SetError(txtRENAVAM, "Digite apenas números.");
				}
			}

			return resultado;
		}

		/// <summary>
		/// Requires a service order number. The error is attached to btnOS when it is visible,
		/// otherwise to txtOS, so the icon sits next to the control the user can actually use.
		/// </summary>
		private bool ValidarOS()
		{
			bool resultado = true;

			if (String.IsNullOrEmpty(_inspecao.NumeroOS))
			{
				Control touProcurar = btnOS.Visible ? (Control)btnOS : txtOS;
				resultado = false;
				errorProvider1.SetError(touProcurar, "Digite/Selecione a Ordem de Serviço.");
			}

			return resultado;
		}

		/// <summary>
		/// Delegates entirely to the owner control, which reports its own errors.
		/// </summary>
		private bool ValidarProprietario()
		{
			return proprietario1.ValidarProprietario();
		}

		/// <summary>
		/// Dates are rebuilt from year, month and day only, so the time of day never affects the
		/// differences. For example, an inspection at 15:00 and an emission at 09:00 on the same
		/// day give 0 days, not a negative fraction, and pass.
		/// </summary>
		private bool ValidarDadosCSV()
		{
			bool resultado = true;

			DateTime dataInspecao = new DateTime(_inspecao.DataInspecao.Year, _inspecao.DataInspecao.Month, _inspecao.DataInspecao.Day);
			DateTime dataEmissao = new DateTime(_inspecao.DataEmissao.Year, _inspecao.DataEmissao.Month, _inspecao.DataEmissao.Day);
			DateTime dataVencimento = new DateTime(_inspecao.DataVencimento.Year, _inspecao.DataVencimento.Month, _inspecao.DataVencimento.Day);
			TimeSpan diferencaDias1 = dataEmissao.Subtract(dataInspecao);
			TimeSpan diferencaDias2 = dataVencimento.Subtract(dataEmissao);


			// Both emission checks target the same picker. The future-date check only runs when
			// emission is not before inspection, so at most one emission message is set.
			if (diferencaDias1.TotalDays < 0)
			{
				resultado = false;
				errorProvider1.SetError(dtpEmissaoCSV, "A data de emissão não pode ser inferior a data da inspeção.");
			}
			else if (dataEmissao.Date > DateTime.Now.Date)
			{
				resultado = false;
				errorProvider1.SetError(dtpEmissaoCSV, "A data de emissão não pode ser superior a data corrente.");
			}

			if (diferencaDias2.TotalDays < 0)
			{
				resultado = false;
				errorProvider1.SetError(dtpValidadeCSV, "A data de vencimento não pode ser inferior a data de emissão.");
			}
			//Para laudos sinistro e CITV, a data de vencimento não pode passar da data de emissão + 1 ano
			if (_inspecao.Tipo == TipoCSV.CITV || _inspecao.Tipo == TipoCSV.Sinistro2Mais)
			{
				// For CITV and Sinistro2Mais, vencimento may be at most emission plus one calendar
				// year. A vencimento exactly on that anniversary passes, because the comparison is
				// strict.
				if (dataVencimento > dataEmissao.AddYears(1))
				{
					resultado = false;
					errorProvider1.SetError(dtpValidadeCSV, "A data de vencimento não pode ser maior que 1 ano.");
				}

			}
			//Para Laudos revistoria, a data de vencimento não pode passar da data de emissão + 1 ano
			else if (_inspecao.Tipo == TipoCSV.Revistoria)
			{
				// Revistoria uses the same one-year limit as the branch above.
				if (dataVencimento > dataEmissao.AddYears(1))
				{
					resultado = false;
					errorProvider1.SetError(dtpValidadeCSV, "A data de vencimento não pode ser maior que 1 ano.");
				}
			}
			//Para outros laudos, a data de vencimento não pode passar da data de emissão + 30 Dias
			else if (dataVencimento > dataEmissao.AddDays(30))
			{
				// Every other type is limited to 30 days after emission. Day 30 itself passes and
				// day 31 fails.
				resultado = false;
				errorProvider1.SetError(dtpValidadeCSV, "A data de vencimento não pode ser maior que 30 dias.");
			}


			// The accepted range comes from Banco.DataMinima and Banco.DataMaxima, and the message
			// shows both bounds in short date format.
			if (dataInspecao < Banco.DataMinima || dataInspecao > Banco.DataMaxima)
			{
				errorProvider1.SetError(lblDataInspecao, "A data da inspeção deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
			}

			if (dataEmissao < Banco.DataMinima || dataEmissao > Banco.DataMaxima)
			{
				errorProvider1.SetError(dtpEmissaoCSV, "A data da emissão deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
			}

			if (dataVencimento < Banco.DataMinima || dataVencimento > Banco.DataMaxima)
			{
				errorProvider1.SetError(dtpValidadeCSV, "A data de vencimento deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
			}

			// The observation is limited to 2000 characters; null or empty passes.
			if (!String.IsNullOrEmpty(_inspecao.Observacao) && _inspecao.Observacao.Length > 2000)
			{
				resultado = false;
				errorProvider1.SetError(txtObservacaoCSV, "A observação deve conter no máximo 2000 caracteres.");
			}

			return resultado;
		}

		/// <summary>
		/// A CITV number is required only when the type is CITV and the inspection is conforme,
		/// with 0 meaning not filled. Because of the short-circuit, _inspecao.CITV is dereferenced
		/// only in that case, where it must be non-null.
		/// </summary>
		private bool ValidarCITV()
		{
			bool resultado = true;

			if (_inspecao.Tipo == TipoCSV.CITV && _inspecao.Conforme && _inspecao.CITV.NumeroCITV == 0)
			{
				resultado = false;
				errorProvider1.SetError(txtNumeroCITV, "Digite o número do CITV, que é obrigatório para o tipo de inspeção CITV.");
			}

			return resultado;
		}

		/// <summary>
		/// Runs only when a CI is attached. It applies the same day-truncated date rules as the
		/// CSV, but on the CI controls. Range failures here also set the result to false.
		/// </summary>
		private bool ValidarCI()
		{
			bool resultado = true;

			if (_inspecao.CI != null)
			{
				DateTime dataInspecao = new DateTime(_inspecao.CI.DataInspecao.Year, _inspecao.CI.DataInspecao.Month, _inspecao.CI.DataInspecao.Day);
				DateTime dataEmissao = new DateTime(_inspecao.CI.DataEmissao.Year, _inspecao.CI.DataEmissao.Month, _inspecao.CI.DataEmissao.Day);
				DateTime dataVencimento = new DateTime(_inspecao.CI.DataVencimento.Year, _inspecao.CI.DataVencimento.Month, _inspecao.CI.DataVencimento.Day);
				TimeSpan diferencaDias1 = dataEmissao.Subtract(dataInspecao);
				TimeSpan diferencaDias2 = dataVencimento.Subtract(dataEmissao);

				if (diferencaDias1.TotalDays < 0)
				{
					resultado = false;
					errorProvider1.SetError(dtpEmissaoCI, "A data de emissão não pode ser inferior a data da inspeção.");
				}
				else if (dataEmissao.Date > DateTime.Now.Date)
				{
					resultado = false;
					errorProvider1.SetError(dtpEmissaoCI, "A data de emissão não pode ser superior a data corrente.");
				}

				if (diferencaDias2.TotalDays < 0)
				{
					resultado = false;
					errorProvider1.SetError(dtpValidadeCI, "A data de vencimento não pode ser inferior a data de emissão.");
				}

				if (dataInspecao < Banco.DataMinima || dataInspecao > Banco.DataMaxima)
				{
					resultado = false;
					errorProvider1.SetError(dtpDataInspecaoCI, "A data da inspeção deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
				}

				if (dataEmissao < Banco.DataMinima || dataEmissao > Banco.DataMaxima)
				{
					resultado = false;
					errorProvider1.SetError(dtpEmissaoCI, "A data da emissão deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
				}

				if (dataVencimento < Banco.DataMinima || dataVencimento > Banco.DataMaxima)
				{
					resultado = false;
					errorProvider1.SetError(dtpValidadeCI, "A data de vencimento deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
				}

				// The inspector, technical responsible and accreditation scope must each be
				// selected.
				if (_inspecao.CI.Inspetor == null)
				{
					resultado = false;
					errorProvider1.SetError(cmbInspetor, "Selecione o inspetor.");
				}

				if (_inspecao.CI.ResponsavelTecnico == null)
				{
					resultado = false;
					errorProvider1.SetError(cmbResponsavelTecnico, "Selecione o Responsável Técnico.");
				}

				if (_inspecao.CI.EscopoAcreditacao == null)
				{
					resultado = false;
					errorProvider1.SetError(cmbEscopoAcreditacao, "Selecione o Escopo de Acreditação.");
				}

				if (!String.IsNullOrEmpty(_inspecao.CI.Procedimentos) && _inspecao.CI.Procedimentos.Length > 2000)
				{
					resultado = false;
					errorProvider1.SetError(txtProcedimento, "O campo Procedimentos deve conter no máximo 2000 caracteres.");
				}

				if (!String.IsNullOrEmpty(_inspecao.CI.Observacao) && _inspecao.CI.Observacao.Length > 2000)
				{
					resultado = false;
					errorProvider1.SetError(txtObservacaoCI, "A observação deve conter no máximo 2000 caracteres.");
				}

				// Modificacao has a smaller limit (300 characters) than Procedimentos and
				// Observacao (2000 each).
				if (!String.IsNullOrEmpty(_inspecao.CI.Modificacao) && _inspecao.CI.Modificacao.Length > 300)
				{
					resultado = false;
					errorProvider1.SetError(txtModificacao, "A modificação deve conter no máximo 300 caracteres.");
				}

				// Both texts are uppercased, so the required standard text matches regardless of
				// case. If the parameter is null it becomes empty, and Contains of an empty string
				// is true, so the check passes.
				string observacao = (_inspecao.CI.Observacao ?? string.Empty).ToUpper();
				string parametro = (Parametro.Instancia.ObservacaoCI ?? string.Empty).ToUpper();
				if (!observacao.Contains(parametro))
				{
					// This skips the check only for type Codigo 10 with PBT at most 0.5. PBT 0.4
					// skips it, while PBT 0.6 with the same type still requires the text.
					// _inspecao.Veiculo is dereferenced without a null test, so it must exist
					// whenever a CI exists.
					if (!(_inspecao.Veiculo.PBT <= (decimal)0.5 && _inspecao.Veiculo.Tipo != null && _inspecao.Veiculo.Tipo.Codigo == 10)) //Se for CICLOMOTOR nao faz a validaçao
					{
						resultado = false;
						errorProvider1.SetError(txtObservacaoCI, "A observação não contem o texto padrão sobre sistema de freios.");
					}
				}
			}

			return resultado;
		}

		/// <summary>
		/// With no CI there are no photos to require, so the method returns true. Otherwise the
		/// photo control does the validation and reports through errorProvider1.
		/// </summary>
		private bool ValidarFotosCI()
		{
			return _inspecao.CI == null || ucFotosCI.Validar(errorProvider1, _inspecao.Conforme, 0, 40);
		}

		/// <summary>
		/// ANTT photos are validated only for Sinistro2Mais; every other type passes.
		/// </summary>
		private bool ValidarANTT()
		{
			return _inspecao.Tipo == TipoCSV.Sinistro2Mais ? ucFotosANTT.Validar(errorProvider1, _inspecao.Conforme, 0, 40) : true;
		}

		/// <summary>
		/// Runs only when the inspection is GNV and _gnv is loaded. Grid problems are reported in
		/// each row's ErrorText rather than through errorProvider1.
		/// </summary>
		private bool ValidarGNV()
		{
			bool resultado = true;

			if (_inspecao.EGNV && _gnv != null)
			{
				// The pressure reducer maker and serial number are required unless the
				// SuprimirCAGNCI parameter is set.
				if (!Parametro.Instancia.SuprimirCAGNCI)
				{
					//Redutor do pressao - CGT 003/2010
					if (string.IsNullOrEmpty(_gnv.MarcaRedutor))
					{
						resultado = false;
						errorProvider1.SetError(txtMarcaRedutor, "Digite o fabricante do redutor de pressão.");
					}

					if (string.IsNullOrEmpty(_gnv.NumeroSerieRedutor))
					{
						resultado = false;
						errorProvider1.SetError(txtNumeroSerieRedutor, "Digite o número de série do redutor de pressão.");
					}
				}

				//Instalador - OBRIGATORIO PARA TODOS OS GNV
				if (string.IsNullOrEmpty(_gnv.Instalador))
				{
					resultado = false;
					errorProvider1.SetError(btnBuscarInstaladorGNV, "Digite a identificação do Instalador do GNV registrado no Inmetro.");
				}


				//Componentes em geral
				//Removida a obrigatoriedade na Res. 192 CGCRE.
				if (grdComponentes.Rows.Count > 0 && _gnv.Componentes != null && _gnv.Componentes.Count > 0)
				{
					foreach (DataGridViewRow row in grdComponentes.Rows)
					{
						row.ErrorText = string.Empty;
						if (row.DataBoundItem != null)
						{
							InspecaoVeiculoComponenteGNV componente = (InspecaoVeiculoComponenteGNV)row.DataBoundItem;
							//CST 010/2012 - Item 1.1
							if (!(!string.IsNullOrEmpty(componente.MarcaModelo) && !string.IsNullOrEmpty(componente.NumeroSerie) && !string.IsNullOrEmpty(componente.CertificadoSBAC)
									&& !string.IsNullOrEmpty(componente.Componente)))
							{
								resultado = false;
								row.ErrorText = "Todos campos devem ser preenchidos";
							}

                            //CST 010/2012 - Item 1.1
                            if (_gnv.Componentes.Select(x => x.NumeroComponente).Distinct().Count() != _gnv.Componentes.Count)
                            {
                                resultado = false;
                                row.ErrorText += "Número repetido";
                            }
                        }
					}
				}

				//CST 010/2012 - Item 1.2
				//Cilindros
				if ((_gnv.Cilindros == null || _gnv.Cilindros.Count <= 0) || grdCilindrosGNV.Rows.Count <= 0)
				{
					resultado = false;
					errorProvider1.SetError(grdCilindrosGNV, "Informe os dados de no mínimo um cilindro.");
				}
				else
				{
					// The start of the current month is computed once and reused for every row in
					// the conforme check.
					DateTime inicioMesCorrente = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

					//CST 010/2012 - Item 1.2
					foreach (DataGridViewRow row in grdCilindrosGNV.Rows)
					{
						row.ErrorText = string.Empty;
						if (row.DataBoundItem != null)
						{
							InspecaoVeiculoCilindroGNV cilindro = (InspecaoVeiculoCilindroGNV)row.DataBoundItem;

							// The valid range is that of SQL Server datetime. DateTime.MinValue
							// and decimal.MinValue act as the "not filled" markers in the
							// required-field test.
							DateTime dataMinima = SqlDateTime.MinValue.Value;
							DateTime dataMaxima = SqlDateTime.MaxValue.Value;
							DateTime dataNulo = DateTime.MinValue;
							decimal capacidadeNulo = decimal.MinValue;

							//Campos Obrigatorios
							if (!(!string.IsNullOrEmpty(cilindro.Marca) && !string.IsNullOrEmpty(cilindro.NumeroSerie) && !string.IsNullOrEmpty(cilindro.Certificado) &&
									cilindro.Fabricacao != dataNulo && cilindro.ProximaRequalificacao != dataNulo && cilindro.CapacidadeVolumetrica != capacidadeNulo))
							{
								// When a required field is missing, only this message is set and
								// the range and rule checks for that row are skipped.
								// UltimaRequalificacao is the only optional field.
								resultado = false;
								row.ErrorText = "Todos campos devem ser preenchidos, exceto a data da última requalificação que é opcional";
							}
							else
							{
								//CST 010/2012 - Item 1.2 - Validacao de datas no Range correto
								if (cilindro.Fabricacao < dataMinima || cilindro.Fabricacao > dataMaxima)
								{
									// A line break is added only when the row already has text, so
									// messages stack one per line without a leading blank line.
									if (row.ErrorText.Length > 0) row.ErrorText += Environment.NewLine;
									resultado = false;
									row.ErrorText += "A data de fabricação deve estar compreendida entre " + dataMinima.ToShortDateString() + " e " + dataMaxima.ToShortDateString();
								}

								// The last requalification date is range-checked only when it is
								// filled.
								if (cilindro.UltimaRequalificacao != null && (cilindro.UltimaRequalificacao < dataMinima || cilindro.UltimaRequalificacao > dataMaxima))
								{
									if (row.ErrorText.Length > 0) row.ErrorText += Environment.NewLine;
									resultado = false;
									row.ErrorText += "A data da última requalificação deve estar compreendida entre " + dataMinima.ToShortDateString() + " e " + dataMaxima.ToShortDateString();
								}

								if (cilindro.ProximaRequalificacao < dataMinima || cilindro.ProximaRequalificacao > dataMaxima)
								{
									if (row.ErrorText.Length > 0) row.ErrorText += Environment.NewLine;
									resultado = false;
									row.ErrorText += "A data da próxima requalificação deve estar compreendida entre " + dataMinima.ToShortDateString() + " e " + dataMaxima.ToShortDateString();
								}

								// ProximaRequalificacaoValida and CilindroValido are computed by
								// the cylinder object. These two checks apply only when
								// _gnv.ValidarProximaRequalificacaoCilindros is true.
								if (_gnv.ValidarProximaRequalificacaoCilindros && !cilindro.ProximaRequalificacaoValida)
								{
									if (row.ErrorText.Length > 0)
										row.ErrorText += Environment.NewLine;
									resultado = false;
									row.ErrorText += "A data da próxima requalificação deve ser 5 anos (60 meses) a partir da última requalificação ou fabricação (não requalificado)";
								}

								if (_gnv.ValidarProximaRequalificacaoCilindros && !cilindro.CilindroValido)
								{
									if (row.ErrorText.Length > 0)
										row.ErrorText += Environment.NewLine;
									resultado = false;
									row.ErrorText += "A validade de um cilindro de GNV é de no máximo 20 anos";
								}


								//CGT 002/2013
								//Se tiver laudo conforme não poderá ter em nenhum dos cilindros datas de próxima requalificação menor ou igual a data corrente
								//CGT 046/2013
								//Se tiver laudo conforme não poderá ter em nenhum dos cilindros datas de próxima requalificação menor que o inicio do mês corrente
								if (_gnv.ValidarProximaRequalificacaoCilindros && _inspecao.Conforme && cilindro.ProximaRequalificacao < inicioMesCorrente)
								{
									if (row.ErrorText.Length > 0)
										row.ErrorText += Environment.NewLine;

									resultado = false;
									row.ErrorText += "O CSV está aprovado, mas a data da próxima requalificação é menor que o mês corrente";
								}


								//Fora do Range da Res. 192 CGCRE
								if (cilindro.CapacidadeVolumetrica < 0 || cilindro.CapacidadeVolumetrica > 1000)
								{
									if (row.ErrorText.Length > 0) row.ErrorText += Environment.NewLine;
									resultado = false;
									row.ErrorText += "A capacidade volumétrica deve estar entre 0 e 1000.";
								}


								//CST 010/2012 - Item 1.1
								List<InspecaoVeiculoCilindroGNV> numerosRepetidos = _gnv.Cilindros.Where(c => !string.IsNullOrEmpty(c.NumeroSerie) && c.NumeroSerie.ToUpper().Trim() == cilindro.NumeroSerie.ToUpper().Trim()).ToList();
								if (numerosRepetidos.Count > 1)
								{
									if (row.ErrorText.Length > 0) row.ErrorText += Environment.NewLine;
									resultado = false;
									row.ErrorText += "Número de série já usado em outro cilindro.";

									// The break leaves the foreach on the first duplicate found.
									// Later rows are neither checked nor have their ErrorText
									// reset in this call.
									break;
								}
							}
						}
					}

				}
			}

			return resultado;
		}

		private bool ValidarSinistro()
		{
			bool resultado = true;

			// Only TipoMonta.Media is accepted when the inspection is a sinistro.
			// _inspecao.Sinistro must be non-null whenever ESinistro is true.
			if (_inspecao.ESinistro)
			{
				if (_inspecao.Sinistro.Monta != TipoMonta.Media)
				{
					resultado = false;
					errorProvider1.SetError(cmbTipoMonta, "Selecione o tipo de monta.");
				}
			}

			return resultado;
		}
		#endregion //Validacao

		private void tbcInspecao_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The owner is synced into _inspecao before the documents view is refreshed, so the
			// refresh sees the latest owner data.
			AtualizarProprietario();
			VisualizaDocumentos();
		}

		private void timerAlertas_Tick(object sender, EventArgs e)
		{
			MostraAlertas();
		}

		/// <summary>
		/// The owner is copied from the control into _inspecao first, so the saved inspection
		/// includes any owner edits.
		/// </summary>
		private void btnSalvarLocalmente_Click(object sender, EventArgs e)
		{
			AtualizarProprietario();
			SalvarLocalmente();
		}

		private void btnSalvarDENATRAN_Click(object sender, EventArgs e)
		{
			// Same ordering as the local save: sync the owner, then save to DENATRAN.
			AtualizarProprietario();
			SalvarDENATRAN();
		}

		private void btnCorrigirPlaca_Click(object sender, EventArgs e) { CorrigePlaca(); }

		private void btnCorrigirChassi_Click(object sender, EventArgs e) { CorrigirChassi(); }

		private void rbtGNVPeriodica_CheckedChanged(object sender, EventArgs e) { SelecionaTipoInspecao(); }

		private void btnBuscarAutorizacao_Click(object sender, EventArgs e) { BuscaAutorizacao(); }

		private void btnConsultarBIN_Click(object sender, EventArgs e) { BuscarBIN(); }

		private void pctDianteiraCSV_Click(object sender, EventArgs e) { ZoomFoto("Foto Dianteira CSV", pctDianteiraCSV.Image, false); }

		private void pctTraseiraCSV_Click(object sender, EventArgs e) { ZoomFoto("Foto Traseira CSV", pctTraseiraCSV.Image, false); }

		private void pctPanoramicaCSV_Click(object sender, EventArgs e) { ZoomFoto("Foto Panorâmica CSV", pctPanoramicaCSV.Image, false); }

		private void btnDadosOriginais_Click(object sender, EventArgs e) { ConsultarDadosOriginais(); }

		private void btnBuscarOS_Click(object sender, EventArgs e) { BuscarDadosOS(); }

		/// <summary>
		/// Copies the proprietario1 control's owner data into the shared _inspecao.
		/// </summary>
		private void AtualizarProprietario()
		{
			_inspecao.CopiarCliente(proprietario1.RetornarProprietario());
		}

		private void cmbObservacaoCSV_SelectedIndexChanged(object sender, EventArgs e) { AcrescentarObservacaoCSV(); }

		private void btnCopiarObservacaoCI_Click(object sender, EventArgs e) { CopiarObservacaoCI(); }

		private void chkCI_CheckedChanged(object sender, EventArgs e) { MarcaCI(); }

		private void cmbTipoInspecao_SelectedIndexChanged(object sender, EventArgs e) { CalcularVencimentoCI(); }

		private void cmbDocumentoReferencia_SelectedIndexChanged(object sender, EventArgs e) { AcrescentarDocumentoReferencia(); }

		private void cmbProcedimento_SelectedIndexChanged(object sender, EventArgs e) { AcrescentarProcedimento(); }

		private void cmbObservacaoCI_SelectedIndexChanged(object sender, EventArgs e) { AcrescentarObservacaoCI(); }

		private void btnCopiarObservacaoCSV_Click(object sender, EventArgs e) { CopiarObservacaoCSV(); }

		private void btnAutenticarInspetor_Click(object sender, EventArgs e) { AutenticarInspetor(); }

		private void txtNumeroCAGN_Leave(object sender, EventArgs e) { BuscarCAGN(); }

		private void btnBuscarCAGN_Click(object sender, EventArgs e) { SelecionarCAGN(); }

		private void txtInstaladorGNV_Leave(object sender, EventArgs e) { BuscarInstaladorGNV(); }

		private void btnBuscarInstaladorGNV_Click(object sender, EventArgs e) { SelecionaInstalador(); }

		private void btnDuplicarCilindro_Click(object sender, EventArgs e) { DuplicarCilindro(); }

		/// <summary>
		/// Header cells report a column index of -1, so they are skipped. The three date columns of
		/// the cylinder grid get a month/year display format.
		/// </summary>
		private void grdCilindrosGNV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.ColumnIndex > -1)
			{
				List<string> colunasData = new List<string>() {
					"Fabricacao",
					"UltimaRequalificacao",
					"ProximaRequalificacao"
				};

				if (colunasData.Contains(grdCilindrosGNV.Columns[e.ColumnIndex].DataPropertyName))
				{
					grdCilindrosGNV.Columns[e.ColumnIndex].DefaultCellStyle.Format = "MM/yyyy";
				}
			}
		}
	}
}
