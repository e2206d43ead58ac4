/*
 * Partial code of a vehicle reception form. The Recepcionar button validates the inputs, queries
 * the reception service by one of two paths (the new vehicle-safety purpose or the others), and
 * fills the parameter fields, the numeric and combo controls, and four history grids. It also
 * stores the result in _dadosRecepcao. The new prior-authorization grid is rebuilt on each
 * reception, and its ninth column is a link whose click downloads that authorization's PDF into a
 * folder the user picks. Other handlers copy client data into the owner and driver fields and
 * validate the inputs before a service order is created.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
	public partial class FormRecepcionarMELMELIN : FormConsultaObjeto
	{
		/// <summary>
		/// Exibe todos os escopos autorizados.
		/// </summary>
		/// <param name="listaEscopos">Lista de escopos autorizados.</param>
		private void showDialogEscoposAutorizados( List<EscopoCSV> listaEscopos )
		{
			// The message field is rebuilt from the header on each call, so lines from an earlier
			// reception never pile up.
			_msgEscopoAutorizados = "Escopos Autorizados:\n";

			foreach (EscopoCSV esc in listaEscopos)
			{				
				// Each scope goes on its own line as the value of 10 + Codigo, a dash and the
				// scope's name.
				_msgEscopoAutorizados = _msgEscopoAutorizados + "\n" + ( 10 + esc.Codigo ) + " - " + esc.Nome;
			}
			
			Dialogo.MostraAlerta( _msgEscopoAutorizados );
		}

		/// <summary>
		/// Exibe todos os escopos autorizados.
		/// </summary>
		/// <param name="mensagem">Mensagem com os escopos autorizados.</param>
		private void showDialogEscoposAutorizados( string mensagem )
		{
			// This overload is used when the scope list could not be read. The given text, usually
			// taken from an exception message, follows the same header.
			_msgEscopoAutorizados = "Escopos Autorizados:\n";
			_msgEscopoAutorizados = _msgEscopoAutorizados + "\n" + mensagem;

			Dialogo.MostraAlerta(_msgEscopoAutorizados);
		}

		/// <summary>
		/// Botão que recepciona o veículo informado.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnRecepcionar_Click(object sender, EventArgs e)
		{
			// The plate and chassis are kept only when their masked text passes validation.
			// Otherwise they stay null, so the service receives whichever of the two identifiers
			// is valid.
			NumeroPlaca placa = (string)null;
			if (NumeroPlaca.Validar(mskPlaca.Text)) placa = mskPlaca.Text;
			string chassi = null;
			if(NumeroChassi.Validar(mskChassi.Text)) chassi = mskChassi.Text;
			// The first checked radio button wins. CPSV is the fallback, which
			// ValidarCamposRecepcionar makes reachable only when rbtCPSV is the checked one,
			// because it rejects the case where no purpose is selected.
			var finalidade = rbtSegurancaVeicular.Checked ? FinalidadeRecepcao.SegurancaVeicular
				: rbtSegurancaVeicularNovo.Checked ? FinalidadeRecepcao.SegurancaVeicularNovo
				: rbtProdutosPerigosos.Checked ? FinalidadeRecepcao.ProdutosPerigosos
				: rbtInspecaoTecnica.Checked ? FinalidadeRecepcao.InspecaoTecnica
				: rbtCVC.Checked ? FinalidadeRecepcao.CVC
				: FinalidadeRecepcao.CPSV;

			// ValidarCamposRecepcionar shows its own alerts and only ever lowers this flag, so
			// nothing more is done here when it fails.
			bool valido = true;
			valido = ValidarCamposRecepcionar(valido);

			if(valido)
			{
				// Clearing the fields and enabling the order-creation group happen before the
				// query runs, not after it succeeds.
				LimparCampos();
				RecepcaoMELMELIN dados = null;
				gpbCriarOS.Enabled = true;				
				Servicos.UGC.InspecaoCSVSerpro EscoposAutorizados = null;

				// The lambda assigns dados through the closure. The code after ExecutaMetodo reads
				// that value.
				ExecutaMetodo("Consultando dados (DENATRAN / DETRAN / UGC)", () =>
				{
					// The new path sends more data: the portal user's code, the RENAVAM only when
					// it is valid (otherwise null), the checked scope, the CPF/CNPJ text and the
					// vehicle UF.
					if (rbtSegurancaVeicularNovo.Checked) //tratamento para Recepcionar MELMELIN novo
					{
						MostrarRestricoes();
						escopoCSV = VerificaEscopoChecked();
						int codUsuarioPortal = Programa.Instancia.CodigoUsuarioPortal;
						string renavam = NumeroRENAVAM.Validar(txtRenavam.Text) ? txtRenavam.Text : null;
						dados = Recepcao.RecepcionarMELMELINNovo(placa, chassi, finalidade, codUsuarioPortal, renavam, escopoCSV, txtCpfCnpj.Text, cmbUFVeiculo.Text);

						try
						{
							// The authorized scopes are looked up only when the service returned a
							// chassis, and the dialog appears only when at least one scope came
							// back.
							if (dados.Chassi.Valor != null)
								EscoposAutorizados = Recepcao.ListarEscoposInspecaoAutorizados(dados.Chassi.Valor);

							if (EscoposAutorizados != null && EscoposAutorizados.Escopos.Count() > 0)
								showDialogEscoposAutorizados(EscoposAutorizados.Escopos.ToList());
						}
						catch (Exception ex)
						{
							// A failure here does not stop the reception. The text between the
							// first and second colon is shown instead. For example, "Erro: sem
							// escopo" shows "sem escopo", and "a: b: c" shows only "b". A message
							// without a colon is shown whole.
							string[] msgSplit = ex.Message.Split(':');
							if (msgSplit.Length > 1)
								showDialogEscoposAutorizados(msgSplit[1].Trim());
							else
								showDialogEscoposAutorizados(ex.Message);
						}

						txtPlacaParametro.Text = dados.Placa.Valor ?? string.Empty;
						txtChassiParametro.Text = dados.Chassi.Valor ?? string.Empty;
						txtDataHora.Text = dados.DataHora.ToString("dd/MM/yyyy HH:mm");
						txtMarcaModelo.Text = dados.MarcaModelo ?? NAO_INFORMADO;
						txtTipoVeiculo.Text = dados.TipoVeiculo ?? NAO_INFORMADO;
						// On this path a year of "0" is shown as NAO_INFORMADO. The legacy path
						// below shows the raw value.
						txtAnoModelo.Text = dados.AnoModelo != "0" ? dados.AnoModelo : NAO_INFORMADO;
						txtAnoFabricacao.Text = dados.AnoFabricacao != "0" ? dados.AnoFabricacao : NAO_INFORMADO;
						txtBaseDados.Text = dados.TipoConsulta ?? string.Empty;
						txtFinalidadeParametro.Text = dados.DescricaoFinalidade;
						string indicadorAutorizacao = VerificaIndicador(dados);
						txtIndicadorAutorizacao.Text = indicadorAutorizacao ?? string.Empty;
						string observacaoNaoConformidade = VerificaObservacao(dados);
						txtObservacaoNaoConformidade.Text = observacaoNaoConformidade ?? string.Empty;
						// NumericUpDown.Value throws when the value is outside the control's
						// Minimum and Maximum, so these service values must fit the ranges set on
						// the controls.
						nudPotencia.Value = (decimal)dados.Potencia;
						nudPBT.Value = dados.PBT;
						nudCMT.Value = dados.CMT;
						nudCapacidadeCarga.Value = dados.CapacidadeCarga;
						nudCapacidadePassageiros.Value = (decimal)dados.CapacidadePassageiros;
						nudCilindradas.Value = (decimal)dados.Cilindradas;

						// FindStringExact returns -1 when the name is not among the items, so an
						// unknown or missing value leaves each combo with nothing selected.
						cmbCor.SelectedIndex =		dados.Cor != null			? cmbCor.FindStringExact(dados.Cor.Nome) : -1;
						cmbEspecie.SelectedIndex =	dados.Especie != null		? cmbEspecie.FindStringExact(dados.Especie.Nome) : -1;
						cmbCategoria.SelectedIndex =	dados.Categoria != null	? cmbCategoria.FindStringExact(dados.Categoria.Nome) : -1;
						cmbCarrocaria.SelectedIndex =	dados.Carrocaria != null ? cmbCarrocaria.FindStringExact(dados.Carrocaria.Nome) : -1;
						cmbCombustivel.SelectedIndex = dados.Combustivel != null ? cmbCombustivel.FindStringExact(dados.Combustivel.Nome) : -1;

						// The CSV report check runs only on the new path, after all fields are
						// filled.
						VerificarGerarLaudoCSV(dados);
					}
					else
					{
						MostrarRestricoes();
						// The legacy path takes only plate, chassis and purpose. It copies the
						// authorization and non-conformity text straight from the result, where
						// the new path computes them with VerificaIndicador and
						// VerificaObservacao.
						dados = Recepcao.RecepcionarMELMELIN(placa, chassi, finalidade);

						txtPlacaParametro.Text = dados.Placa.Valor ?? string.Empty;
						txtChassiParametro.Text = dados.Chassi.Valor ?? string.Empty;
						txtDataHora.Text = dados.DataHora.ToString("dd/MM/yyyy HH:mm");
						txtMarcaModelo.Text = dados.MarcaModelo ?? string.Empty;
						txtTipoVeiculo.Text = dados.TipoVeiculo ?? string.Empty;
						txtAnoModelo.Text = dados.AnoModelo ?? string.Empty;
						txtAnoFabricacao.Text = dados.AnoFabricacao ?? string.Empty;
						txtBaseDados.Text = dados.TipoConsulta ?? string.Empty;
						txtFinalidadeParametro.Text = dados.DescricaoFinalidade;
						txtIndicadorAutorizacao.Text = dados.Autorizacao ?? string.Empty;
						txtObservacaoNaoConformidade.Text = dados.NaoConformidade ?? string.Empty;
						nudPotencia.Value = (decimal)dados.Potencia;
						nudPBT.Value = dados.PBT;
						nudCMT.Value = dados.CMT;
						nudCapacidadeCarga.Value = dados.CapacidadeCarga;
						nudCapacidadePassageiros.Value = (decimal)dados.CapacidadePassageiros;
						nudCilindradas.Value = (decimal)dados.Cilindradas;

						cmbCor.SelectedIndex =		dados.Cor != null			? cmbCor.FindStringExact(dados.Cor.Nome) : -1;
						cmbEspecie.SelectedIndex =	dados.Especie != null		? cmbEspecie.FindStringExact(dados.Especie.Nome) : -1;
						cmbCategoria.SelectedIndex =	dados.Categoria != null	? cmbCategoria.FindStringExact(dados.Categoria.Nome) : -1;
						cmbCarrocaria.SelectedIndex =	dados.Carrocaria != null ? cmbCarrocaria.FindStringExact(dados.Carrocaria.Nome) : -1;
						cmbCombustivel.SelectedIndex = dados.Combustivel != null ? cmbCombustivel.FindStringExact(dados.Combustivel.Nome) : -1;
					}
				});
				// The reception result is kept in the form field so other members of the form can
				// use it after this handler returns.
				_dadosRecepcao = dados;

				// The grid builds its columns from the anonymous type's property order, so index 0
				// is the certificate number and index 1 is the formatted emission date.
				var certificados = dados.Historico.Certificados.Select(x => new { x.NumeroCertificado, DataEmissao = x.DataEmissao.ToString("dd/MM/yyyy HH:mm"), x.Certificado, x.NumeroOS, Empresa = x.Empresa.Nome }).ToList();
				gridHistorico.DataSource = certificados;
				gridHistorico.Columns[0].HeaderText = "Número";
				gridHistorico.Columns[1].HeaderText = "Data Emissão";

				// The formatted monthly numbers are keyed by the order's Codigo. Dictionary.Add
				// throws if two orders share a Codigo.
				Dictionary<int, string> NumeroMensalFormatadoDict = new Dictionary<int, string>();

				if(dados.Historico.OrdemServico != null)
				{
					foreach (OrdemServico os in dados.Historico.OrdemServico)
					{
						NumeroMensalFormatadoDict.Add(os.Codigo, NumeroMensalFormatado(os.NumeroMensal, os.Data));
					}
					List<ListaOrdemServico> os2 = dados.Historico.OrdemServico.Select(x => new ListaOrdemServico{ 
						Numero = x.Numero, 
						NumeroMensalFormatado = NumeroMensalFormatadoDict[x.Codigo], 
						Empresa = x.Empresa.Nome, 
						Data = x.Data.ToString("dd/MM/yyyy HH:mm"), 
						Situacao = x.Situacao, 
						Preencheu = x.Preencheu, 
						Pagou = x.Pagou,
						EmitiuDocumento = x.EmitiuDocumento }).ToList();
					// Headers below are set by column index, so they depend on the column order
					// generated from ListaOrdemServico.
					grdOS.DataSource = os2;
				}
				// A null order list is bound as an empty list, so the grid still has the columns
				// whose headers are set next.
				if( dados.Historico.OrdemServico == null )
					grdOS.DataSource = new List<ListaOrdemServico>();

				grdOS.Columns[0].HeaderText = "Número";
				grdOS.Columns[1].HeaderText = "Nº Mensal";
				grdOS.Columns[4].HeaderText = "Situação";
				grdOS.Columns[7].HeaderText = "Emitiu Documento";

				var gridAutorizacoesl = dados.Historico.Autorizacoes.Select(x => new { x.Codigo, DataCadastro = x.DataCadastro.ToString("dd/MM/yyyy"), DataValidade = x.DataValidade.ToString("dd/MM/yyyy"), x.Situacao, x.Descricao }).ToList();
				gridAutorizaocoes.DataSource = gridAutorizacoesl;
				gridAutorizaocoes.Columns[0].HeaderText = "Número";
				gridAutorizaocoes.Columns[1].HeaderText = "Data Cadastro";
				gridAutorizaocoes.Columns[2].HeaderText = "Data Validade";
				gridAutorizaocoes.Columns[3].HeaderText = "Situação";
				gridAutorizaocoes.Columns[4].HeaderText = "Descrição";

				// Rows and columns are cleared on every reception, so the grid stays empty when
				// the result has no prior authorizations.
				gridAutorizacoesNovo.Rows.Clear();
				gridAutorizacoesNovo.Columns.Clear();

				if (dados.Autorizacoes != null)
				{
					List<AutorizacaoPrevia> autorizacoes = dados.Autorizacoes.Select(x => new AutorizacaoPrevia(x)).ToList();

					DataGridViewTextBoxColumn colNumero = new DataGridViewTextBoxColumn { HeaderText = "Número", ReadOnly = true };
					DataGridViewTextBoxColumn colDescricao = new DataGridViewTextBoxColumn { HeaderText = "Descrição", ReadOnly = true };
					DataGridViewTextBoxColumn colEscopo = new DataGridViewTextBoxColumn { HeaderText = "Escopo", ReadOnly = true };
					DataGridViewTextBoxColumn colEspecie = new DataGridViewTextBoxColumn { HeaderText = "Espécie", ReadOnly = true };
					DataGridViewTextBoxColumn colTipoVeiculo = new DataGridViewTextBoxColumn { HeaderText = "Tipo", ReadOnly = true };
					DataGridViewTextBoxColumn colCarroceria = new DataGridViewTextBoxColumn { HeaderText = "Carroceria", ReadOnly = true };
					DataGridViewTextBoxColumn colCombustivel = new DataGridViewTextBoxColumn { HeaderText = "Combustível", ReadOnly = true };
					DataGridViewTextBoxColumn colLotacao = new DataGridViewTextBoxColumn { HeaderText = "Lotação", ReadOnly = true };
					DataGridViewLinkColumn colImprimir = new DataGridViewLinkColumn { HeaderText = "Imprimir", ReadOnly = true };


					// This column order fixes the cell indexes used in the loop below and the
					// print-link column 8 checked in gridAutorizacoesNovo_CellClick. Escopo is at
					// 1 and Descrição at 2, unlike the order of the declarations above.
					gridAutorizacoesNovo.Columns.Insert(0, colNumero);
					gridAutorizacoesNovo.Columns.Insert(1, colEscopo);
					gridAutorizacoesNovo.Columns.Insert(2, colDescricao);
					gridAutorizacoesNovo.Columns.Insert(3, colEspecie);
					gridAutorizacoesNovo.Columns.Insert(4, colTipoVeiculo);
					gridAutorizacoesNovo.Columns.Insert(5, colCarroceria);
					gridAutorizacoesNovo.Columns.Insert(6, colCombustivel);
					gridAutorizacoesNovo.Columns.Insert(7, colLotacao);
					gridAutorizacoesNovo.Columns.Insert(8, colImprimir);

					for (int i = 0; i < autorizacoes.Count; i++ )
					{
						// Rows are added one per authorization, so row i matches list index i when
						// the cells are filled by column and row index.
						gridAutorizacoesNovo.Rows.Add();
						AutorizacaoPrevia autorizacao = autorizacoes[i];
						gridAutorizacoesNovo[0, i].Value = autorizacao.Numero.ToString();
						gridAutorizacoesNovo[1, i].Value = autorizacao.Escopo;
						gridAutorizacoesNovo[2, i].Value = autorizacao.Descricao;
						gridAutorizacoesNovo[3, i].Value = autorizacao.Especie;
						gridAutorizacoesNovo[4, i].Value = autorizacao.TipoVeiculo;
						gridAutorizacoesNovo[5, i].Value = autorizacao.Carroceria;
						gridAutorizacoesNovo[6, i].Value = autorizacao.Combustivel;
						gridAutorizacoesNovo[7, i].Value = autorizacao.Lotacao;
						gridAutorizacoesNovo[8, i].Value = "Imprimir";
					}
				}

				// After a successful reception the form switches to the results tab.
				tabControl1.SelectedTab = tabPage2;
			}
		}

		/// <summary>
		/// The incoming flag is never set back to true. Each failed rule sets it to false and shows
		/// its own alert.
		/// </summary>
		private bool ValidarCamposRecepcionar(bool valido)
		{
			#region CPF e CNPJ
			// Text longer than 11 characters is checked as a CNPJ, anything else (including empty
			// text) as a CPF. This check is independent of the chain below, so two alerts can
			// appear in one call.
			if (txtCpfCnpj.Text.Length > 11)
			{
				if (!ValidaCnpj(txtCpfCnpj.Text))
				{
					valido = false;
					Dialogo.MostraAlerta("Informe um CPF ou CNPJ válido!");
				}
			}
			else
			{
				if (!ValidaCpf(txtCpfCnpj.Text))
				{
					valido = false;
					Dialogo.MostraAlerta("Informe um CPF ou CNPJ válido!");
				}
			}

			#endregion CPF CNPJ

			// The rest is an else-if chain, so only the first failing rule of this group is
			// reported.
			if (!rbtSegurancaVeicular.Checked &&
			    !rbtSegurancaVeicularNovo.Checked &&
				!rbtProdutosPerigosos.Checked &&
				!rbtInspecaoTecnica.Checked &&
				!rbtCVC.Checked &&
				!rbtCPSV.Checked)
			{
				valido = false;
				Dialogo.MostraAlerta("Informe a finalidade!");
			}
			else if (!NumeroPlaca.Validar(mskPlaca.Text) && !NumeroChassi.Validar(mskChassi.Text))
			{
				valido = false;
				mskPlaca.Focus();
				Dialogo.MostraAlerta("Informe placa ou chassi válido!");
			}
			else if (rbtSegurancaVeicularNovo.Checked)
			{
				// The new vehicle-safety purpose needs a valid chassis even when the plate is
				// valid, plus at least one selected scope.
				if (!NumeroChassi.Validar( mskChassi.Text ) )
				{
					valido = false;
					Dialogo.MostraAlerta( "Informe chassi válido!" );
				} 
				else if( dadosEscopos.Selecionados.Count == 0 )
				{
					valido = false;
					Dialogo.MostraAlerta( "Marque um escopo!" );
				}
				else if(!string.IsNullOrWhiteSpace(mskPlaca.Text))
				{
					if (string.IsNullOrWhiteSpace(txtCpfCnpj.Text))
					{
						valido = false;
						Dialogo.MostraAlerta("Informe o cpf ou cnpj!");
					}
					else if (string.IsNullOrWhiteSpace(cmbUFVeiculo.Text))
					{
						valido = false;
						Dialogo.MostraAlerta("Informe a UF!");
					}
					else if (UF.Obter(cmbUFVeiculo.Text) == null)
					{
						valido = false;
						Dialogo.MostraAlerta("Informe UF existente!");
					}
					else if (!NumeroRENAVAM.Validar(txtRenavam.Text))
					{
						valido = false;
						Dialogo.MostraAlerta("Informe um número de RENAVAM válido!");
					}
				}
			}

			return valido;
		}

		private void gridAutorizacoesNovo_CellClick( object sender, DataGridViewCellEventArgs e )
		{
			
			// A row index of -1 is the header row. Column 8 is the "Imprimir" link column built in
			// btnRecepcionar_Click.
			if (e.RowIndex >= 0 && e.ColumnIndex == 8)
			{
				FolderBrowserDialog fbd = new FolderBrowserDialog();
				fbd.Description = "Escolha a pasta para salvar o arquivo.";
				fbd.ShowNewFolderButton = true;
				// The folder is chosen before any export, and cancelling the dialog does nothing.
				if(fbd.ShowDialog() == DialogResult.OK)
				{
					if (gridAutorizacoesNovo[0, e.RowIndex].Value != null)
					{
						ExecutaMetodo("Exportando autorização prévia", () =>
						{
							string numAutorizacao = gridAutorizacoesNovo[0, e.RowIndex].Value.ToString();
							// The authorization number from column 0 is used to fetch the PDF and
							// to name the file. For example, number 123 becomes
							// AutorizacaoPrevia123.pdf in the chosen folder. When no PDF is
							// returned, nothing is written or opened.
							byte[] pdfAutorizacao = Negocio.InspecaoCSVSerpro.ObterPdfAutorizacaoPreviaCSV(numAutorizacao);
							if (pdfAutorizacao != null)
							{
								string caminho = Path.Combine(fbd.SelectedPath, "AutorizacaoPrevia" + numAutorizacao + ".pdf");
								Adobe.Exportar(caminho, pdfAutorizacao);
								Adobe.Abrir(caminho);
							}
						});
					}
				}
			}
		}

		/// <summary>
		/// The owner's address fields are emptied and replaced by a fixed legal note, and the city
		/// combo is disabled.
		/// </summary>
		private void btnSemEnderecoProprietario_Click(object sender, EventArgs e)
		{
			mskCEPProprietario.Text = string.Empty;
			txtEnderecoProprietario.Text = "Preenchimento não necessário, conforme artigo 3º da Resolução CONTRAN nº 310/2009";
			txtNumeroProprietario.Text = string.Empty;
			txtComplementoProprietario.Text = string.Empty;
			txtBairroProprietario.Text = string.Empty;
			cmbUFProprietario.SelectedIndex = -1;
			cmbCidadeProprietario.SelectedIndex = -1;
			cmbCidadeProprietario.Enabled = false;
		}

		/// <summary>
		/// Every owner field is copied from the matching client field, including the combo indexes
		/// and the enabled state of the city combo.
		/// </summary>
		private void btnCopiarDadosProprietario_Click( object sender, EventArgs e )
		{
			txtProprietario.Text			= txtCliente.Text;
			mskCPFProprietario.Text			= mskCPFCliente.Text;
			mskCNPJProprietario.Text		= mskCNPJCliente.Text;
			mskCEPProprietario.Text			= mskCEPCliente.Text;
			txtEnderecoProprietario.Text	= txtEnderecoCliente.Text;
			txtNumeroProprietario.Text		= txtNumeroCliente.Text;
			txtComplementoProprietario.Text = txtComplementoCliente.Text;
			txtBairroProprietario.Text		= txtBairroCliente.Text;
			cmbUFProprietario.SelectedIndex = cmbUFCliente.SelectedIndex;
			cmbCidadeProprietario.SelectedIndex = cmbCidadeCliente.SelectedIndex;
			cmbCidadeProprietario.Enabled	= cmbCidadeCliente.Enabled;
			dtpDataNascimentoProprietario.Value = dtpDataNascimentoCliente.Value;
			mskCelularProprietario.Text		= mskCelularCliente.Text;
			mskFaxProprietario.Text			= mskFaxCliente.Text;
			mskTelefoneProprietario.Text	= mskTelefoneCliente.Text;
			txtEmailProprietario.Text		= txtEmailCliente.Text;

		}

		/// <summary>
		/// Only the CPF and the name are copied to the driver.
		/// </summary>
		private void btnCopiarDadosCondutor_Click(object sender, EventArgs e )
		{
			mskCPFCondutor.Text = mskCPFCliente.Text;
			txtCondutor.Text	= txtCliente.Text;
		}

		/// <summary>
		/// All rules are checked, not just the first failing one. Each failure marks its control on
		/// errorProvider1 and adds a line to one message, which is shown once at the end.
		/// </summary>
		private bool ValidaCriacaoOrdemServico()
		{
			bool retorno = true;
			errorProvider1.Clear();
			string msgDialog = string.Empty;

			// A vehicle counts as received when either parameter field has text, so both empty
			// means no reception was done.
			if (string.IsNullOrEmpty(txtChassiParametro.Text) && string.IsNullOrEmpty(txtPlacaParametro.Text))
			{
				retorno = false;
				errorProvider1.SetError(txtChassiParametro, "O Veículo deve ser Recepcionado!");
				msgDialog = msgDialog + "O Veículo deve ser Recepcionado!" + Environment.NewLine;
			}
			if (cmbServico.SelectedIndex == -1)
			{
				retorno = false;
				errorProvider1.SetError(cmbServico, "Informe o Serviço!");
				msgDialog = msgDialog + "Informe o Serviço!" + Environment.NewLine;
			}
			else
			{
				var servico = cmbServico.SelectedItem as Servico;
				// The discount limit comes from the selected service, so this check runs only when
				// a service is chosen.
				if (nudDesconto.Value > servico.DescontoMaximo)
				{
					retorno = false;
					errorProvider1.SetError(nudDesconto, "Desconto maior que o Desconto Máximo do Serviço!");
					msgDialog = msgDialog + "Desconto maior que o Desconto Máximo do Serviço!" + Environment.NewLine;
				}
			}
			if (chkCortesia.Checked && nudDesconto.Value > 0)
			{
				retorno = false;
				errorProvider1.SetError(nudDesconto, "A Ordem de Serviço não pode ser cortesia e possuir Desconto maior que zero!");
				errorProvider1.SetError(chkCortesia, "A Ordem de Serviço não pode ser cortesia e possuir Desconto maior que zero!");
				msgDialog = msgDialog + "A Ordem de Serviço não pode ser cortesia e possuir Desconto maior que zero!" + Environment.NewLine;
			}
			if (nudValor.Value <= 0)
			{
				retorno = false;
				errorProvider1.SetError(nudValor, "Campo \"Valor\" Inválido!");
				msgDialog = msgDialog + "Campo \"Valor\" Inválido!" + Environment.NewLine;
			}
			if (txtEmailCliente.Text != string.Empty)
			{
				// Several addresses may be separated by ';' and each must pass ValidaEmail. A
				// trailing ';' yields an empty entry, which fails the pattern. The loop stops at
				// the first invalid one, so the error is reported once.
				var emailCliente = txtEmailCliente.Text.Split(';');
				foreach (var email in emailCliente)
					if(!ValidaEmail(email))
					{
						retorno = false;
						errorProvider1.SetError(txtEmailCliente, "Email do Cliente Inválido!");
						msgDialog = msgDialog + "Email do Cliente Inválido!" + Environment.NewLine;
						break;
					}
			}
			if(txtEmailProprietario.Text != string.Empty)
			{
				var emailProprietario = txtEmailProprietario.Text.Split(';');
				foreach (var email in emailProprietario)
					if(!ValidaEmail(email))
					{
						retorno = false;
						errorProvider1.SetError(txtEmailProprietario, "Email do Proprietário Inválido!");
						msgDialog = msgDialog + "Email do Proprietário Inválido!" + Environment.NewLine;
						break;
					}
			}
			// This count is a warning only. More than 5 inspections shows an alert but does not
			// make the validation fail.
			if(cmbCaptador.SelectedIndex != -1 && cmbResponsavelTecnico.SelectedValue != null)
			{
				var captador = cmbCaptador.SelectedItem as Pessoa;
				var responsavelTecnico = new UsuarioPortal { Codigo = ((Usuario)cmbResponsavelTecnico.SelectedItem).CodUGC.Value };
				int quantidadeInspecoes = WSEnvioUGC.QuantidadeInspecoesRT(responsavelTecnico.Codigo, captador.Codigo);
				if (quantidadeInspecoes > 5)
				{
					string qtdeMsg = "Responsável Técnico possui mais de 5 Inspeções realizadas no mês para este captador!" + Environment.NewLine;
					Dialogo.MostraAlerta(qtdeMsg);
				}
			}
			if (!retorno)
				Dialogo.MostraAlerta(msgDialog);
			return retorno;
		}

		/// <summary>
		/// Valida o e-mail.
		/// </summary>
		/// <param name="inputEmail">E-mai digitado.</param>
		public static bool ValidaEmail(string inputEmail)
		{
			string strRegex = "^([a-zA-Z0-9_\\-\\.]+)@((\\[[0-9]{1,3}\\." +
												@"[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" +
												@".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
			// A new Regex is built on every call, once per address in ValidaCriacaoOrdemServico.
			System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(strRegex);
			if (re.IsMatch(inputEmail))
				return (true);
			else
				return (false);
		}
	}
}
