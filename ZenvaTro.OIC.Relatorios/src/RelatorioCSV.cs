/*
 * Builds the data set for an inspection report from one InspecaoCSV and, when a LocalReport is
 * supplied, passes it to GeradorCSV.Gerador to fill that report. All of the work happens in the
 * constructor. It stores the inspection and the preview and second-copy flags, then GeraDados
 * fills a GeradorCsvDominio.EntradaCSV one section at a time: headers, sinistro or GNV details,
 * document flags, registry data, photos, observations, inspection, owner, result lists and both
 * vehicle blocks. The inspection's Conforme flag decides which header and which result list are
 * filled. The static helpers format the owner's document number, CEP and contact text.
 */
using System;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZALDENEX.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Relatorios {
	/// <summary>
	/// Keeps no report data after construction, because the EntradaCSV instance is local to
	/// GeraDados and is handed straight to the generator.
	/// </summary>
	public class RelatorioCSV {

		/// <summary>
		/// The source of every value GeraDados writes. It is read directly, so a null inspection
		/// fails on the first member access.
		/// </summary>
		private readonly InspecaoCSV _inspecao;

		/// <summary>
		/// Only feeds Documento.Pendente, which is set to the opposite of this flag.
		/// </summary>
		private readonly bool _preview;
		/// <summary>
		/// Switches the document between first-copy and second-copy headers and footers, and sets
		/// the SegundaVia flag of the conforming header.
		/// </summary>
		private readonly bool _segundaVia;

		/// <summary>
		/// Runs the whole build immediately. With a null localReport the data is still assembled
		/// but nothing is rendered.
		/// </summary>
		public RelatorioCSV(InspecaoCSV inspecao, LocalReport localreport, bool preview, bool segundaVia) {

			_inspecao = inspecao;
			_preview = preview;
			_segundaVia = segundaVia;

			GeraDados(localreport);
		}

		private void GeraDados(LocalReport localReport) {

			// Missing numbers become 0. Later steps depend on this: ncod > 0 adds the CSV number
			// to the observations, and cod == 0 on a GNV inspection adds the cylinder
			// requalification text.
			var cod = _inspecao.NumeroCSV ?? 0;
			var dig = _inspecao.DigitoVerificador ?? 0;
			var ncod = _inspecao.NumeroNaoConformidade ?? 0;

			var dados = new GeradorCsvDominio.EntradaCSV();

			// Exactly one of the two headers is built here. The conforming header pads the check
			// digit to two characters, so 7 becomes "07".
			if (_inspecao.Conforme) {
				dados.Cabecalho = new GeradorCsvDominio.Cabecalho {
					VeiculoUF = _inspecao.VeiculoOriginal != null ? _inspecao.VeiculoOriginal.UF.Sigla : string.Empty,
					Autorizacao_Id = _inspecao.NumeroAutorizacao.ToString(),
					CSV_Id = cod.ToString(),
					DataEmissao = _inspecao.DataEmissao.ToString("dd/MM/yyyy"),
					AnoEmissaoDocumento = _inspecao.DataEmissao.Year.ToString(),
					CodVerificador = dig.ToString().PadLeft(2,'0'),
					SegundaVia = _segundaVia
				};
			}

			// Only the issue year, the formatted date and the non-conformity number go into this
			// header; the vehicle and authorisation fields are left out.
			if (!_inspecao.Conforme) {
				dados.CabecalhoNaoConforme = new GeradorCsvDominio.CabecalhoNaoConforme {
					AnoEmissaoDocumento = _inspecao.DataEmissao.Year.ToString(),
					DataEmissao = FormatadorRelatorio.FormataData(_inspecao.DataEmissao),
					CodNaoConformidade = ncod.ToString()
				};
			}

			// Any of the three CSV flags creates the specific-data list. ESinistro, or else EGNV,
			// decides which rows are added. If neither is true the list stays empty, although
			// Documento.DadosEspecificos, which checks the same three flags, is still true.
			if(_inspecao.CSVSinistrado || _inspecao.CSVGNVInicial || _inspecao.CSVGNVPeriodico) {
				dados.DadosEspecificos = new List<GeradorCsvDominio.DadoEspecifico>();
				if (_inspecao.ESinistro) {
					var nomeUFOrigem = _inspecao.Sinistro.UFOrigem == null ? string.Empty : _inspecao.Sinistro.UFOrigem.Sigla;
					// Vazio maps to an empty string, and every other value is looked up in the
					// table returned by Enums.TiposMonta.
					var nomeMontaSinistrado = _inspecao.Sinistro.Monta == TipoMonta.Vazio ? string.Empty : Enums.TiposMonta()[_inspecao.Sinistro.Monta];
					dados.DadosEspecificos.Add(new GeradorCsvDominio.DadoEspecifico {
						GrupoNome = "Sinistrados",
						ItemDescricao_Coluna1 = "Tipo de Monta: ",
						Conteudo_Coluna1 = nomeMontaSinistrado,
						ItemDescricao_Coluna2 = "Nº do BO/Similar: ",
						Conteudo_Coluna2 = _inspecao.Sinistro.BOSimilar
					});
					dados.DadosEspecificos.Add(new GeradorCsvDominio.DadoEspecifico {
						GrupoNome = "Sinistrados",
						ItemDescricao_Coluna1 = "UF de origem do veículo: ",
						Conteudo_Coluna1 = nomeUFOrigem,
						ItemDescricao_Coluna2 = "Nº Nota Fiscal de compra: ",
						Conteudo_Coluna2 = _inspecao.Sinistro.NotaFiscalCompra
					});
					// The last sinistro row fills only the first column.
					dados.DadosEspecificos.Add(new GeradorCsvDominio.DadoEspecifico {
						GrupoNome = "Sinistrados",
						ItemDescricao_Coluna1 = "Nº Nota Fiscal de reparo: ",
						Conteudo_Coluna1 = _inspecao.Sinistro.NotaFiscalReparo
					});
				}
				else if (_inspecao.EGNV) {
					// Four fixed GNV rows come first; the last of them shows the cylinder count.
					// Each cylinder then gets its own rows.
					dados.DadosEspecificos.Add(new GeradorCsvDominio.DadoEspecifico {
						GrupoNome = "GNV",
						ItemDescricao_Coluna1 = "Marca do fabricante do redutor de pressão: ",
						Conteudo_Coluna1 = _inspecao.GNV.MarcaRedutor,
						ItemDescricao_Coluna2 = "Nº de série do redutor de pressão: ",
						Conteudo_Coluna2 = _inspecao.GNV.NumeroSerieRedutor
					});
					dados.DadosEspecificos.Add(new GeradorCsvDominio.DadoEspecifico {
						GrupoNome = "GNV",
						ItemDescricao_Coluna1 = "Nome da empresa detentora do CAGN: ",
						Conteudo_Coluna1 = _inspecao.GNV.EmpresaDetentoraCAGN,
						ItemDescricao_Coluna2 = "Nome do kit detentor do CAGN: ",
						Conteudo_Coluna2 = _inspecao.GNV.KitCAGN
					});
					dados.DadosEspecificos.Add(new GeradorCsvDominio.DadoEspecifico {
						GrupoNome = "GNV",
						ItemDescricao_Coluna1 = "Nº do Selo Gás Natural Veicular: ",
						Conteudo_Coluna1 = _inspecao.GNV.NumeroSelo,
						ItemDescricao_Coluna2 = "Identificação do Instalador registrado no Inmetro: ",
						Conteudo_Coluna2 = _inspecao.GNV.Instalador
					});
					dados.DadosEspecificos.Add(new GeradorCsvDominio.DadoEspecifico {
						GrupoNome = "GNV",
						ItemDescricao_Coluna1 = "Nº do Atestado de Qualidade: ",
						Conteudo_Coluna1 = _inspecao.GNV.AtestadoQualidade,
						ItemDescricao_Coluna2 = "Nº de cilindros: ",
						Conteudo_Coluna2 = _inspecao.GNV.Cilindros.Count.ToString()
					});
					// Numbers the cylinder groups from 1, so the second cylinder's rows carry
					// GrupoNome "Cilindro2".
					var i = 1;
					foreach(var c in _inspecao.GNV.Cilindros) {
						var titulo = "Cilindro" + i;
						dados.DadosEspecificos.Add(new GeradorCsvDominio.DadoEspecifico {
							GrupoNome = titulo,
							ItemDescricao_Coluna1 = "Nº da identificação da certificação do cilindro: ",
							Conteudo_Coluna1 = c.Certificado,
							ItemDescricao_Coluna2 = "Marca do fabricante do cilindro: ",
							Conteudo_Coluna2 = c.Marca
						});
						dados.DadosEspecificos.Add(new GeradorCsvDominio.DadoEspecifico {
							GrupoNome = titulo,
							ItemDescricao_Coluna1 = "Nº de série do cilindro: ",
							Conteudo_Coluna1 = c.NumeroSerie,
							ItemDescricao_Coluna2 = "Capacidade do cilindro (L): ",
							Conteudo_Coluna2 = c.CapacidadeVolumetrica.TrataCampoDocumento()
						});
						dados.DadosEspecificos.Add(new GeradorCsvDominio.DadoEspecifico {
							GrupoNome = titulo,
							ItemDescricao_Coluna1 = "Data de fabricação do cilindro: ",
							Conteudo_Coluna1 = FormatadorRelatorio.FormataMesAbreviado(c.Fabricacao),
							ItemDescricao_Coluna2 = "Data limite para próxima requalificação: ",
							Conteudo_Coluna2 = FormatadorRelatorio.FormataMesAbreviado(c.ProximaRequalificacao)
						});
						// Each cylinder produces three rows, plus a fourth only when a last
						// requalification date exists.
						if(c.UltimaRequalificacao.HasValue) {
							dados.DadosEspecificos.Add(new GeradorCsvDominio.DadoEspecifico {
								GrupoNome = titulo,
								ItemDescricao_Coluna1 = "Data da última requalificação: ",
								Conteudo_Coluna1 = c.UltimaRequalificacao.FormataMesAbreviado()
							});
						}
						i++;
					}
				}
			}

			// The paired flags are always complements of Conforme or _segundaVia. In the footer
			// text the check digit is not padded. For example, conforming with cod 1234 and dig 5
			// gives "CSV Nº. 1234-5" followed by "/" and the issue year, while a non-conforming
			// inspection with ncod 77 gives "Doc. No. 77" plus the same suffix.
			dados.Documento = new GeradorCsvDominio.Documento {
				NumeroCSV = cod.ToString(),
				DataInspecao = FormatadorRelatorio.FormataData(_inspecao.DataInspecao),
				DataEmissao = FormatadorRelatorio.FormataData(_inspecao.DataEmissao),
				DataVencimento = FormatadorRelatorio.FormataData(_inspecao.DataVencimento),
				NotaFiscal = _inspecao.NumeroNF,
				CabecarioNaoConformidade = !_inspecao.Conforme,
				CabecarioPrimeiraVia = !_segundaVia,
				CabecarioSegundaVia = _segundaVia,
				Aprovado = _inspecao.Conforme,
				Reprovado = !_inspecao.Conforme,
				RodapePrimeiraVia = !_segundaVia,
				RodapeSegundaVia = _segundaVia,
				PrimeiraVia = !_segundaVia,
				Pendente = !_preview,
				Aceito = true,
				Cancelado = false,
				Vencido = false,
				DadosEspecificos = _inspecao.CSVSinistrado || _inspecao.CSVGNVPeriodico || _inspecao.CSVGNVInicial,
				Observacao = "",
				CodigoVerificador = dig.ToString(),
				FraseRodape = (_inspecao.Conforme ? "CSV Nº. " + cod + "-" +  dig : "Doc. No. " + ncod) + "/" + _inspecao.DataEmissao.Year
			};
			// The issuing body's name and CNPJ come from Orgao.Instancia, not from the inspection.
			// Inspector and technical manager fields fall back to empty strings when those objects
			// are null.
			dados.DadosCadastrais = new GeradorCsvDominio.DadosCadastrais {
				NomeFantasia = Orgao.Instancia.NomeFantasia.TrataCampoDocumentoNI(),
				CpfCnpj = TrataCnpj(Orgao.Instancia.CNPJ.TrataCampoDocumentoNI()),
				Inspetor = _inspecao.Inspetor != null ? _inspecao.Inspetor.Nome : string.Empty,
				InspetorCREA = _inspecao.Inspetor != null ? _inspecao.Inspetor.CREA : string.Empty,
				ResponsavelTecnico = _inspecao.ResponsavelTecnico != null ? _inspecao.ResponsavelTecnico.Nome : string.Empty,
				ResponsavelTecnicoCREA = _inspecao.ResponsavelTecnico != null ? _inspecao.ResponsavelTecnico.CREA : string.Empty
			};
			// All three photos are read through InspecaoMovelCSV without a null check and passed
			// through TrataImagem.
			dados.ImagensVeiculo = new GeradorCsvDominio.ImagensVeiculo {
				Imagem1 = _inspecao.InspecaoMovelCSV.FotoDianteira.TrataImagem(),
				Imagem2 = _inspecao.InspecaoMovelCSV.FotoTraseira.TrataImagem(),
				Imagem3 = _inspecao.InspecaoMovelCSV.FotoPanoramica.TrataImagem()
			};
			// This image block is always set to null explicitly.
			dados.Imagens282 = null;

			// Observations are built by appending, and a newline goes in only when text is already
			// present. Example: empty Observacao with CITV number 123 gives just the certificate
			// sentence ending in "BR123".
			var obs = _inspecao.Observacao ?? string.Empty;
			// A CITV number of 0 counts as absent.
			if(_inspecao.CITV != null && _inspecao.CITV.NumeroCITV != 0) {
				if(!string.IsNullOrEmpty(obs))
					obs += Environment.NewLine;

				obs += "Certificado de Revisão Técnica de Veículos de Transporte de Passageiros e Carga no Mercosul: BR" + _inspecao.CITV.NumeroCITV;
			}
			// Adds the full CSV number with fixed widths, 9 digits then 2. For example, cod 4567
			// and dig 3 give "Número do CSV: 000004567-03".
			if(ncod > 0) {
				if(!string.IsNullOrEmpty(obs))
					obs += Environment.NewLine;

				obs += string.Format("Número do CSV: {0}-{1}", cod.ToString().PadLeft(9,'0'), dig.ToString().PadLeft(2,'0'));
			}

			// This text is appended with no separator. The method also receives the raw
			// Observacao, not the text built above.
			if(cod == 0 && _inspecao.EGNV) {
				// procura e coloca o ano que o cara deve ter o GNV Requalificado
				obs += _inspecao.GNV.ObservacaoRequalificacaoCilindros(_inspecao.DataInspecao, _inspecao.Observacao);
			}

			// These dates include the time, while the Documento block uses date-only formatting
			// for the same three values.
			dados.Inspecao = new GeradorCsvDominio.Inspecao {
				DescricaoTipoCSV = Enums.TiposCSV()[_inspecao.Tipo].TrataCampoDocumentoNI(),
				DataInspecao = FormatadorRelatorio.FormataDataHora(_inspecao.DataInspecao),
				DataEmissao = FormatadorRelatorio.FormataDataHora(_inspecao.DataEmissao),
				DataVencimento = FormatadorRelatorio.FormataDataHora(_inspecao.DataVencimento),
				NumeroNotaFiscal = _inspecao.NumeroNF,
				Observacoes = obs
			};
			// A non-empty CNPJ wins over the CPF. The chosen value goes through
			// TrataCampoDocumentoNI and then TrataCnpj, so its digit count decides the mask.
			dados.Proprietario = new GeradorCsvDominio.Proprietario {
				Nome = _inspecao.Proprietario.TrataCampoDocumentoNI(),
				Cpf_Cnpj = TrataCnpj((!string.IsNullOrEmpty(_inspecao.CNPJ) ? _inspecao.CNPJ : _inspecao.CPF).TrataCampoDocumentoNI()),
				Endereco = _inspecao.Endereco.TrataCampoDocumentoNI(),
				Municipio = _inspecao.Municipio.TrataCampoDocumentoNI(),
				UF = _inspecao.UF.TrataCampoDocumentoNI(),
				CEP = TrataCep(_inspecao.CEP.TrataCampoDocumentoNI()),
				Telefone = TrataTelefoneFaxEmail(_inspecao.Telefone, _inspecao.Fax, _inspecao.Email),
			};
			// Only conforming inspections list approved scopes. A null Escopos still yields an
			// empty, non-null list.
			if(_inspecao.Conforme) {
				dados.EscoposAprovados = new List<GeradorCsvDominio.ResultadoTeste>();
				if(_inspecao.Escopos != null)
					foreach(var s in _inspecao.Escopos) {
						dados.EscoposAprovados.Add(new GeradorCsvDominio.ResultadoTeste() {
							Escopo_Descricao = s.Nome
						});
					}
			}
			if(!_inspecao.Conforme) {
				dados.TestesReprovados = new List<GeradorCsvDominio.ResultadoTeste>();
				foreach(var t in _inspecao.Todos)
					dados.TestesReprovados.Add(new GeradorCsvDominio.ResultadoTeste() {
						Grupo_Descricao = t.Teste.Item.Grupo.Nome,
						Grupo_Id = t.Teste.Item.Grupo.Codigo,
						GrupoItens_Descricao = t.Teste.Item.Nome,
						GrupoItens_Id = t.Teste.Item.Codigo,
						Teste_Descricao = t.Teste.Defeito ?? t.Teste.Descricao,
						Teste_Id = t.Teste.Codigo
					});
			}

			// Numeric fields get unit suffixes, so power 90 becomes "90cv" and PBT 3.5 becomes
			// "3.5 t". Tara and Carrocaria are always null in this block, and an empty plate shows
			// "N/I".
			if(_inspecao.VeiculoOriginal != null) {
				dados.VeiculoDadosOriginais = new GeradorCsvDominio.Veiculo {
				                                 	Especie = _inspecao.VeiculoOriginal.Especie.Nome,
				                                 	Tipo = _inspecao.VeiculoOriginal.Tipo.Nome,
				                                 	Marca = _inspecao.VeiculoOriginal.Marca != null ? _inspecao.VeiculoOriginal.Marca.Nome : "N/I",
				                                    Placa = string.IsNullOrEmpty(_inspecao.VeiculoOriginal.Placa) ? "N/I" : _inspecao.VeiculoOriginal.Placa.Valor,
				                                 	Potencia = _inspecao.VeiculoOriginal.Potencia + "cv",
				                                 	Cilindradas = _inspecao.VeiculoOriginal.Cilindradas + "cc",
				                                 	Cor = _inspecao.VeiculoOriginal.Cor.Nome,
				                                 	Combustivel = _inspecao.VeiculoOriginal.Combustivel.Nome,
				                                 	CapPassageiros = _inspecao.VeiculoOriginal.CapacidadePassageiros.ToString(),
				                                 	CapCarga = _inspecao.VeiculoOriginal.CapacidadeCarga + " t",
				                                 	PBT = _inspecao.VeiculoOriginal.PBT + " t",
				                                 	CMT = _inspecao.VeiculoOriginal.CMT + " t",
				                                 	Tara = null,
				                                 	AnoFabricacao = _inspecao.VeiculoOriginal.AnoFabricacao.ToString(),
				                                 	AnoModelo = _inspecao.VeiculoOriginal.AnoModelo.ToString(),
				                                 	Carrocaria = null,
				                                 	Chassi = _inspecao.VeiculoOriginal.Chassi
				                                 };
			}
			else {
				// When there is no original vehicle, text fields show "N/I" and numeric fields
				// show a plain "0" without units.
				dados.VeiculoDadosOriginais = new GeradorCsvDominio.Veiculo {
					Especie = "N/I",
					Tipo = "N/I",
					Marca = "N/I",
					Placa = "N/I",
					Potencia = "0",
					Cilindradas = "0",
					Cor = "N/I",
					Combustivel = "N/I",
					CapPassageiros = "0",
					CapCarga = "0",
					PBT = "0",
					CMT = "0",
					Tara = null,
					AnoFabricacao = "0",
					AnoModelo = "0",
					Carrocaria = "N/I",
					Chassi = "N/I"
				};
			}

			// Each reference field (species, type, make, colour, fuel, body) falls back to "N/I"
			// on its own, and a null chassis also becomes "N/I". Unlike the original-vehicle
			// block, Tara is filled with a " t" suffix.
			if(_inspecao.Veiculo != null) {
				dados.Veiculo = new GeradorCsvDominio.Veiculo {
				                                   	Especie = _inspecao.Veiculo.Especie != null ? _inspecao.Veiculo.Especie.Nome : "N/I",
				                                   	Tipo = _inspecao.Veiculo.Tipo != null ? _inspecao.Veiculo.Tipo.Nome : "N/I",
				                                   	Marca = _inspecao.Veiculo.Marca != null ? _inspecao.Veiculo.Marca.Nome : "N/I",
				                                   	Placa = string.IsNullOrEmpty(_inspecao.Veiculo.Placa) ? "N/I" : _inspecao.Veiculo.Placa.ToString(),
				                                   	Potencia = _inspecao.Veiculo.Potencia + "cv",
				                                   	Cilindradas = _inspecao.Veiculo.Cilindradas + "cc",
				                                   	Cor = _inspecao.Veiculo.Cor != null ? _inspecao.Veiculo.Cor.Nome : "N/I",
				                                   	Combustivel = _inspecao.Veiculo.Combustivel != null ? _inspecao.Veiculo.Combustivel.Nome : "N/I",
				                                   	CapPassageiros = _inspecao.Veiculo.CapacidadePassageiros.ToString(),
				                                   	CapCarga = _inspecao.Veiculo.CapacidadeCarga + " t",
				                                   	PBT = _inspecao.Veiculo.PBT + " t",
				                                   	CMT = _inspecao.Veiculo.CMT + " t",
				                                   	Tara = _inspecao.Veiculo.Tara + " t",
				                                   	AnoFabricacao = _inspecao.Veiculo.AnoFabricacao.ToString(),
				                                   	AnoModelo = _inspecao.Veiculo.AnoModelo.ToString(),
				                                   	Carrocaria = _inspecao.Veiculo.Carrocaria != null ? _inspecao.Veiculo.Carrocaria.Nome : "N/I",
				                                   	Chassi = _inspecao.Veiculo.Chassi ?? "N/I"
				                                   };
			}
			else {
				// This placeholder matches the original-vehicle one, except that Tara is "0"
				// instead of null.
				dados.Veiculo = new GeradorCsvDominio.Veiculo {
				                                   	Especie = "N/I",
				                                   	Tipo = "N/I",
				                                   	Marca = "N/I",
				                                   	Placa = "N/I",
				                                   	Potencia = "0",
				                                   	Cilindradas = "0",
				                                   	Cor = "N/I",
				                                   	Combustivel = "N/I",
				                                   	CapPassageiros = "0",
				                                   	CapCarga = "0",
				                                   	PBT = "0",
				                                   	CMT = "0",
				                                   	Tara = "0",
				                                   	AnoFabricacao = "0",
				                                   	AnoModelo = "0",
				                                   	Carrocaria = "N/I",
				                                   	Chassi = "N/I"
				                                   };
			}

			// This step is skipped when the constructor received a null report, so callers can
			// build the data without rendering it.
			if (localReport != null)
			{
				var gerador = new GeradorCSV.Gerador();
				gerador.Gerar(localReport, dados);
			}
		}

		/// <summary>
		/// Formats a CPF or CNPJ by digit count: 11 digits as 000.000.000-00, 14 as
		/// 00.000.000/0000-00, 15 with a three-digit first block. Any other length, including the
		/// "N/I" placeholder, is returned unchanged. A null argument throws, since Length is read
		/// directly.
		/// </summary>
		static string TrataCnpj(string cnpj) {
			string mask = cnpj;
			// An 11-digit CPF such as "12345678901" becomes "123.456.789-01".
			if(cnpj.Length == 11)
				mask = cnpj.Substring(0, 3) + "." + cnpj.Substring(3, 3) + "." + cnpj.Substring(6, 3) + "-" + cnpj.Substring(9, 2);
			// A 14-digit CNPJ such as "12345678000199" becomes "12.345.678/0001-99".
			if(cnpj.Length == 14)
				mask = cnpj.Substring(0, 2) + "." + cnpj.Substring(2, 3) + "." + cnpj.Substring(5, 3) + "/" + cnpj.Substring(8, 4) + "-" + cnpj.Substring(12, 2);
			// 15 digits use the 14-digit layout with a three-digit first block, so
			// "123456780001990" becomes "123.456.780/0019-90".
			if(cnpj.Length == 15)
				mask = cnpj.Substring(0, 3) + "." + cnpj.Substring(3, 3) + "." + cnpj.Substring(6, 3) + "/" + cnpj.Substring(9, 4) + "-" + cnpj.Substring(13, 2);
			return mask;
		}

	    /// <summary>
	    /// Any value other than "N/I" is cut into 2-3-3 blocks, so "12345678" becomes "12.345-678".
	    /// Fewer than 8 characters makes Substring throw ArgumentOutOfRangeException.
	    /// </summary>
	    static string TrataCep(string cep) {
            string mask = cep;
	        if(cep != "N/I") {
	            mask = cep.Substring(0, 2) + "." + cep.Substring(2, 3) + "-" + cep.Substring(5, 3);
	        }
	        return mask;
	    }

		static string TrataTelefoneFaxEmail(string telefone, string fax, string email) {
			// "N/I" is returned only when all three values are exactly empty strings.
			if (telefone == string.Empty && fax == string.Empty && email == string.Empty)
				return "N/I";
			else {
				// Present parts are joined with "/" only between non-empty pieces. Telephone
				// "1111", empty fax and email "x" give "1111/x", and an empty telephone with fax
				// "2222" gives "2222" with no leading slash.
				string result = telefone != string.Empty ? telefone : "";
	            result += !string.IsNullOrEmpty(result) && !string.IsNullOrEmpty(fax) ? "/" : "";
				result += fax != string.Empty ? fax : "";
				result += !string.IsNullOrEmpty(result) && !string.IsNullOrEmpty(email) ? "/" : "";
				result += email != string.Empty ? email : "";
				return result;
			}
		}
	}
}
