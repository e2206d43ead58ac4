/*
 * Edits one OrdemServico shown through bsOS and saves it. The constructor builds the controls,
 * makes empty bound values write null, fills the combo lists and then starts a blank order. Most
 * handlers follow the same order: LeTela copies the screen into _os, the handler changes _os, and
 * bsOS.ResetBindings(false) redraws every bound control from _os. _carregou keeps combo handlers
 * quiet while lists or a new order are being set. Plate, chassis, RENAVAM and the client and owner
 * UF combos are not bound, so they are read and cleared by hand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis;
using UGC.Comum.Negocio.Dominio;
namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
	/// <summary>
	/// Screen for one service order. The panels, tab control, tool tip and error provider it fills
	/// come from FormConfiguracao.
	/// </summary>
	public class FormCadastrarOS : FormConfiguracao
	{
		private IContainer components = null;

		private TabPage tabVeiculo;

		private TabPage tabServico;

		private TabPage tabCliente;

		private TabPage tabProprietario;

		private Button btnSalvar;

		private Label lblObrigatorio;

		private GroupBox grpIdentificacao;

		/// <summary>
		/// Not bound to the order. The mask drops the hyphen from Text, so a full entry yields 11
		/// digits, e.g. "12345678901".
		/// </summary>
		private MaskedTextBox mskRenavam;

		private Button btnConsultarBIN;

		private Label lblPlaca;

		/// <summary>
		/// Not bound. mskPlaca_Validating copies the text to _os.Placa only when
		/// NumeroPlaca.Validar accepts it, and sets Placa to null otherwise. The mask upper-cases
		/// seven characters.
		/// </summary>
		private MaskedTextBox mskPlaca;

		private Label lblChassi;

		/// <summary>
		/// Not bound. It works like mskPlaca through mskChassi_Validating and holds up to 21
		/// upper-cased characters without literals.
		/// </summary>
		private MaskedTextBox mskChassi;

		private GroupBox grpVeiculo;

		private TextBox txtDeclaracaoCondicaoVeiculo;

		private ComboBox cmbCategoriaVeiculo;

		private ComboBox cmbUFVeiculo;

		private ComboBox cmbCarrocaria;

		private Button btnMarcaModelo;

		/// <summary>
		/// A Label, so MarcaModelo can only be shown here, never typed.
		/// </summary>
		private Label txtMarcaModelo;

		private NumericUpDownEx nudPassageiros;

		private ComboBox cmbTipo;

		private ComboBox cmbEspecie;

		private ComboBox cmbCor;

		private ComboBox cmbCombustivel;

		private NumericUpDownEx nudPotencia;

		private NumericUpDownEx nudCilindradas;

		private NumericUpDownEx nudAnoFabricacao;

		private NumericUpDownEx nudAnoModelo;

		/// <summary>
		/// CMT, PBT and cargo capacity share scale-2 limits: 99999 at scale 2 gives a maximum of
		/// 999.99 t, stepping by 0.01.
		/// </summary>
		private NumericUpDownEx nudCMT;

		private NumericUpDownEx nudPBT;

		private NumericUpDownEx nudCapacidadeCarga;

		private GroupBox grpProprietario;

		private MaskedTextBox mskCelularProprietario;

		private TextBox txtComplementoEnderecoProprietario;

		private TextBox txtNumeroEnderecoProprietario;

		private LinkLabel lnkSemEnderecoProprietario;

		private TextBox txtNomeProprietario;

		private Button btnBuscarProprietario;

		private MaskedTextBox mskCPFProprietario;

		private MaskedTextBox mskCNPJProprietario;

		private MaskedTextBox mskCEPProprietario;

		private Button btnBuscarCEPProprietario;

		private TextBox txtEnderecoProprietario;

		private ComboBox cmbUFProprietario;

		private MaskedTextBox mskTelefoneProprietario;

		private MaskedTextBox mskFaxProprietario;

		private TextBox txtEmailProprietario;

		private ComboBox cmbMunicipioProprietario;

		private Button btnCopiarClienteProprietario;

		private GroupBox grpCliente;

		/// <summary>
		/// Its list depends on cmbUFCliente. CarregaMunicipios reloads it on each UF change and
		/// leaves no city selected.
		/// </summary>
		private ComboBox cmbMunicipioCliente;

		private MaskedTextBox mskCelularCliente;

		private TextBox txtComplementoEnderecoCliente;

		private TextBox txtNumeroEnderecoCliente;

		private LinkLabel lnkSemEnderecoCliente;

		private TextBox txtNomeCliente;

		private Button btnBuscarCliente;

		/// <summary>
		/// CPF, CNPJ, CEP and phone masks exclude prompt and literals, so the record gets digits
		/// only, e.g. "123.456.789-09" is stored as "12345678909".
		/// </summary>
		private MaskedTextBox mskCPFCliente;

		private MaskedTextBox mskCNPJCliente;

		private MaskedTextBox mskCEPCliente;

		private Button btnBuscarCEPCliente;

		private TextBox txtEnderecoCliente;

		/// <summary>
		/// Not bound, and neither is cmbUFProprietario. Only the município combo carries the
		/// location into the record.
		/// </summary>
		private ComboBox cmbUFCliente;

		private MaskedTextBox mskTelefoneCliente;

		private MaskedTextBox mskFaxCliente;

		private TextBox txtEmailCliente;

		private GroupBox grpCondutor;

		private TextBox txtNomeCondutor;

		private MaskedTextBox mskCPFCondutor;

		private Button btnCopiarClienteCondutor;

		private GroupBox grpServico;

		private Label lblDataOS;

		private Label lblCaptador;

		private Label lblServico;

		private TextBox txtVoucher;

		private TextBox txtPrisma;

		private Label lblVoucher;

		private Label lblPrisma;

		/// <summary>
		/// Data, ValorTotal and DescricaoSituacao are shown in Labels, so they are read-only on
		/// this screen.
		/// </summary>
		private Label txtDataOS;

		private Label txtValorTotal;

		private Label lblValorTotal;

		private CheckBox chkCortesia;

		/// <summary>
		/// Desconto and Valor take two decimals up to 9999.99 (999999 at scale 2).
		/// </summary>
		private NumericUpDownEx nudDesconto;

		private Label lblDesconto;

		private ComboBox cmbCaptador;

		/// <summary>
		/// Choosing a service fills Valor, CondicoesContratuais and, when the service has one, the
		/// Portaria/RTQ.
		/// </summary>
		private ComboBox cmbServico;

		private NumericUpDownEx nudValor;

		private Label lblValor;

		private TextBox txtNF;

		private Label lblEscopoAcreditacao;

		private ComboBox cmbEscopoAcreditacao;

		private TextBox txtModificacao;

		private TextBox txtProcedimento;

		/// <summary>
		/// Not bound. Picking an item appends its Descricao to Procedimentos rather than selecting
		/// a value.
		/// </summary>
		private ComboBox cmbProcedimento;

		private TextBox txtDocumentosReferencia;

		private ComboBox cmbDocumentoReferencia;

		private Label lblInspetor;

		private ComboBox cmbInspetor;

		private Label lblResponsavelTecnico;

		private ComboBox cmbResponsavelTecnico;

		private TextBox txtEquipamentos;

		private Label lblChecklistRecebimento;

		private ComboBox cmbChecklistRecebimento;

		private Label lblChecklistInspecao;

		private ComboBox cmbChecklistInspecao;

		private TabPage tabObservacoes;

		private GroupBox grpObservacoes;

		private ComboBox cmbObservacaoPadronizada;

		private TextBox txtObservacao;

		private TextBox txtCondicoesContratuais;

		private TextBox txtFraseAssinatura;

		private TextBox txtReferenciaModelo;

		private Label txtSituacao;

		private Label lblSituacao;

		/// <summary>
		/// Every binding names an OrdemServico property as a string. A renamed property breaks only
		/// at run time, not at compile time.
		/// </summary>
		private BindingSource bsOS;

		/// <summary>A ordem em edição; bsOS mostra ela.</summary>
		private OrdemServico _os;

		/// <summary>Falso enquanto as listas são carregadas, para a escolha inicial dos combos não acrescentar textos.</summary>
		private bool _carregou;

		/// <summary>
		/// InitializeComponent must run first so the bindings exist for AnulaVazios. The lists are
		/// loaded while _carregou is still false, so combo handlers that fire as each DataSource is
		/// set return early, before any _os exists.
		/// </summary>
		public FormCadastrarOS()
		{
			InitializeComponent();
			AnulaVazios(this);
			CarregaListas();
			NovaOrdemServico();
		}

		/// <summary>Passa para a ordem o que está na tela (os campos ligados a bsOS, menos os rótulos), lido antes de gravar.</summary>
		private void LeTela()
		{
			// Each binding maps a control property (Text, Value, Checked, SelectedItem) to the
			// OrdemServico property it names. The value is assigned as the control holds it, with
			// no format or parse step, so the property's type must accept it. For example, Value
			// yields a decimal and Checked a bool. Masked boxes give digits only.
			var campos = bsOS.CurrencyManager.Bindings.Cast<Binding>().Where(b => !(b.Control is Label))
				.Select(b => new { Propriedade = typeof(OrdemServico).GetProperty(b.BindingMemberInfo.BindingField), Valor = b.Control.GetType().GetProperty(b.PropertyName).GetValue(b.Control) }).ToList();
			foreach (var campo in campos)
				campo.Propriedade.SetValue(_os, campo.Valor);
		}

		/// <summary>O campo sem valor (combo sem escolha) grava null na ordem, e não DBNull.</summary>
		private static void AnulaVazios(Control controle)
		{
			// It recurses because the bound controls sit inside tab pages and group boxes, not
			// directly on the form.
			foreach (Binding campo in controle.DataBindings)
				campo.DataSourceNullValue = null;
			foreach (Control filho in controle.Controls)
				AnulaVazios(filho);
		}

		private void NovaOrdemServico()
		{
			_carregou = false;
			// A new order starts with ReferenciaModelo and FraseAssinatura taken from
			// Parametro.Instancia.
			_os = new OrdemServico { ReferenciaModelo = Parametro.Instancia.ReferenciaModeloOS, FraseAssinatura = Parametro.Instancia.FraseAssinaturaOS.ReplaceNewLine() };
			// Changing DataSource rebinds every bound control to the fresh order.
			bsOS.DataSource = _os;
			// These five combos are not bound, so the new DataSource does not clear them. Setting
			// the UF combos to null also runs CarregaMunicipios, which empties both municipality
			// lists.
			foreach (ComboBox combo in new[] { cmbObservacaoPadronizada, cmbProcedimento, cmbDocumentoReferencia, cmbUFCliente, cmbUFProprietario })
				combo.SelectedItem = null;
			mskPlaca.Text = mskChassi.Text = mskRenavam.Text = string.Empty;
			// From here on, combo selections are treated as user actions.
			_carregou = true;
		}

		/// <summary>As listas dos combos, como na aba "Criar OS" da recepção.</summary>
		private void CarregaListas()
		{
			// Setting DataSource selects the first item and raises SelectedIndexChanged. That
			// happens here while _carregou is false.
			Action<ComboBox, object, string> lista = (combo, itens, texto) => { combo.DisplayMember = texto; combo.DataSource = itens; };
			lista(cmbCategoriaVeiculo, CategoriaVeiculo.BuscarTodos(), "Nome");
			lista(cmbTipo, TipoVeiculo.BuscarTodos(), "Nome");
			lista(cmbEspecie, Especie.BuscarTodos(), "Nome");
			lista(cmbCor, Cor.BuscarTodos(), "Nome");
			lista(cmbCombustivel, Combustivel.BuscarTodos(), "Nome");
			lista(cmbCarrocaria, Carrocaria.BuscarTodos(), "Nome");
			lista(cmbUFVeiculo, UF.BuscarTodos(), "Sigla");
			// Combos given one shared list object would share one selected position in the form's
			// BindingContext, so each UF combo gets the result of its own call. BuscarCliente
			// later casts these DataSources to List<UF>.
			lista(cmbUFCliente, UF.BuscarTodos(), "Sigla");
			lista(cmbUFProprietario, UF.BuscarTodos(), "Sigla");
			lista(cmbServico, WSEnvioUGC.ListarServicoPorParteNome(string.Empty), "Nome");
			lista(cmbCaptador, OrdemServico.ListarCaptador(), "Nome");
			// Only a DocumentoLegal exactly equal to String.Empty is dropped. A null one passes
			// this filter.
			lista(cmbEscopoAcreditacao, EscopoAcreditacao.BuscarTodos().Where(w => w.DocumentoLegal != String.Empty).ToList(), "DocumentoLegal");
			// Only users with a CodUGC are listed. cmbCaptador_SelectedIndexChanged reads
			// rt.CodUGC.Value on that basis.
			lista(cmbInspetor, Usuario.BuscarTodos().Where(w => w.CodUGC != null).ToList(), "Nome");
			lista(cmbResponsavelTecnico, Usuario.BuscarTodos().Where(w => w.CodUGC != null).ToList(), "Nome");
			// Checklists are split by TipoChecklist: 1 fills the inspection combo and 0 fills the
			// receiving combo.
			lista(cmbChecklistInspecao, Checklist.BuscarTodos().Where(w => w.TipoChecklist == 1).ToList(), "Nome");
			lista(cmbChecklistRecebimento, Checklist.BuscarTodos().Where(w => w.TipoChecklist == 0).ToList(), "Nome");
			lista(cmbProcedimento, ProcedimentoInterno.BuscarTodos(), "Titulo");
			lista(cmbDocumentoReferencia, DocumentoReferencia.BuscarTodos(), "Titulo");
			lista(cmbObservacaoPadronizada, Observacao.BuscarTodos(), "Titulo");
		}

		/// <summary>Acrescenta o texto ao que já há, separado por " / " (como na recepção).</summary>
		private static string Acrescenta(string atual, string texto)
		{
			// Acrescenta(null, "A") gives "A", and Acrescenta("A", "B") gives "A / B". A
			// whitespace-only current text such as "  " is replaced, not kept.
			return String.IsNullOrWhiteSpace(atual) ? texto : atual + " / " + texto;
		}

		/// <summary>
		/// LeTela runs first so text typed in the box survives the redraw. The chosen item stays
		/// selected, so picking the same entry again raises no event and appends nothing.
		/// </summary>
		private void cmbObservacaoPadronizada_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_carregou && cmbObservacaoPadronizada.SelectedItem != null)
			{
				LeTela();
				_os.Observacao = Acrescenta(_os.Observacao, ((Observacao)cmbObservacaoPadronizada.SelectedItem).Descricao);
				bsOS.ResetBindings(false);
			}
		}

		/// <summary>Valida como a aba "Criar OS" da recepção, grava a ordem no portal e começa outra.</summary>
		private void btnSalvar_Click(object sender, EventArgs e)
		{
			// The checks below test _os, so the screen is copied into it first.
			LeTela();
			// Earlier error marks are cleared. The result of the checks is then read through
			// TemErroFormulario.
			errorProvider1.Clear();
			TemErroFormulario = false;
			// The Validating handlers are called directly so _os.Placa and _os.Chassi match the
			// boxes even if focus never left them. They only set error icons, so an invalid plate
			// with a valid chassis is still accepted.
			mskPlaca_Validating(mskPlaca, new CancelEventArgs());
			mskChassi_Validating(mskChassi, new CancelEventArgs());
			// At least one of plate or chassis must be valid.
			if (!NumeroPlaca.Validar(_os.Placa) && !NumeroChassi.Validar(_os.Chassi))
				AdicionaErro(mskPlaca, "Informe placa ou chassi válido!");
			// The discount limit is checked only when a service is chosen. With DescontoMaximo 50,
			// a Desconto of 60 is rejected and 50 passes.
			if (_os.Servico == null)
				AdicionaErro(cmbServico, "Informe o Serviço!");
			else if (_os.Desconto > _os.Servico.DescontoMaximo)
				AdicionaErro(nudDesconto, "Desconto maior que o Desconto Máximo do Serviço!");
			if (_os.Captador == null)
				AdicionaErro(cmbCaptador, "Informe o Captador!");
			// This is checked again here even though checking Cortesia zeroes the discount.
			if (_os.Cortesia && _os.Desconto > 0)
				AdicionaErro(chkCortesia, "A Ordem de Serviço não pode ser cortesia e possuir Desconto maior que zero!");
			// Valor must be above zero, even for a cortesia order.
			if (_os.Valor <= 0)
				AdicionaErro(nudValor, "Campo \"Valor\" Inválido!");
			if (!String.IsNullOrEmpty(_os.EmailCliente) && !_os.EmailCliente.Split(';').All(FormRecepcionarMELMELIN.ValidaEmail))
				AdicionaErro(txtEmailCliente, "Email do Cliente Inválido!");
			if (!String.IsNullOrEmpty(_os.EmailProprietario) && !_os.EmailProprietario.Split(';').All(FormRecepcionarMELMELIN.ValidaEmail))
				AdicionaErro(txtEmailProprietario, "Email do Proprietário Inválido!");
			// If any check fails, nothing is saved and the screen keeps its contents.
			if (TemErroFormulario)
			{
				Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
				return;
			}
			// RENAVAM is not bound, so it is copied here as digits only.
			_os.Renavam = mskRenavam.Text;
			ExecutaMetodo("Gravando a Ordem de Serviço", _os.Grava);
			// The message reads Numero, NumeroMensal and Data from _os after the save, with Data
			// shown as two-digit month and four-digit year.
			Dialogo.MostraInformacao("Ordem de Serviço nº " + _os.Numero + " (" + _os.NumeroMensal + "/" + _os.Data.ToString("MM/yyyy") + ") gravada!");
			// A fresh order replaces the saved one on screen.
			NovaOrdemServico();
		}

		/// <summary>
		/// An empty box clears the error icon. Only non-empty invalid text is marked. e.Cancel is
		/// never set, so focus can still leave the box.
		/// </summary>
		private void mskPlaca_Validating(object sender, CancelEventArgs e)
		{
			errorProvider1.SetError(mskPlaca, mskPlaca.Text != string.Empty && !NumeroPlaca.Validar(mskPlaca.Text) ? "Placa inválida!" : string.Empty);
			_os.Placa = NumeroPlaca.Validar(mskPlaca.Text) ? mskPlaca.Text : null;
		}

		private void mskChassi_Validating(object sender, CancelEventArgs e)
		{
			errorProvider1.SetError(mskChassi, mskChassi.Text != string.Empty && !NumeroChassi.Validar(mskChassi.Text) ? "Chassi inválido!" : string.Empty);
			_os.Chassi = NumeroChassi.Validar(mskChassi.Text) ? mskChassi.Text : null;
		}

		/// <summary>Consulta o veículo na base (como a recepção) e copia os dados dele para a ordem.</summary>
		private void btnConsultarBIN_Click(object sender, EventArgs e)
		{
			// The plate and chassis are validated the same way as on save before the lookup is
			// run.
			mskPlaca_Validating(mskPlaca, new CancelEventArgs());
			mskChassi_Validating(mskChassi, new CancelEventArgs());
			if (!NumeroPlaca.Validar(_os.Placa) && !NumeroChassi.Validar(_os.Chassi))
			{
				Dialogo.MostraAlerta("Informe placa ou chassi válido!");
				return;
			}
			RecepcaoMELMELIN dados = null;
			ExecutaMetodo("Consultando dados (DENATRAN / DETRAN / UGC)", () => dados = Recepcao.RecepcionarMELMELIN(_os.Placa, _os.Chassi, FinalidadeRecepcao.SegurancaVeicular));
			// LeTela runs after the query so other edits on the screen are kept. Only the vehicle
			// fields below are overwritten.
			LeTela();
			// A missing plate or chassis in the reply sets the field to null.
			_os.Placa = dados.Placa?.Valor;
			_os.Chassi = dados.Chassi?.Valor;
			_os.MarcaModelo = dados.MarcaModelo;
			decimal ano;
			// Years arrive as text. Text that does not parse becomes 0.
			_os.AnoFabricacao = decimal.TryParse(dados.AnoFabricacao, out ano) ? ano : 0;
			_os.AnoModelo = decimal.TryParse(dados.AnoModelo, out ano) ? ano : 0;
			_os.Potencia = (decimal)dados.Potencia;
			_os.Cilindradas = (decimal)dados.Cilindradas;
			_os.CapacidadePassageiros = dados.CapacidadePassageiros;
			_os.CMT = dados.CMT;
			_os.PBT = dados.PBT;
			_os.CapacidadeCarga = dados.CapacidadeCarga;
			// Lookup values are matched by Nome against freshly loaded lists. When no name
			// matches, the field becomes null and its combo shows nothing.
			_os.TipoVeiculo = TipoVeiculo.BuscarTodos().FirstOrDefault(t => t.Nome == dados.TipoVeiculo);
			_os.Cor = Cor.BuscarTodos().FirstOrDefault(t => t.Nome == dados.Cor?.Nome);
			_os.Especie = Especie.BuscarTodos().FirstOrDefault(t => t.Nome == dados.Especie?.Nome);
			_os.CategoriaVeiculo = CategoriaVeiculo.BuscarTodos().FirstOrDefault(t => t.Nome == dados.Categoria?.Nome);
			_os.Carrocaria = Carrocaria.BuscarTodos().FirstOrDefault(t => t.Nome == dados.Carrocaria?.Nome);
			_os.Combustivel = Combustivel.BuscarTodos().FirstOrDefault(t => t.Nome == dados.Combustivel?.Nome);
			// The masks are not bound, so the returned plate and chassis are written back by hand.
			mskPlaca.Text = _os.Placa;
			mskChassi.Text = _os.Chassi;
			bsOS.ResetBindings(false);
		}

		/// <summary>Pede a marca/modelo do veículo (o rótulo só mostra).</summary>
		private void btnMarcaModelo_Click(object sender, EventArgs e)
		{
			// The dialog is built in code each time. OK is both the AcceptButton and the
			// DialogResult.OK button, so Enter confirms, and any other close leaves MarcaModelo
			// unchanged.
			var texto = new TextBox { Name = "txtMarcaModelo", Left = 12, Top = 12, Width = 300, Text = _os.MarcaModelo };
			var ok = new Button { Name = "btnOK", Text = "OK", Left = 237, Top = 42, DialogResult = DialogResult.OK };
			using (var dialogo = new Form { Text = "Marca Modelo", ClientSize = new Size(324, 75), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, AcceptButton = ok })
			{
				dialogo.Controls.AddRange(new Control[] { texto, ok });
				// Blank input is ignored. Otherwise the value is trimmed and upper-cased, so "
				// fiat uno " becomes "FIAT UNO".
				if (dialogo.ShowDialog(this) == DialogResult.OK && texto.Text.Trim() != string.Empty)
				{
					_os.MarcaModelo = texto.Text.Trim().ToUpper();
					bsOS.ResetBindings(false);
				}
			}
		}

		/// <summary>
		/// Every client field listed here is copied. Bairro is not among them.
		/// </summary>
		private void btnCopiarClienteProprietario_Click(object sender, EventArgs e)
		{
			LeTela();
			_os.NomeProprietario = _os.NomeCliente;
			_os.CPFProprietario = _os.CPFCliente;
			_os.CNPJProprietario = _os.CNPJCliente;
			_os.CEPProprietario = _os.CEPCliente;
			_os.EnderecoProprietario = _os.EnderecoCliente;
			_os.NumeroEnderecoProprietario = _os.NumeroEnderecoCliente;
			_os.ComplementoEnderecoProprietario = _os.ComplementoEnderecoCliente;
			_os.TelefoneProprietario = _os.TelefoneCliente;
			_os.FaxProprietario = _os.FaxCliente;
			_os.CelularProprietario = _os.CelularCliente;
			_os.EmailProprietario = _os.EmailCliente;
			Municipio cidade = _os.CidadeCliente;
			// Copying the UF by index assumes both UF lists are in the same order. The index
			// change fires cmbUFProprietario_SelectedIndexChanged, which reloads the owner's
			// municipalities before the lookup on the next line.
			cmbUFProprietario.SelectedIndex = cmbUFCliente.SelectedIndex;
			// The city is matched by Nome because the owner's municipality list is a separate
			// load.
			_os.CidadeProprietario = cmbMunicipioProprietario.Items.Cast<Municipio>().FirstOrDefault(m => m.Nome == cidade?.Nome);
			bsOS.ResetBindings(false);
		}

		/// <summary>
		/// Client and owner share one implementation per action, chosen by the bool: true is the
		/// client and false is the owner.
		/// </summary>
		private void btnBuscarProprietario_Click(object sender, EventArgs e)
		{
			BuscarCliente(false);
		}

		private void btnBuscarCEPProprietario_Click(object sender, EventArgs e)
		{
			BuscarCEP(false);
		}

		private void lnkSemEnderecoProprietario_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			SemEndereco(false);
		}

		private void cmbUFProprietario_SelectedIndexChanged(object sender, EventArgs e)
		{
			CarregaMunicipios(cmbUFProprietario, cmbMunicipioProprietario);
		}

		private void btnBuscarCliente_Click(object sender, EventArgs e)
		{
			BuscarCliente(true);
		}

		private void btnBuscarCEPCliente_Click(object sender, EventArgs e)
		{
			BuscarCEP(true);
		}

		private void lnkSemEnderecoCliente_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			SemEndereco(true);
		}

		private void cmbUFCliente_SelectedIndexChanged(object sender, EventArgs e)
		{
			CarregaMunicipios(cmbUFCliente, cmbMunicipioCliente);
		}

		/// <summary>
		/// With no UF selected, the municipality combo gets no list. No city is left selected, so
		/// callers set the city in _os after changing the UF and then redraw.
		/// </summary>
		private void CarregaMunicipios(ComboBox uf, ComboBox cidade)
		{
			cidade.DisplayMember = "Nome";
			cidade.DataSource = uf.SelectedItem == null ? null : Municipio.BuscarPorUF((UF)uf.SelectedItem);
			cidade.SelectedItem = null;
		}

		/// <summary>Pesquisa o cliente (CPF, depois CNPJ, depois nome, como na recepção) e copia o escolhido.</summary>
		private void BuscarCliente(bool cliente)
		{
			LeTela();
			string nome = cliente ? _os.NomeCliente : _os.NomeProprietario, cpf = cliente ? _os.CPFCliente : _os.CPFProprietario, cnpj = cliente ? _os.CNPJCliente : _os.CNPJProprietario;
			// The search key is chosen in order: CPF, then CNPJ, then name, then an empty search.
			// With an empty CPF and a filled CNPJ, FormCliente gets the name and the CNPJ, with
			// CPF as null.
			var consulta = !String.IsNullOrEmpty(cpf) ? new FormCliente(nome, cpf, null)
				: !String.IsNullOrEmpty(cnpj) ? new FormCliente(nome, null, cnpj)
				: !String.IsNullOrEmpty(nome) ? new FormCliente(nome, null, null)
				: new FormCliente();
			// Cancelling the search leaves the order unchanged.
			if (consulta.ShowDialog() != DialogResult.OK)
				return;
			Cliente c = consulta.Cliente;
			(cliente ? cmbUFCliente : cmbUFProprietario).SelectedItem = ((List<UF>)(cliente ? cmbUFCliente : cmbUFProprietario).DataSource).FirstOrDefault(u => u.Sigla == c.UF?.Sigla);
			Municipio cidade = (cliente ? cmbMunicipioCliente : cmbMunicipioProprietario).Items.Cast<Municipio>().FirstOrDefault(m => m.Nome == c.Municipio);
			if (cliente)
			{
				// Number, complement, mobile and bairro are not assigned here, so their current
				// values stay.
				_os.NomeCliente = c.Proprietario; _os.CPFCliente = c.CPF; _os.CNPJCliente = c.CNPJ; _os.EnderecoCliente = c.Endereco; _os.CEPCliente = c.CEP;
				_os.CidadeCliente = cidade; _os.TelefoneCliente = c.Telefone; _os.FaxCliente = c.Fax; _os.EmailCliente = c.Email;
			}
			else
			{
				_os.NomeProprietario = c.Proprietario; _os.CPFProprietario = c.CPF; _os.CNPJProprietario = c.CNPJ; _os.EnderecoProprietario = c.Endereco; _os.CEPProprietario = c.CEP;
				_os.CidadeProprietario = cidade; _os.TelefoneProprietario = c.Telefone; _os.FaxProprietario = c.Fax; _os.EmailProprietario = c.Email;
			}
			bsOS.ResetBindings(false);
		}

		/// <summary>Consulta o CEP e copia o logradouro (o endereço digitado fica quando a consulta pede para manter).</summary>
		private void BuscarCEP(bool cliente)
		{
			LeTela();
			var consulta = new FormConsultaCEP(cliente ? _os.CEPCliente : _os.CEPProprietario);
			if (consulta.ShowDialog() != DialogResult.OK)
				return;
			ComboBox uf = cliente ? cmbUFCliente : cmbUFProprietario, cidade = cliente ? cmbMunicipioCliente : cmbMunicipioProprietario;
			// The UF is found by its displayed Sigla. If it is not found, the index is -1, so no
			// UF is selected and the municipality list is emptied.
			uf.SelectedIndex = uf.FindStringExact(consulta.Logradouro.Uf);
			Municipio municipio = cidade.Items.Cast<Municipio>().FirstOrDefault(m => m.Nome == consulta.Logradouro.Municipio);
			// CEP and city are always replaced. Street and bairro are replaced only when the CEP
			// dialog does not ask to keep the typed address.
			if (cliente)
			{
				_os.CEPCliente = consulta.Logradouro.Cep;
				_os.CidadeCliente = municipio;
				if (!consulta.ManterEndereco) { _os.EnderecoCliente = consulta.Logradouro.Nome; _os.BairroCliente = consulta.Logradouro.Bairro; }
			}
			else
			{
				_os.CEPProprietario = consulta.Logradouro.Cep;
				_os.CidadeProprietario = municipio;
				if (!consulta.ManterEndereco) { _os.EnderecoProprietario = consulta.Logradouro.Nome; _os.BairroProprietario = consulta.Logradouro.Bairro; }
			}
			bsOS.ResetBindings(false);
		}

		/// <summary>Sem endereço: a nota legal no lugar dele, como na recepção.</summary>
		private void SemEndereco(bool cliente)
		{
			LeTela();
			// The street field receives this fixed note. CEP, number and complement become empty
			// strings.
			const string nota = "Preenchimento não necessário, conforme artigo 3º da Resolução CONTRAN nº 310/2009";
			if (cliente)
			{
				_os.CEPCliente = _os.NumeroEnderecoCliente = _os.ComplementoEnderecoCliente = string.Empty;
				_os.EnderecoCliente = nota;
				// Clearing the UF also empties the municipality list through CarregaMunicipios.
				cmbUFCliente.SelectedIndex = -1;
			}
			else
			{
				_os.CEPProprietario = _os.NumeroEnderecoProprietario = _os.ComplementoEnderecoProprietario = string.Empty;
				_os.EnderecoProprietario = nota;
				cmbUFProprietario.SelectedIndex = -1;
			}
			bsOS.ResetBindings(false);
		}

		/// <summary>
		/// Only name and CPF are copied to the driver.
		/// </summary>
		private void btnCopiarClienteCondutor_Click(object sender, EventArgs e)
		{
			LeTela();
			_os.NomeCondutor = _os.NomeCliente;
			_os.CPFCondutor = _os.CPFCliente;
			bsOS.ResetBindings(false);
		}

		/// <summary>O serviço escolhido traz o preço, as condições contratuais e a Portaria/RTQ (como na recepção).</summary>
		private void cmbServico_SelectedIndexChanged(object sender, EventArgs e)
		{
			var servico = cmbServico.SelectedItem as Servico;
			// Selections made while lists or a new order load are ignored, as is clearing the
			// service.
			if (!_carregou || servico == null)
				return;
			LeTela();
			_os.Servico = servico;
			// The service price overwrites any Valor typed earlier, each time the service changes.
			_os.Valor = servico.Valor;
			// The full service is fetched by code from the remote service on every change to read
			// its contract conditions.
			_os.CondicoesContratuais = WSEnvioUGC.ObterServicoPorCodigo(servico.Codigo).CondicoesContratuais.ReplaceNewLine();
			// When the service has no scope or a blank DocumentoLegal, the current Portaria/RTQ is
			// kept. Otherwise the scope is matched by DocumentoLegal among the combo's items.
			if (servico.EscopoAcreditacao != null && !String.IsNullOrWhiteSpace(servico.EscopoAcreditacao.DocumentoLegal))
				_os.EscopoAcreditacao = cmbEscopoAcreditacao.Items.Cast<EscopoAcreditacao>().FirstOrDefault(w => w.DocumentoLegal == servico.EscopoAcreditacao.DocumentoLegal);
			bsOS.ResetBindings(false);
		}

		/// <summary>Avisa, como a recepção, quando o responsável técnico tem mais de 5 inspeções no mês para o captador.</summary>
		private void cmbCaptador_SelectedIndexChanged(object sender, EventArgs e)
		{
			var captador = cmbCaptador.SelectedItem as Pessoa;
			var rt = cmbResponsavelTecnico.SelectedItem as Usuario;
			// The warning runs only when both captador and technical manager are chosen, and only
			// on a captador change. A count of 6 warns and 5 does not. It does not block saving.
			if (_carregou && captador != null && rt != null && WSEnvioUGC.QuantidadeInspecoesRT(rt.CodUGC.Value, captador.Codigo) > 5)
				Dialogo.MostraAlerta("Responsável Técnico possui mais de 5 Inspeções realizadas no mês para este captador!");
		}

		private void nudDesconto_ValueChanged(object sender, EventArgs e)
		{
			// The discount is written to _os at once, without LeTela, and only the total label is
			// refreshed. N2 formatting follows the current culture.
			_os.Desconto = nudDesconto.Value;
			txtValorTotal.Text = _os.ValorTotal.ToString("N2");
		}

		/// <summary>A ordem cortesia não tem desconto.</summary>
		private void chkCortesia_CheckedChanged(object sender, EventArgs e)
		{
			// Zeroing the discount raises nudDesconto_ValueChanged, which updates the total.
			// Unchecking re-enables the box but does not restore the old discount.
			if (chkCortesia.Checked)
				nudDesconto.Value = 0;
			nudDesconto.Enabled = !chkCortesia.Checked;
		}

		private void cmbProcedimento_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_carregou && cmbProcedimento.SelectedItem != null)
			{
				LeTela();
				_os.Procedimentos = Acrescenta(_os.Procedimentos, ((ProcedimentoInterno)cmbProcedimento.SelectedItem).Descricao);
				bsOS.ResetBindings(false);
			}
		}

		/// <summary>
		/// This works the same way as the procedure combo, appending to DocumentosReferencia
		/// instead.
		/// </summary>
		private void cmbDocumentoReferencia_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_carregou && cmbDocumentoReferencia.SelectedItem != null)
			{
				LeTela();
				_os.DocumentosReferencia = Acrescenta(_os.DocumentosReferencia, ((DocumentoReferencia)cmbDocumentoReferencia.SelectedItem).Descricao);
				bsOS.ResetBindings(false);
			}
		}

		/// <summary>
		/// bsOS was created with components, so it is released here together with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// On the finalizer path (disposing false), managed components are left untouched.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The number controls and bsOS stay between BeginInit and EndInit, so Maximum,
		/// DecimalPlaces, Increment and DataSource are applied as a set before any value is checked
		/// against them.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Windows.Forms.Label lblRENAVAM;
			System.Windows.Forms.Label lblCategoria;
			System.Windows.Forms.Label lblUFVeiculo;
			System.Windows.Forms.Label lblCarrocaria;
			System.Windows.Forms.Label lblMarcaModelo;
			System.Windows.Forms.Label lblPassageiros;
			System.Windows.Forms.Label lblTipoVeiculo;
			System.Windows.Forms.Label lblEspecie;
			System.Windows.Forms.Label lblCor;
			System.Windows.Forms.Label lblCombustivel;
			System.Windows.Forms.Label lblPotencia;
			System.Windows.Forms.Label lblCilindradas;
			System.Windows.Forms.Label lblAnoFabricacao;
			System.Windows.Forms.Label lblAnoModelo;
			System.Windows.Forms.Label lblCMT;
			System.Windows.Forms.Label lblPBT;
			System.Windows.Forms.Label lblCapacidadeCarga;
			System.Windows.Forms.Label lblDeclaracaoCondicaoVeiculo;
			System.Windows.Forms.Label lblNomeProprietario;
			System.Windows.Forms.Label lblCPFProprietario;
			System.Windows.Forms.Label lblCNPJProprietario;
			System.Windows.Forms.Label lblCEPProprietario;
			System.Windows.Forms.Label lblEnderecoProprietario;
			System.Windows.Forms.Label lblUFProprietario;
			System.Windows.Forms.Label lblMunicipioProprietario;
			System.Windows.Forms.Label lblTelefoneProprietario;
			System.Windows.Forms.Label lblFaxProprietario;
			System.Windows.Forms.Label lblEmailProprietario;
			System.Windows.Forms.Label lblNumeroEnderecoProprietario;
			System.Windows.Forms.Label lblComplementoEnderecoProprietario;
			System.Windows.Forms.Label lblCelularProprietario;
			System.Windows.Forms.Label lblCelularCliente;
			System.Windows.Forms.Label lblComplementoEnderecoCliente;
			System.Windows.Forms.Label lblNumeroEnderecoCliente;
			System.Windows.Forms.Label lblNomeCliente;
			System.Windows.Forms.Label lblCPFCliente;
			System.Windows.Forms.Label lblCNPJCliente;
			System.Windows.Forms.Label lblCEPCliente;
			System.Windows.Forms.Label lblEnderecoCliente;
			System.Windows.Forms.Label lblUFCliente;
			System.Windows.Forms.Label lblMunicipioCliente;
			System.Windows.Forms.Label lblTelefoneCliente;
			System.Windows.Forms.Label lblFaxCliente;
			System.Windows.Forms.Label lblEmailCliente;
			System.Windows.Forms.Label lblNomeCondutor;
			System.Windows.Forms.Label lblCPFCondutor;
			System.Windows.Forms.Label lblNF;
			System.Windows.Forms.Label lblModificacao;
			System.Windows.Forms.Label lblAdicionarProcedimento;
			System.Windows.Forms.Label lblProcedimentos;
			System.Windows.Forms.Label lblDocumentoReferencia;
			System.Windows.Forms.Label lblAdicionarDocumento;
			System.Windows.Forms.Label lblEquipamentos;
			System.Windows.Forms.Label lblFraseAssinatura;
			System.Windows.Forms.Label lblCondicoesContratuais;
			System.Windows.Forms.Label lblReferenciaModelo;
			System.Windows.Forms.Label lblObservacao;
			System.Windows.Forms.Label lblAdicionarObservacaoPadronizada;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZenvaTro.OIC.CertificadosMELMELIN.Rotinas.FormCadastrarOS));
			lblRENAVAM = new System.Windows.Forms.Label();
			this.tabVeiculo = new System.Windows.Forms.TabPage();
			this.grpVeiculo = new System.Windows.Forms.GroupBox();
			this.txtDeclaracaoCondicaoVeiculo = new System.Windows.Forms.TextBox();
			this.bsOS = new System.Windows.Forms.BindingSource(this.components);
			lblCategoria = new System.Windows.Forms.Label();
			this.cmbCategoriaVeiculo = new System.Windows.Forms.ComboBox();
			lblUFVeiculo = new System.Windows.Forms.Label();
			this.cmbUFVeiculo = new System.Windows.Forms.ComboBox();
			lblCarrocaria = new System.Windows.Forms.Label();
			this.cmbCarrocaria = new System.Windows.Forms.ComboBox();
			lblMarcaModelo = new System.Windows.Forms.Label();
			this.btnMarcaModelo = new System.Windows.Forms.Button();
			this.txtMarcaModelo = new System.Windows.Forms.Label();
			lblPassageiros = new System.Windows.Forms.Label();
			this.nudPassageiros = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
			lblTipoVeiculo = new System.Windows.Forms.Label();
			this.cmbTipo = new System.Windows.Forms.ComboBox();
			lblEspecie = new System.Windows.Forms.Label();
			this.cmbEspecie = new System.Windows.Forms.ComboBox();
			lblCor = new System.Windows.Forms.Label();
			this.cmbCor = new System.Windows.Forms.ComboBox();
			lblCombustivel = new System.Windows.Forms.Label();
			this.cmbCombustivel = new System.Windows.Forms.ComboBox();
			lblPotencia = new System.Windows.Forms.Label();
			this.nudPotencia = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
			lblCilindradas = new System.Windows.Forms.Label();
			this.nudCilindradas = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
			lblAnoFabricacao = new System.Windows.Forms.Label();
			this.nudAnoFabricacao = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
			lblAnoModelo = new System.Windows.Forms.Label();
			this.nudAnoModelo = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
			lblCMT = new System.Windows.Forms.Label();
			this.nudCMT = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
			lblPBT = new System.Windows.Forms.Label();
			this.nudPBT = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
			lblCapacidadeCarga = new System.Windows.Forms.Label();
			this.nudCapacidadeCarga = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
			lblDeclaracaoCondicaoVeiculo = new System.Windows.Forms.Label();
			lblNomeProprietario = new System.Windows.Forms.Label();
			this.grpIdentificacao = new System.Windows.Forms.GroupBox();
			this.mskRenavam = new System.Windows.Forms.MaskedTextBox();
			lblCPFProprietario = new System.Windows.Forms.Label();
			this.btnConsultarBIN = new System.Windows.Forms.Button();
			this.lblPlaca = new System.Windows.Forms.Label();
			this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
			this.lblChassi = new System.Windows.Forms.Label();
			this.mskChassi = new System.Windows.Forms.MaskedTextBox();
			this.tabCliente = new System.Windows.Forms.TabPage();
			this.grpCondutor = new System.Windows.Forms.GroupBox();
			this.btnCopiarClienteCondutor = new System.Windows.Forms.Button();
			lblCNPJProprietario = new System.Windows.Forms.Label();
			this.txtNomeCondutor = new System.Windows.Forms.TextBox();
			lblCEPProprietario = new System.Windows.Forms.Label();
			this.mskCPFCondutor = new System.Windows.Forms.MaskedTextBox();
			this.grpCliente = new System.Windows.Forms.GroupBox();
			this.cmbMunicipioCliente = new System.Windows.Forms.ComboBox();
			lblEnderecoProprietario = new System.Windows.Forms.Label();
			this.mskCelularCliente = new System.Windows.Forms.MaskedTextBox();
			this.txtComplementoEnderecoCliente = new System.Windows.Forms.TextBox();
			lblUFProprietario = new System.Windows.Forms.Label();
			this.txtNumeroEnderecoCliente = new System.Windows.Forms.TextBox();
			this.lnkSemEnderecoCliente = new System.Windows.Forms.LinkLabel();
			lblMunicipioProprietario = new System.Windows.Forms.Label();
			this.txtNomeCliente = new System.Windows.Forms.TextBox();
			this.btnBuscarCliente = new System.Windows.Forms.Button();
			lblTelefoneProprietario = new System.Windows.Forms.Label();
			this.mskCPFCliente = new System.Windows.Forms.MaskedTextBox();
			lblFaxProprietario = new System.Windows.Forms.Label();
			this.mskCNPJCliente = new System.Windows.Forms.MaskedTextBox();
			lblEmailProprietario = new System.Windows.Forms.Label();
			this.mskCEPCliente = new System.Windows.Forms.MaskedTextBox();
			this.btnBuscarCEPCliente = new System.Windows.Forms.Button();
			lblNumeroEnderecoProprietario = new System.Windows.Forms.Label();
			this.txtEnderecoCliente = new System.Windows.Forms.TextBox();
			lblComplementoEnderecoProprietario = new System.Windows.Forms.Label();
			this.cmbUFCliente = new System.Windows.Forms.ComboBox();
			lblCelularProprietario = new System.Windows.Forms.Label();
			lblCelularCliente = new System.Windows.Forms.Label();
			this.mskTelefoneCliente = new System.Windows.Forms.MaskedTextBox();
			lblComplementoEnderecoCliente = new System.Windows.Forms.Label();
			this.mskFaxCliente = new System.Windows.Forms.MaskedTextBox();
			lblNumeroEnderecoCliente = new System.Windows.Forms.Label();
			this.txtEmailCliente = new System.Windows.Forms.TextBox();
			this.tabProprietario = new System.Windows.Forms.TabPage();
			this.grpProprietario = new System.Windows.Forms.GroupBox();
			this.btnCopiarClienteProprietario = new System.Windows.Forms.Button();
			this.cmbMunicipioProprietario = new System.Windows.Forms.ComboBox();
			lblNomeCliente = new System.Windows.Forms.Label();
			this.mskCelularProprietario = new System.Windows.Forms.MaskedTextBox();
			lblCPFCliente = new System.Windows.Forms.Label();
			lblCNPJCliente = new System.Windows.Forms.Label();
			this.txtComplementoEnderecoProprietario = new System.Windows.Forms.TextBox();
			this.txtNumeroEnderecoProprietario = new System.Windows.Forms.TextBox();
			this.lnkSemEnderecoProprietario = new System.Windows.Forms.LinkLabel();
			lblCEPCliente = new System.Windows.Forms.Label();
			this.txtNomeProprietario = new System.Windows.Forms.TextBox();
			this.btnBuscarProprietario = new System.Windows.Forms.Button();
			lblEnderecoCliente = new System.Windows.Forms.Label();
			this.mskCPFProprietario = new System.Windows.Forms.MaskedTextBox();
			lblUFCliente = new System.Windows.Forms.Label();
			this.mskCNPJProprietario = new System.Windows.Forms.MaskedTextBox();
			lblMunicipioCliente = new System.Windows.Forms.Label();
			this.mskCEPProprietario = new System.Windows.Forms.MaskedTextBox();
			this.btnBuscarCEPProprietario = new System.Windows.Forms.Button();
			lblTelefoneCliente = new System.Windows.Forms.Label();
			this.txtEnderecoProprietario = new System.Windows.Forms.TextBox();
			lblFaxCliente = new System.Windows.Forms.Label();
			this.cmbUFProprietario = new System.Windows.Forms.ComboBox();
			lblEmailCliente = new System.Windows.Forms.Label();
			lblNomeCondutor = new System.Windows.Forms.Label();
			this.mskTelefoneProprietario = new System.Windows.Forms.MaskedTextBox();
			lblCPFCondutor = new System.Windows.Forms.Label();
			this.mskFaxProprietario = new System.Windows.Forms.MaskedTextBox();
			lblNF = new System.Windows.Forms.Label();
			this.txtEmailProprietario = new System.Windows.Forms.TextBox();
			this.tabServico = new System.Windows.Forms.TabPage();
			this.grpServico = new System.Windows.Forms.GroupBox();
			this.txtSituacao = new System.Windows.Forms.Label();
			this.lblSituacao = new System.Windows.Forms.Label();
			lblModificacao = new System.Windows.Forms.Label();
			this.txtEquipamentos = new System.Windows.Forms.TextBox();
			this.lblChecklistRecebimento = new System.Windows.Forms.Label();
			this.cmbChecklistRecebimento = new System.Windows.Forms.ComboBox();
			this.lblChecklistInspecao = new System.Windows.Forms.Label();
			this.cmbChecklistInspecao = new System.Windows.Forms.ComboBox();
			this.lblInspetor = new System.Windows.Forms.Label();
			this.cmbInspetor = new System.Windows.Forms.ComboBox();
			this.lblResponsavelTecnico = new System.Windows.Forms.Label();
			this.cmbResponsavelTecnico = new System.Windows.Forms.ComboBox();
			this.cmbDocumentoReferencia = new System.Windows.Forms.ComboBox();
			lblAdicionarProcedimento = new System.Windows.Forms.Label();
			this.txtDocumentosReferencia = new System.Windows.Forms.TextBox();
			lblProcedimentos = new System.Windows.Forms.Label();
			lblDocumentoReferencia = new System.Windows.Forms.Label();
			this.txtProcedimento = new System.Windows.Forms.TextBox();
			this.cmbProcedimento = new System.Windows.Forms.ComboBox();
			this.txtModificacao = new System.Windows.Forms.TextBox();
			lblAdicionarDocumento = new System.Windows.Forms.Label();
			this.lblEscopoAcreditacao = new System.Windows.Forms.Label();
			this.cmbEscopoAcreditacao = new System.Windows.Forms.ComboBox();
			this.txtNF = new System.Windows.Forms.TextBox();
			lblEquipamentos = new System.Windows.Forms.Label();
			this.txtDataOS = new System.Windows.Forms.Label();
			this.txtValorTotal = new System.Windows.Forms.Label();
			this.lblValorTotal = new System.Windows.Forms.Label();
			this.chkCortesia = new System.Windows.Forms.CheckBox();
			this.nudDesconto = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
			this.lblDesconto = new System.Windows.Forms.Label();
			this.cmbCaptador = new System.Windows.Forms.ComboBox();
			this.cmbServico = new System.Windows.Forms.ComboBox();
			this.nudValor = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
			this.lblValor = new System.Windows.Forms.Label();
			this.lblCaptador = new System.Windows.Forms.Label();
			this.lblServico = new System.Windows.Forms.Label();
			this.txtVoucher = new System.Windows.Forms.TextBox();
			this.txtPrisma = new System.Windows.Forms.TextBox();
			this.lblVoucher = new System.Windows.Forms.Label();
			this.lblPrisma = new System.Windows.Forms.Label();
			this.lblDataOS = new System.Windows.Forms.Label();
			this.btnSalvar = new System.Windows.Forms.Button();
			this.lblObrigatorio = new System.Windows.Forms.Label();
			this.tabObservacoes = new System.Windows.Forms.TabPage();
			this.grpObservacoes = new System.Windows.Forms.GroupBox();
			this.txtReferenciaModelo = new System.Windows.Forms.TextBox();
			lblFraseAssinatura = new System.Windows.Forms.Label();
			lblCondicoesContratuais = new System.Windows.Forms.Label();
			this.txtCondicoesContratuais = new System.Windows.Forms.TextBox();
			lblReferenciaModelo = new System.Windows.Forms.Label();
			this.txtFraseAssinatura = new System.Windows.Forms.TextBox();
			this.cmbObservacaoPadronizada = new System.Windows.Forms.ComboBox();
			lblObservacao = new System.Windows.Forms.Label();
			lblAdicionarObservacaoPadronizada = new System.Windows.Forms.Label();
			this.txtObservacao = new System.Windows.Forms.TextBox();
			this.pnlControles.SuspendLayout();
			this.pnlRodape.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.pnlCabecalho.SuspendLayout();
			this.pnlConteudo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.errorProvider1).BeginInit();
			this.tabVeiculo.SuspendLayout();
			this.grpVeiculo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.bsOS).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudPassageiros).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudPotencia).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudCilindradas).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnoFabricacao).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnoModelo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudCMT).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudPBT).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudCapacidadeCarga).BeginInit();
			this.grpIdentificacao.SuspendLayout();
			this.tabCliente.SuspendLayout();
			this.grpCondutor.SuspendLayout();
			this.grpCliente.SuspendLayout();
			this.tabProprietario.SuspendLayout();
			this.grpProprietario.SuspendLayout();
			this.tabServico.SuspendLayout();
			this.grpServico.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nudDesconto).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudValor).BeginInit();
			this.tabObservacoes.SuspendLayout();
			this.grpObservacoes.SuspendLayout();
			base.SuspendLayout();
			this.lblTitulo.Size = new System.Drawing.Size(804, 50);
			this.lblTitulo.Text = "2 - Cadastro de Ordem de Serviço";
			this.pnlControles.Size = new System.Drawing.Size(804, 543);
			this.pnlRodape.Controls.Add(this.lblObrigatorio);
			this.pnlRodape.Controls.Add(this.btnSalvar);
			this.pnlRodape.Location = new System.Drawing.Point(0, 593);
			this.pnlRodape.Size = new System.Drawing.Size(804, 33);
			this.tabControl1.Controls.Add(this.tabVeiculo);
			this.tabControl1.Controls.Add(this.tabServico);
			this.tabControl1.Controls.Add(this.tabObservacoes);
			this.tabControl1.Controls.Add(this.tabCliente);
			this.tabControl1.Controls.Add(this.tabProprietario);
			this.tabControl1.Size = new System.Drawing.Size(804, 543);
			this.pnlCabecalho.Size = new System.Drawing.Size(804, 50);
			this.pnlConteudo.Size = new System.Drawing.Size(804, 626);
			lblRENAVAM.AutoSize = true;
			lblRENAVAM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblRENAVAM.Location = new System.Drawing.Point(110, 60);
			lblRENAVAM.Name = "lblRENAVAM";
			lblRENAVAM.Size = new System.Drawing.Size(60, 13);
			lblRENAVAM.TabIndex = 4;
			lblRENAVAM.Text = "RENAVAM:";
			lblCategoria.AutoSize = true;
			lblCategoria.Location = new System.Drawing.Point(465, 125);
			lblCategoria.Name = "lblCategoria";
			lblCategoria.Size = new System.Drawing.Size(60, 13);
			lblCategoria.TabIndex = 13;
			lblCategoria.Text = "Categoria:";
			lblUFVeiculo.AutoSize = true;
			lblUFVeiculo.Location = new System.Drawing.Point(148, 273);
			lblUFVeiculo.Name = "lblUFVeiculo";
			lblUFVeiculo.Size = new System.Drawing.Size(24, 13);
			lblUFVeiculo.TabIndex = 31;
			lblUFVeiculo.Text = "UF:";
			lblCarrocaria.AutoSize = true;
			lblCarrocaria.Location = new System.Drawing.Point(110, 94);
			lblCarrocaria.Name = "lblCarrocaria";
			lblCarrocaria.Size = new System.Drawing.Size(62, 13);
			lblCarrocaria.TabIndex = 7;
			lblCarrocaria.Text = "Carroçaria:";
			lblMarcaModelo.AutoSize = true;
			lblMarcaModelo.ForeColor = System.Drawing.SystemColors.ControlText;
			lblMarcaModelo.Location = new System.Drawing.Point(88, 37);
			lblMarcaModelo.Name = "lblMarcaModelo";
			lblMarcaModelo.Size = new System.Drawing.Size(84, 13);
			lblMarcaModelo.TabIndex = 0;
			lblMarcaModelo.Text = "Marca Modelo:";
			lblMarcaModelo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.toolTip2.SetToolTip(lblMarcaModelo, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
			lblPassageiros.AutoSize = true;
			lblPassageiros.Location = new System.Drawing.Point(102, 213);
			lblPassageiros.Name = "lblPassageiros";
			lblPassageiros.Size = new System.Drawing.Size(70, 13);
			lblPassageiros.TabIndex = 23;
			lblPassageiros.Text = "Passageiros:";
			lblTipoVeiculo.AutoSize = true;
			lblTipoVeiculo.Location = new System.Drawing.Point(493, 65);
			lblTipoVeiculo.Name = "lblTipoVeiculo";
			lblTipoVeiculo.Size = new System.Drawing.Size(32, 13);
			lblTipoVeiculo.TabIndex = 5;
			lblTipoVeiculo.Text = "Tipo:";
			lblEspecie.AutoSize = true;
			lblEspecie.Location = new System.Drawing.Point(124, 65);
			lblEspecie.Name = "lblEspecie";
			lblEspecie.Size = new System.Drawing.Size(48, 13);
			lblEspecie.TabIndex = 3;
			lblEspecie.Text = "Espécie:";
			lblCor.AutoSize = true;
			lblCor.Location = new System.Drawing.Point(144, 125);
			lblCor.Name = "lblCor";
			lblCor.Size = new System.Drawing.Size(28, 13);
			lblCor.TabIndex = 11;
			lblCor.Text = "Cor:";
			lblCombustivel.AutoSize = true;
			lblCombustivel.Location = new System.Drawing.Point(452, 94);
			lblCombustivel.Name = "lblCombustivel";
			lblCombustivel.Size = new System.Drawing.Size(73, 13);
			lblCombustivel.TabIndex = 9;
			lblCombustivel.Text = "Combustível:";
			lblPotencia.AutoSize = true;
			lblPotencia.Location = new System.Drawing.Point(452, 183);
			lblPotencia.Name = "lblPotencia";
			lblPotencia.Size = new System.Drawing.Size(73, 13);
			lblPotencia.TabIndex = 21;
			lblPotencia.Text = "Potência (cv):";
			lblCilindradas.AutoSize = true;
			lblCilindradas.Location = new System.Drawing.Point(77, 183);
			lblCilindradas.Name = "lblCilindradas";
			lblCilindradas.Size = new System.Drawing.Size(95, 13);
			lblCilindradas.TabIndex = 19;
			lblCilindradas.Text = "Cilindradas (cm³):";
			lblAnoFabricacao.AutoSize = true;
			lblAnoFabricacao.Location = new System.Drawing.Point(80, 153);
			lblAnoFabricacao.Name = "lblAnoFabricacao";
			lblAnoFabricacao.Size = new System.Drawing.Size(92, 13);
			lblAnoFabricacao.TabIndex = 15;
			lblAnoFabricacao.Text = "Ano  Fabricação:";
			lblAnoModelo.AutoSize = true;
			lblAnoModelo.Location = new System.Drawing.Point(451, 153);
			lblAnoModelo.Name = "lblAnoModelo";
			lblAnoModelo.Size = new System.Drawing.Size(74, 13);
			lblAnoModelo.TabIndex = 17;
			lblAnoModelo.Text = "Ano Modelo:";
			lblCMT.AutoSize = true;
			lblCMT.Location = new System.Drawing.Point(466, 213);
			lblCMT.Name = "lblCMT";
			lblCMT.Size = new System.Drawing.Size(59, 13);
			lblCMT.TabIndex = 25;
			lblCMT.Text = "CMT (ton):";
			this.toolTip2.SetToolTip(lblCMT, "Capacidade Máxima de Tração");
			lblPBT.AutoSize = true;
			lblPBT.Location = new System.Drawing.Point(117, 243);
			lblPBT.Name = "lblPBT";
			lblPBT.Size = new System.Drawing.Size(55, 13);
			lblPBT.TabIndex = 27;
			lblPBT.Tag = "";
			lblPBT.Text = "PBT (ton):";
			this.toolTip2.SetToolTip(lblPBT, "Peso Bruto Total");
			lblCapacidadeCarga.AutoSize = true;
			lblCapacidadeCarga.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblCapacidadeCarga.Location = new System.Drawing.Point(421, 243);
			lblCapacidadeCarga.Name = "lblCapacidadeCarga";
			lblCapacidadeCarga.Size = new System.Drawing.Size(104, 13);
			lblCapacidadeCarga.TabIndex = 29;
			lblCapacidadeCarga.Text = "Capac. Carga (ton):";
			lblDeclaracaoCondicaoVeiculo.Location = new System.Drawing.Point(10, 301);
			lblDeclaracaoCondicaoVeiculo.Name = "lblDeclaracaoCondicaoVeiculo";
			lblDeclaracaoCondicaoVeiculo.Size = new System.Drawing.Size(162, 44);
			lblDeclaracaoCondicaoVeiculo.TabIndex = 33;
			lblDeclaracaoCondicaoVeiculo.Text = "Declaração do Proprietário sobre as Condições do Veículo:";
			lblDeclaracaoCondicaoVeiculo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			lblNomeProprietario.AutoSize = true;
			lblNomeProprietario.Location = new System.Drawing.Point(148, 82);
			lblNomeProprietario.Name = "lblNomeProprietario";
			lblNomeProprietario.Size = new System.Drawing.Size(40, 13);
			lblNomeProprietario.TabIndex = 1;
			lblNomeProprietario.Text = "Nome:";
			lblCPFProprietario.AutoSize = true;
			lblCPFProprietario.Location = new System.Drawing.Point(159, 111);
			lblCPFProprietario.Name = "lblCPFProprietario";
			lblCPFProprietario.Size = new System.Drawing.Size(29, 13);
			lblCPFProprietario.TabIndex = 4;
			lblCPFProprietario.Text = "CPF:";
			lblCNPJProprietario.AutoSize = true;
			lblCNPJProprietario.Location = new System.Drawing.Point(405, 111);
			lblCNPJProprietario.Name = "lblCNPJProprietario";
			lblCNPJProprietario.Size = new System.Drawing.Size(57, 13);
			lblCNPJProprietario.TabIndex = 6;
			lblCNPJProprietario.Text = "ou   CNPJ:";
			lblCEPProprietario.AutoSize = true;
			lblCEPProprietario.Location = new System.Drawing.Point(159, 140);
			lblCEPProprietario.Name = "lblCEPProprietario";
			lblCEPProprietario.Size = new System.Drawing.Size(29, 13);
			lblCEPProprietario.TabIndex = 8;
			lblCEPProprietario.Text = "CEP:";
			lblEnderecoProprietario.AutoSize = true;
			lblEnderecoProprietario.Location = new System.Drawing.Point(130, 169);
			lblEnderecoProprietario.Name = "lblEnderecoProprietario";
			lblEnderecoProprietario.Size = new System.Drawing.Size(58, 13);
			lblEnderecoProprietario.TabIndex = 12;
			lblEnderecoProprietario.Text = "Endereço:";
			lblUFProprietario.AutoSize = true;
			lblUFProprietario.Location = new System.Drawing.Point(164, 226);
			lblUFProprietario.Name = "lblUFProprietario";
			lblUFProprietario.Size = new System.Drawing.Size(24, 13);
			lblUFProprietario.TabIndex = 18;
			lblUFProprietario.Text = "UF:";
			lblMunicipioProprietario.AutoSize = true;
			lblMunicipioProprietario.Location = new System.Drawing.Point(401, 226);
			lblMunicipioProprietario.Name = "lblMunicipioProprietario";
			lblMunicipioProprietario.Size = new System.Drawing.Size(62, 13);
			lblMunicipioProprietario.TabIndex = 20;
			lblMunicipioProprietario.Text = "Município:";
			lblTelefoneProprietario.AutoSize = true;
			lblTelefoneProprietario.Location = new System.Drawing.Point(134, 255);
			lblTelefoneProprietario.Name = "lblTelefoneProprietario";
			lblTelefoneProprietario.Size = new System.Drawing.Size(53, 13);
			lblTelefoneProprietario.TabIndex = 22;
			lblTelefoneProprietario.Text = "Telefone:";
			lblFaxProprietario.AutoSize = true;
			lblFaxProprietario.Location = new System.Drawing.Point(436, 255);
			lblFaxProprietario.Name = "lblFaxProprietario";
			lblFaxProprietario.Size = new System.Drawing.Size(27, 13);
			lblFaxProprietario.TabIndex = 24;
			lblFaxProprietario.Text = "Fax:";
			lblEmailProprietario.AutoSize = true;
			lblEmailProprietario.Location = new System.Drawing.Point(151, 313);
			lblEmailProprietario.Name = "lblEmailProprietario";
			lblEmailProprietario.Size = new System.Drawing.Size(37, 13);
			lblEmailProprietario.TabIndex = 28;
			lblEmailProprietario.Text = "Email:";
			lblNumeroEnderecoProprietario.AutoSize = true;
			lblNumeroEnderecoProprietario.Location = new System.Drawing.Point(137, 198);
			lblNumeroEnderecoProprietario.Name = "lblNumeroEnderecoProprietario";
			lblNumeroEnderecoProprietario.Size = new System.Drawing.Size(51, 13);
			lblNumeroEnderecoProprietario.TabIndex = 14;
			lblNumeroEnderecoProprietario.Text = "Número:";
			lblComplementoEnderecoProprietario.AutoSize = true;
			lblComplementoEnderecoProprietario.Location = new System.Drawing.Point(381, 198);
			lblComplementoEnderecoProprietario.Name = "lblComplementoEnderecoProprietario";
			lblComplementoEnderecoProprietario.Size = new System.Drawing.Size(82, 13);
			lblComplementoEnderecoProprietario.TabIndex = 16;
			lblComplementoEnderecoProprietario.Text = "Complemento:";
			lblCelularProprietario.AutoSize = true;
			lblCelularProprietario.Location = new System.Drawing.Point(142, 284);
			lblCelularProprietario.Name = "lblCelularProprietario";
			lblCelularProprietario.Size = new System.Drawing.Size(46, 13);
			lblCelularProprietario.TabIndex = 26;
			lblCelularProprietario.Text = "Celular:";
			lblCelularCliente.AutoSize = true;
			lblCelularCliente.Location = new System.Drawing.Point(142, 257);
			lblCelularCliente.Name = "lblCelularCliente";
			lblCelularCliente.Size = new System.Drawing.Size(46, 13);
			lblCelularCliente.TabIndex = 25;
			lblCelularCliente.Text = "Celular:";
			lblComplementoEnderecoCliente.AutoSize = true;
			lblComplementoEnderecoCliente.Location = new System.Drawing.Point(381, 171);
			lblComplementoEnderecoCliente.Name = "lblComplementoEnderecoCliente";
			lblComplementoEnderecoCliente.Size = new System.Drawing.Size(82, 13);
			lblComplementoEnderecoCliente.TabIndex = 15;
			lblComplementoEnderecoCliente.Text = "Complemento:";
			lblNumeroEnderecoCliente.AutoSize = true;
			lblNumeroEnderecoCliente.Location = new System.Drawing.Point(137, 171);
			lblNumeroEnderecoCliente.Name = "lblNumeroEnderecoCliente";
			lblNumeroEnderecoCliente.Size = new System.Drawing.Size(51, 13);
			lblNumeroEnderecoCliente.TabIndex = 13;
			lblNumeroEnderecoCliente.Text = "Número:";
			lblNomeCliente.AutoSize = true;
			lblNomeCliente.Location = new System.Drawing.Point(148, 55);
			lblNomeCliente.Name = "lblNomeCliente";
			lblNomeCliente.Size = new System.Drawing.Size(40, 13);
			lblNomeCliente.TabIndex = 0;
			lblNomeCliente.Text = "Nome:";
			lblCPFCliente.AutoSize = true;
			lblCPFCliente.Location = new System.Drawing.Point(159, 84);
			lblCPFCliente.Name = "lblCPFCliente";
			lblCPFCliente.Size = new System.Drawing.Size(29, 13);
			lblCPFCliente.TabIndex = 3;
			lblCPFCliente.Text = "CPF:";
			lblCNPJCliente.AutoSize = true;
			lblCNPJCliente.Location = new System.Drawing.Point(405, 84);
			lblCNPJCliente.Name = "lblCNPJCliente";
			lblCNPJCliente.Size = new System.Drawing.Size(57, 13);
			lblCNPJCliente.TabIndex = 5;
			lblCNPJCliente.Text = "ou   CNPJ:";
			lblCEPCliente.AutoSize = true;
			lblCEPCliente.Location = new System.Drawing.Point(159, 113);
			lblCEPCliente.Name = "lblCEPCliente";
			lblCEPCliente.Size = new System.Drawing.Size(29, 13);
			lblCEPCliente.TabIndex = 7;
			lblCEPCliente.Text = "CEP:";
			lblEnderecoCliente.AutoSize = true;
			lblEnderecoCliente.Location = new System.Drawing.Point(130, 142);
			lblEnderecoCliente.Name = "lblEnderecoCliente";
			lblEnderecoCliente.Size = new System.Drawing.Size(58, 13);
			lblEnderecoCliente.TabIndex = 11;
			lblEnderecoCliente.Text = "Endereço:";
			lblUFCliente.AutoSize = true;
			lblUFCliente.Location = new System.Drawing.Point(164, 199);
			lblUFCliente.Name = "lblUFCliente";
			lblUFCliente.Size = new System.Drawing.Size(24, 13);
			lblUFCliente.TabIndex = 17;
			lblUFCliente.Text = "UF:";
			lblMunicipioCliente.AutoSize = true;
			lblMunicipioCliente.Location = new System.Drawing.Point(401, 199);
			lblMunicipioCliente.Name = "lblMunicipioCliente";
			lblMunicipioCliente.Size = new System.Drawing.Size(62, 13);
			lblMunicipioCliente.TabIndex = 19;
			lblMunicipioCliente.Text = "Município:";
			lblTelefoneCliente.AutoSize = true;
			lblTelefoneCliente.Location = new System.Drawing.Point(134, 228);
			lblTelefoneCliente.Name = "lblTelefoneCliente";
			lblTelefoneCliente.Size = new System.Drawing.Size(53, 13);
			lblTelefoneCliente.TabIndex = 21;
			lblTelefoneCliente.Text = "Telefone:";
			lblFaxCliente.AutoSize = true;
			lblFaxCliente.Location = new System.Drawing.Point(436, 228);
			lblFaxCliente.Name = "lblFaxCliente";
			lblFaxCliente.Size = new System.Drawing.Size(27, 13);
			lblFaxCliente.TabIndex = 23;
			lblFaxCliente.Text = "Fax:";
			lblEmailCliente.AutoSize = true;
			lblEmailCliente.Location = new System.Drawing.Point(151, 286);
			lblEmailCliente.Name = "lblEmailCliente";
			lblEmailCliente.Size = new System.Drawing.Size(37, 13);
			lblEmailCliente.TabIndex = 27;
			lblEmailCliente.Text = "Email:";
			lblNomeCondutor.AutoSize = true;
			lblNomeCondutor.Location = new System.Drawing.Point(148, 84);
			lblNomeCondutor.Name = "lblNomeCondutor";
			lblNomeCondutor.Size = new System.Drawing.Size(40, 13);
			lblNomeCondutor.TabIndex = 1;
			lblNomeCondutor.Text = "Nome:";
			lblCPFCondutor.AutoSize = true;
			lblCPFCondutor.Location = new System.Drawing.Point(159, 113);
			lblCPFCondutor.Name = "lblCPFCondutor";
			lblCPFCondutor.Size = new System.Drawing.Size(29, 13);
			lblCPFCondutor.TabIndex = 3;
			lblCPFCondutor.Text = "CPF:";
			lblNF.AutoSize = true;
			lblNF.Location = new System.Drawing.Point(481, 107);
			lblNF.Name = "lblNF";
			lblNF.Size = new System.Drawing.Size(24, 13);
			lblNF.TabIndex = 30;
			lblNF.Text = "NF:";
			lblModificacao.AutoSize = true;
			lblModificacao.Location = new System.Drawing.Point(86, 194);
			lblModificacao.Name = "lblModificacao";
			lblModificacao.Size = new System.Drawing.Size(73, 13);
			lblModificacao.TabIndex = 34;
			lblModificacao.Text = "Modificação:";
			lblAdicionarProcedimento.AutoSize = true;
			lblAdicionarProcedimento.Location = new System.Drawing.Point(165, 222);
			lblAdicionarProcedimento.Name = "lblAdicionarProcedimento";
			lblAdicionarProcedimento.Size = new System.Drawing.Size(133, 13);
			lblAdicionarProcedimento.TabIndex = 36;
			lblAdicionarProcedimento.Text = "Adicionar Procedimento:";
			lblProcedimentos.AutoSize = true;
			lblProcedimentos.Location = new System.Drawing.Point(73, 247);
			lblProcedimentos.Name = "lblProcedimentos";
			lblProcedimentos.Size = new System.Drawing.Size(86, 13);
			lblProcedimentos.TabIndex = 38;
			lblProcedimentos.Text = "Procedimentos:";
			lblDocumentoReferencia.Location = new System.Drawing.Point(67, 334);
			lblDocumentoReferencia.Name = "lblDocumentoReferencia";
			lblDocumentoReferencia.Size = new System.Drawing.Size(92, 31);
			lblDocumentoReferencia.TabIndex = 40;
			lblDocumentoReferencia.Text = "Documentos de Referência:";
			lblDocumentoReferencia.TextAlign = System.Drawing.ContentAlignment.TopRight;
			lblAdicionarDocumento.AutoSize = true;
			lblAdicionarDocumento.Location = new System.Drawing.Point(176, 309);
			lblAdicionarDocumento.Name = "lblAdicionarDocumento";
			lblAdicionarDocumento.Size = new System.Drawing.Size(122, 13);
			lblAdicionarDocumento.TabIndex = 42;
			lblAdicionarDocumento.Text = "Adicionar Documento:";
			lblEquipamentos.AutoSize = true;
			lblEquipamentos.Location = new System.Drawing.Point(73, 392);
			lblEquipamentos.Name = "lblEquipamentos";
			lblEquipamentos.Size = new System.Drawing.Size(84, 13);
			lblEquipamentos.TabIndex = 52;
			lblEquipamentos.Text = "Equipamentos:";
			lblObservacao.AutoSize = true;
			lblObservacao.Location = new System.Drawing.Point(95, 415);
			lblObservacao.Name = "lblObservacao";
			lblObservacao.Size = new System.Drawing.Size(70, 13);
			lblObservacao.TabIndex = 8;
			lblObservacao.Text = "Observação:";
			lblAdicionarObservacaoPadronizada.AutoSize = true;
			lblAdicionarObservacaoPadronizada.Location = new System.Drawing.Point(171, 385);
			lblAdicionarObservacaoPadronizada.Name = "lblAdicionarObservacaoPadronizada";
			lblAdicionarObservacaoPadronizada.Size = new System.Drawing.Size(153, 13);
			lblAdicionarObservacaoPadronizada.TabIndex = 6;
			lblAdicionarObservacaoPadronizada.Text = "Adicionar Obs. Padronizada:";
			lblFraseAssinatura.AutoSize = true;
			lblFraseAssinatura.Location = new System.Drawing.Point(71, 261);
			lblFraseAssinatura.Name = "lblFraseAssinatura";
			lblFraseAssinatura.Size = new System.Drawing.Size(94, 13);
			lblFraseAssinatura.TabIndex = 2;
			lblFraseAssinatura.Text = "Frase Assinatura:";
			lblCondicoesContratuais.Location = new System.Drawing.Point(71, 30);
			lblCondicoesContratuais.Name = "lblCondicoesContratuais";
			lblCondicoesContratuais.Size = new System.Drawing.Size(94, 35);
			lblCondicoesContratuais.TabIndex = 0;
			lblCondicoesContratuais.Text = "Condições Contratuais:";
			lblCondicoesContratuais.TextAlign = System.Drawing.ContentAlignment.TopRight;
			lblReferenciaModelo.AutoSize = true;
			lblReferenciaModelo.Location = new System.Drawing.Point(58, 351);
			lblReferenciaModelo.Name = "lblReferenciaModelo";
			lblReferenciaModelo.Size = new System.Drawing.Size(107, 13);
			lblReferenciaModelo.TabIndex = 4;
			lblReferenciaModelo.Text = "Referência Modelo:";
			this.tabVeiculo.Controls.Add(this.grpVeiculo);
			this.tabVeiculo.Controls.Add(this.grpIdentificacao);
			this.tabVeiculo.Location = new System.Drawing.Point(4, 22);
			this.tabVeiculo.Name = "tabVeiculo";
			this.tabVeiculo.Padding = new System.Windows.Forms.Padding(3);
			this.tabVeiculo.Size = new System.Drawing.Size(796, 517);
			this.tabVeiculo.TabIndex = 0;
			this.tabVeiculo.Text = "Veículo";
			this.tabVeiculo.UseVisualStyleBackColor = true;
			this.grpVeiculo.Controls.Add(this.txtDeclaracaoCondicaoVeiculo);
			this.grpVeiculo.Controls.Add(lblDeclaracaoCondicaoVeiculo);
			this.grpVeiculo.Controls.Add(this.cmbCategoriaVeiculo);
			this.grpVeiculo.Controls.Add(lblCategoria);
			this.grpVeiculo.Controls.Add(this.cmbUFVeiculo);
			this.grpVeiculo.Controls.Add(this.cmbCarrocaria);
			this.grpVeiculo.Controls.Add(lblUFVeiculo);
			this.grpVeiculo.Controls.Add(lblCarrocaria);
			this.grpVeiculo.Controls.Add(this.btnMarcaModelo);
			this.grpVeiculo.Controls.Add(this.txtMarcaModelo);
			this.grpVeiculo.Controls.Add(lblMarcaModelo);
			this.grpVeiculo.Controls.Add(lblPassageiros);
			this.grpVeiculo.Controls.Add(this.nudPassageiros);
			this.grpVeiculo.Controls.Add(lblTipoVeiculo);
			this.grpVeiculo.Controls.Add(this.cmbTipo);
			this.grpVeiculo.Controls.Add(lblEspecie);
			this.grpVeiculo.Controls.Add(this.cmbEspecie);
			this.grpVeiculo.Controls.Add(lblCor);
			this.grpVeiculo.Controls.Add(this.cmbCor);
			this.grpVeiculo.Controls.Add(lblCombustivel);
			this.grpVeiculo.Controls.Add(this.cmbCombustivel);
			this.grpVeiculo.Controls.Add(lblPotencia);
			this.grpVeiculo.Controls.Add(this.nudPotencia);
			this.grpVeiculo.Controls.Add(lblCilindradas);
			this.grpVeiculo.Controls.Add(this.nudCilindradas);
			this.grpVeiculo.Controls.Add(lblAnoFabricacao);
			this.grpVeiculo.Controls.Add(this.nudAnoFabricacao);
			this.grpVeiculo.Controls.Add(lblAnoModelo);
			this.grpVeiculo.Controls.Add(this.nudAnoModelo);
			this.grpVeiculo.Controls.Add(lblCMT);
			this.grpVeiculo.Controls.Add(this.nudCMT);
			this.grpVeiculo.Controls.Add(lblPBT);
			this.grpVeiculo.Controls.Add(this.nudPBT);
			this.grpVeiculo.Controls.Add(lblCapacidadeCarga);
			this.grpVeiculo.Controls.Add(this.nudCapacidadeCarga);
			this.grpVeiculo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpVeiculo.Location = new System.Drawing.Point(3, 127);
			this.grpVeiculo.Name = "grpVeiculo";
			this.grpVeiculo.Size = new System.Drawing.Size(790, 387);
			this.grpVeiculo.TabIndex = 0;
			this.grpVeiculo.TabStop = false;
			this.grpVeiculo.Text = "Características atuais";
			this.txtDeclaracaoCondicaoVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "DeclaracaoCondicaoVeiculo", true));
			this.txtDeclaracaoCondicaoVeiculo.Location = new System.Drawing.Point(179, 301);
			this.txtDeclaracaoCondicaoVeiculo.MaxLength = 500;
			this.txtDeclaracaoCondicaoVeiculo.Multiline = true;
			this.txtDeclaracaoCondicaoVeiculo.Name = "txtDeclaracaoCondicaoVeiculo";
			this.txtDeclaracaoCondicaoVeiculo.Size = new System.Drawing.Size(532, 59);
			this.txtDeclaracaoCondicaoVeiculo.TabIndex = 34;
			this.toolTip2.SetToolTip(this.txtDeclaracaoCondicaoVeiculo, "Informações que o cliente passou sobre as condições do veículo");
			this.bsOS.DataSource = typeof(OrdemServico);
			this.cmbCategoriaVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsOS, "CategoriaVeiculo", true));
			this.cmbCategoriaVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCategoriaVeiculo.DropDownWidth = 270;
			this.cmbCategoriaVeiculo.FormattingEnabled = true;
			this.cmbCategoriaVeiculo.Location = new System.Drawing.Point(531, 121);
			this.cmbCategoriaVeiculo.Name = "cmbCategoriaVeiculo";
			this.cmbCategoriaVeiculo.Size = new System.Drawing.Size(180, 21);
			this.cmbCategoriaVeiculo.TabIndex = 14;
			this.toolTip2.SetToolTip(this.cmbCategoriaVeiculo, "Categoria do veículo");
			this.cmbUFVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsOS, "UFVeiculo", true));
			this.cmbUFVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUFVeiculo.FormattingEnabled = true;
			this.cmbUFVeiculo.Location = new System.Drawing.Point(179, 269);
			this.cmbUFVeiculo.Name = "cmbUFVeiculo";
			this.cmbUFVeiculo.Size = new System.Drawing.Size(74, 21);
			this.cmbUFVeiculo.TabIndex = 32;
			this.toolTip2.SetToolTip(this.cmbUFVeiculo, "Estado onde o veículo foi emplacado.");
			this.cmbCarrocaria.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsOS, "Carrocaria", true));
			this.cmbCarrocaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCarrocaria.DropDownWidth = 270;
			this.cmbCarrocaria.FormattingEnabled = true;
			this.cmbCarrocaria.Location = new System.Drawing.Point(179, 91);
			this.cmbCarrocaria.Name = "cmbCarrocaria";
			this.cmbCarrocaria.Size = new System.Drawing.Size(180, 21);
			this.cmbCarrocaria.TabIndex = 8;
			this.toolTip2.SetToolTip(this.cmbCarrocaria, "Tipo de estrutura que envolve o veículo e que, geralmente, define a sua forma.");
			this.btnMarcaModelo.BackgroundImage = ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
			this.btnMarcaModelo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnMarcaModelo.FlatAppearance.BorderSize = 0;
			this.btnMarcaModelo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMarcaModelo.Location = new System.Drawing.Point(179, 32);
			this.btnMarcaModelo.Name = "btnMarcaModelo";
			this.btnMarcaModelo.Size = new System.Drawing.Size(22, 22);
			this.btnMarcaModelo.TabIndex = 1;
			this.toolTip2.SetToolTip(this.btnMarcaModelo, "Pesquisar as marcas/modelos cadastradas no RENAVAM.");
			this.btnMarcaModelo.UseVisualStyleBackColor = true;
			this.btnMarcaModelo.Click += new System.EventHandler(this.btnMarcaModelo_Click);
			this.txtMarcaModelo.AutoSize = true;
			this.txtMarcaModelo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "MarcaModelo", true));
			this.txtMarcaModelo.Location = new System.Drawing.Point(207, 37);
			this.txtMarcaModelo.Name = "txtMarcaModelo";
			this.txtMarcaModelo.Size = new System.Drawing.Size(13, 13);
			this.txtMarcaModelo.TabIndex = 2;
			this.txtMarcaModelo.Text = "  ";
			this.toolTip2.SetToolTip(this.txtMarcaModelo, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
			this.nudPassageiros.AutoSelect = true;
			this.nudPassageiros.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsOS, "CapacidadePassageiros", true));
			this.nudPassageiros.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseIsOver;
			this.nudPassageiros.Location = new System.Drawing.Point(179, 208);
			this.nudPassageiros.Maximum = new decimal(new int[]
			{
				2147483647,
				0,
				0,
				0
			});
			this.nudPassageiros.Name = "nudPassageiros";
			this.nudPassageiros.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Idle;
			this.nudPassageiros.Size = new System.Drawing.Size(76, 22);
			this.nudPassageiros.TabIndex = 24;
			this.toolTip2.SetToolTip(this.nudPassageiros, "Quantidade máxima de passageiros que o veículo pode transportar.");
			this.cmbTipo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsOS, "TipoVeiculo", true));
			this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTipo.FormattingEnabled = true;
			this.cmbTipo.Location = new System.Drawing.Point(531, 61);
			this.cmbTipo.Name = "cmbTipo";
			this.cmbTipo.Size = new System.Drawing.Size(180, 21);
			this.cmbTipo.TabIndex = 6;
			this.toolTip2.SetToolTip(this.cmbTipo, "Tipo do veículo. Ex.: Automóvel, ônibus, moto ...");
			this.cmbEspecie.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsOS, "Especie", true));
			this.cmbEspecie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEspecie.FormattingEnabled = true;
			this.cmbEspecie.Location = new System.Drawing.Point(179, 61);
			this.cmbEspecie.Name = "cmbEspecie";
			this.cmbEspecie.Size = new System.Drawing.Size(180, 21);
			this.cmbEspecie.TabIndex = 4;
			this.toolTip2.SetToolTip(this.cmbEspecie, "Espécie do veículo.");
			this.cmbCor.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsOS, "Cor", true));
			this.cmbCor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCor.FormattingEnabled = true;
			this.cmbCor.Location = new System.Drawing.Point(179, 121);
			this.cmbCor.Name = "cmbCor";
			this.cmbCor.Size = new System.Drawing.Size(180, 21);
			this.cmbCor.TabIndex = 12;
			this.toolTip2.SetToolTip(this.cmbCor, "Cor predominante do veículo.");
			this.cmbCombustivel.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsOS, "Combustivel", true));
			this.cmbCombustivel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCombustivel.FormattingEnabled = true;
			this.cmbCombustivel.Location = new System.Drawing.Point(531, 91);
			this.cmbCombustivel.Name = "cmbCombustivel";
			this.cmbCombustivel.Size = new System.Drawing.Size(180, 21);
			this.cmbCombustivel.TabIndex = 10;
			this.toolTip2.SetToolTip(this.cmbCombustivel, "Combustível do veículo.");
			this.nudPotencia.AutoSelect = true;
			this.nudPotencia.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsOS, "Potencia", true));
			this.nudPotencia.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseIsOver;
			this.nudPotencia.Location = new System.Drawing.Point(531, 178);
			this.nudPotencia.Maximum = new decimal(new int[]
			{
				2147483647,
				0,
				0,
				0
			});
			this.nudPotencia.Name = "nudPotencia";
			this.nudPotencia.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Idle;
			this.nudPotencia.Size = new System.Drawing.Size(76, 22);
			this.nudPotencia.TabIndex = 22;
			this.toolTip2.SetToolTip(this.nudPotencia, "Potência do veículo medida em cavalos.");
			this.nudCilindradas.AutoSelect = true;
			this.nudCilindradas.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsOS, "Cilindradas", true));
			this.nudCilindradas.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseIsOver;
			this.nudCilindradas.Location = new System.Drawing.Point(179, 178);
			this.nudCilindradas.Maximum = new decimal(new int[]
			{
				2147483647,
				0,
				0,
				0
			});
			this.nudCilindradas.Name = "nudCilindradas";
			this.nudCilindradas.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Idle;
			this.nudCilindradas.Size = new System.Drawing.Size(76, 22);
			this.nudCilindradas.TabIndex = 20;
			this.toolTip2.SetToolTip(this.nudCilindradas, "Quantidade de cilindradas do veículo.");
			this.nudAnoFabricacao.AutoSelect = true;
			this.nudAnoFabricacao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsOS, "AnoFabricacao", true));
			this.nudAnoFabricacao.Location = new System.Drawing.Point(179, 148);
			this.nudAnoFabricacao.Maximum = new decimal(new int[]
			{
				9999,
				0,
				0,
				0
			});
			this.nudAnoFabricacao.Name = "nudAnoFabricacao";
			this.nudAnoFabricacao.Size = new System.Drawing.Size(76, 22);
			this.nudAnoFabricacao.TabIndex = 16;
			this.toolTip2.SetToolTip(this.nudAnoFabricacao, "Ano de fabricação do veículo.");
			this.nudAnoModelo.AutoSelect = true;
			this.nudAnoModelo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsOS, "AnoModelo", true));
			this.nudAnoModelo.Location = new System.Drawing.Point(531, 148);
			this.nudAnoModelo.Maximum = new decimal(new int[]
			{
				9999,
				0,
				0,
				0
			});
			this.nudAnoModelo.Name = "nudAnoModelo";
			this.nudAnoModelo.Size = new System.Drawing.Size(76, 22);
			this.nudAnoModelo.TabIndex = 18;
			this.toolTip2.SetToolTip(this.nudAnoModelo, "Ano do modelo do veículo.");
			this.nudCMT.AutoSelect = true;
			this.nudCMT.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsOS, "CMT", true));
			this.nudCMT.DecimalPlaces = 2;
			this.nudCMT.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this.nudCMT.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseIsOver;
			this.nudCMT.Location = new System.Drawing.Point(531, 208);
			this.nudCMT.Maximum = new decimal(new int[]
			{
				99999,
				0,
				0,
				131072
			});
			this.nudCMT.Name = "nudCMT";
			this.nudCMT.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Idle;
			this.nudCMT.Size = new System.Drawing.Size(76, 22);
			this.nudCMT.TabIndex = 26;
			this.toolTip2.SetToolTip(this.nudCMT, resources.GetString("nudCMT.ToolTip"));
			this.nudPBT.AutoSelect = true;
			this.nudPBT.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsOS, "PBT", true));
			this.nudPBT.DecimalPlaces = 2;
			this.nudPBT.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this.nudPBT.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseIsOver;
			this.nudPBT.Location = new System.Drawing.Point(179, 238);
			this.nudPBT.Maximum = new decimal(new int[]
			{
				99999,
				0,
				0,
				131072
			});
			this.nudPBT.Name = "nudPBT";
			this.nudPBT.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Idle;
			this.nudPBT.Size = new System.Drawing.Size(76, 22);
			this.nudPBT.TabIndex = 28;
			this.toolTip2.SetToolTip(this.nudPBT, "Peso Bruto Total. É o peso máximo que o veículo pode transmitir ao pavimento, constituído da soma da tara mais a lotação.");
			this.nudCapacidadeCarga.AutoSelect = true;
			this.nudCapacidadeCarga.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsOS, "CapacidadeCarga", true));
			this.nudCapacidadeCarga.DecimalPlaces = 2;
			this.nudCapacidadeCarga.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this.nudCapacidadeCarga.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseIsOver;
			this.nudCapacidadeCarga.Location = new System.Drawing.Point(531, 238);
			this.nudCapacidadeCarga.Maximum = new decimal(new int[]
			{
				99999,
				0,
				0,
				131072
			});
			this.nudCapacidadeCarga.Name = "nudCapacidadeCarga";
			this.nudCapacidadeCarga.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Idle;
			this.nudCapacidadeCarga.Size = new System.Drawing.Size(76, 22);
			this.nudCapacidadeCarga.TabIndex = 30;
			this.toolTip2.SetToolTip(this.nudCapacidadeCarga, resources.GetString("nudCapacidadeCarga.ToolTip"));
			this.grpIdentificacao.Controls.Add(this.mskRenavam);
			this.grpIdentificacao.Controls.Add(lblRENAVAM);
			this.grpIdentificacao.Controls.Add(this.btnConsultarBIN);
			this.grpIdentificacao.Controls.Add(this.lblPlaca);
			this.grpIdentificacao.Controls.Add(this.mskPlaca);
			this.grpIdentificacao.Controls.Add(this.lblChassi);
			this.grpIdentificacao.Controls.Add(this.mskChassi);
			this.grpIdentificacao.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpIdentificacao.Location = new System.Drawing.Point(3, 3);
			this.grpIdentificacao.Name = "grpIdentificacao";
			this.grpIdentificacao.Size = new System.Drawing.Size(790, 124);
			this.grpIdentificacao.TabIndex = 0;
			this.grpIdentificacao.TabStop = false;
			this.grpIdentificacao.Text = "Identificação";
			this.mskRenavam.Location = new System.Drawing.Point(179, 55);
			this.mskRenavam.Mask = "9999999999-9";
			this.mskRenavam.Name = "mskRenavam";
			this.mskRenavam.Size = new System.Drawing.Size(89, 22);
			this.mskRenavam.TabIndex = 5;
			this.mskRenavam.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.toolTip2.SetToolTip(this.mskRenavam, "Número do RENAVAM do veículo");
			this.btnConsultarBIN.Location = new System.Drawing.Point(179, 86);
			this.btnConsultarBIN.Name = "btnConsultarBIN";
			this.btnConsultarBIN.Size = new System.Drawing.Size(181, 23);
			this.btnConsultarBIN.TabIndex = 6;
			this.btnConsultarBIN.Text = "Consultar BIN";
			this.toolTip2.SetToolTip(this.btnConsultarBIN, "Consultar os dados do veículo na base BIN");
			this.btnConsultarBIN.UseVisualStyleBackColor = true;
			this.btnConsultarBIN.Click += new System.EventHandler(this.btnConsultarBIN_Click);
			this.lblPlaca.AutoSize = true;
			this.lblPlaca.Location = new System.Drawing.Point(128, 28);
			this.lblPlaca.Name = "lblPlaca";
			this.lblPlaca.Size = new System.Drawing.Size(44, 13);
			this.lblPlaca.TabIndex = 0;
			this.lblPlaca.Text = "* Placa:";
			this.mskPlaca.Location = new System.Drawing.Point(179, 23);
			this.mskPlaca.Mask = ">AAAAAAA";
			this.mskPlaca.Name = "mskPlaca";
			this.mskPlaca.Size = new System.Drawing.Size(89, 22);
			this.mskPlaca.TabIndex = 1;
			this.toolTip2.SetToolTip(this.mskPlaca, "Número que identifica externamente o veículo.");
			this.mskPlaca.Validating += new System.ComponentModel.CancelEventHandler(this.mskPlaca_Validating);
			this.lblChassi.AutoSize = true;
			this.lblChassi.Location = new System.Drawing.Point(474, 28);
			this.lblChassi.Name = "lblChassi";
			this.lblChassi.Size = new System.Drawing.Size(51, 13);
			this.lblChassi.TabIndex = 2;
			this.lblChassi.Text = "* Chassi:";
			this.mskChassi.Location = new System.Drawing.Point(531, 23);
			this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
			this.mskChassi.Name = "mskChassi";
			this.mskChassi.Size = new System.Drawing.Size(180, 22);
			this.mskChassi.TabIndex = 3;
			this.mskChassi.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.toolTip2.SetToolTip(this.mskChassi, "Número do chassi.");
			this.mskChassi.Validating += new System.ComponentModel.CancelEventHandler(this.mskChassi_Validating);
			this.tabCliente.Controls.Add(this.grpCondutor);
			this.tabCliente.Controls.Add(this.grpCliente);
			this.tabCliente.Location = new System.Drawing.Point(4, 22);
			this.tabCliente.Name = "tabCliente";
			this.tabCliente.Padding = new System.Windows.Forms.Padding(3);
			this.tabCliente.Size = new System.Drawing.Size(461, 66);
			this.tabCliente.TabIndex = 1;
			this.tabCliente.Text = "Cliente";
			this.tabCliente.UseVisualStyleBackColor = true;
			this.grpCondutor.Controls.Add(this.btnCopiarClienteCondutor);
			this.grpCondutor.Controls.Add(lblNomeCondutor);
			this.grpCondutor.Controls.Add(this.txtNomeCondutor);
			this.grpCondutor.Controls.Add(lblCPFCondutor);
			this.grpCondutor.Controls.Add(this.mskCPFCondutor);
			this.grpCondutor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpCondutor.Location = new System.Drawing.Point(3, 355);
			this.grpCondutor.Name = "grpCondutor";
			this.grpCondutor.Size = new System.Drawing.Size(455, 0);
			this.grpCondutor.TabIndex = 4;
			this.grpCondutor.TabStop = false;
			this.grpCondutor.Text = "Dados do condutor";
			this.btnCopiarClienteCondutor.Location = new System.Drawing.Point(194, 40);
			this.btnCopiarClienteCondutor.Name = "btnCopiarClienteCondutor";
			this.btnCopiarClienteCondutor.Size = new System.Drawing.Size(181, 23);
			this.btnCopiarClienteCondutor.TabIndex = 0;
			this.btnCopiarClienteCondutor.Text = "Copiar Dados do Cliente";
			this.toolTip2.SetToolTip(this.btnCopiarClienteCondutor, "Copia os dados do cliente para o condutor");
			this.btnCopiarClienteCondutor.UseVisualStyleBackColor = true;
			this.btnCopiarClienteCondutor.Click += new System.EventHandler(this.btnCopiarClienteCondutor_Click);
			this.txtNomeCondutor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtNomeCondutor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtNomeCondutor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNomeCondutor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "NomeCondutor", true));
			this.txtNomeCondutor.Location = new System.Drawing.Point(194, 79);
			this.txtNomeCondutor.MaxLength = 200;
			this.txtNomeCondutor.Name = "txtNomeCondutor";
			this.txtNomeCondutor.Size = new System.Drawing.Size(466, 22);
			this.txtNomeCondutor.TabIndex = 2;
			this.toolTip2.SetToolTip(this.txtNomeCondutor, "Nome do condutor do veículo.");
			this.mskCPFCondutor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "CPFCondutor", true));
			this.mskCPFCondutor.Location = new System.Drawing.Point(194, 108);
			this.mskCPFCondutor.Mask = "999\\.999\\.999-99";
			this.mskCPFCondutor.Name = "mskCPFCondutor";
			this.mskCPFCondutor.Size = new System.Drawing.Size(108, 22);
			this.mskCPFCondutor.TabIndex = 4;
			this.mskCPFCondutor.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.toolTip2.SetToolTip(this.mskCPFCondutor, "CPF do condutor do veículo.");
			this.grpCliente.Controls.Add(this.cmbMunicipioCliente);
			this.grpCliente.Controls.Add(lblCelularCliente);
			this.grpCliente.Controls.Add(this.mskCelularCliente);
			this.grpCliente.Controls.Add(lblComplementoEnderecoCliente);
			this.grpCliente.Controls.Add(lblNumeroEnderecoCliente);
			this.grpCliente.Controls.Add(this.txtComplementoEnderecoCliente);
			this.grpCliente.Controls.Add(this.txtNumeroEnderecoCliente);
			this.grpCliente.Controls.Add(this.lnkSemEnderecoCliente);
			this.grpCliente.Controls.Add(lblNomeCliente);
			this.grpCliente.Controls.Add(this.txtNomeCliente);
			this.grpCliente.Controls.Add(this.btnBuscarCliente);
			this.grpCliente.Controls.Add(lblCPFCliente);
			this.grpCliente.Controls.Add(this.mskCPFCliente);
			this.grpCliente.Controls.Add(lblCNPJCliente);
			this.grpCliente.Controls.Add(this.mskCNPJCliente);
			this.grpCliente.Controls.Add(lblCEPCliente);
			this.grpCliente.Controls.Add(this.mskCEPCliente);
			this.grpCliente.Controls.Add(this.btnBuscarCEPCliente);
			this.grpCliente.Controls.Add(lblEnderecoCliente);
			this.grpCliente.Controls.Add(this.txtEnderecoCliente);
			this.grpCliente.Controls.Add(lblUFCliente);
			this.grpCliente.Controls.Add(this.cmbUFCliente);
			this.grpCliente.Controls.Add(lblMunicipioCliente);
			this.grpCliente.Controls.Add(lblTelefoneCliente);
			this.grpCliente.Controls.Add(this.mskTelefoneCliente);
			this.grpCliente.Controls.Add(lblFaxCliente);
			this.grpCliente.Controls.Add(this.mskFaxCliente);
			this.grpCliente.Controls.Add(lblEmailCliente);
			this.grpCliente.Controls.Add(this.txtEmailCliente);
			this.grpCliente.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpCliente.Location = new System.Drawing.Point(3, 3);
			this.grpCliente.Name = "grpCliente";
			this.grpCliente.Size = new System.Drawing.Size(455, 352);
			this.grpCliente.TabIndex = 3;
			this.grpCliente.TabStop = false;
			this.grpCliente.Text = "Dados do cliente";
			this.cmbMunicipioCliente.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsOS, "CidadeCliente", true));
			this.cmbMunicipioCliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMunicipioCliente.FormattingEnabled = true;
			this.cmbMunicipioCliente.Location = new System.Drawing.Point(469, 195);
			this.cmbMunicipioCliente.Name = "cmbMunicipioCliente";
			this.cmbMunicipioCliente.Size = new System.Drawing.Size(191, 21);
			this.cmbMunicipioCliente.TabIndex = 20;
			this.toolTip2.SetToolTip(this.cmbMunicipioCliente, "Cidade onde está localizado o imóvel do cliente.");
			this.mskCelularCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "CelularCliente", true));
			this.mskCelularCliente.Location = new System.Drawing.Point(194, 252);
			this.mskCelularCliente.Mask = "(99) 99999-9999";
			this.mskCelularCliente.Name = "mskCelularCliente";
			this.mskCelularCliente.Size = new System.Drawing.Size(108, 22);
			this.mskCelularCliente.TabIndex = 26;
			this.mskCelularCliente.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.toolTip2.SetToolTip(this.mskCelularCliente, "Número do celular do cliente.");
			this.txtComplementoEnderecoCliente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtComplementoEnderecoCliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtComplementoEnderecoCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "ComplementoEnderecoCliente", true));
			this.txtComplementoEnderecoCliente.Location = new System.Drawing.Point(469, 166);
			this.txtComplementoEnderecoCliente.MaxLength = 200;
			this.txtComplementoEnderecoCliente.Name = "txtComplementoEnderecoCliente";
			this.txtComplementoEnderecoCliente.Size = new System.Drawing.Size(108, 22);
			this.txtComplementoEnderecoCliente.TabIndex = 16;
			this.toolTip2.SetToolTip(this.txtComplementoEnderecoCliente, "Complemento do endereço do imóvel do cliente");
			this.txtNumeroEnderecoCliente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtNumeroEnderecoCliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNumeroEnderecoCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "NumeroEnderecoCliente", true));
			this.txtNumeroEnderecoCliente.Location = new System.Drawing.Point(194, 166);
			this.txtNumeroEnderecoCliente.MaxLength = 200;
			this.txtNumeroEnderecoCliente.Name = "txtNumeroEnderecoCliente";
			this.txtNumeroEnderecoCliente.Size = new System.Drawing.Size(108, 22);
			this.txtNumeroEnderecoCliente.TabIndex = 14;
			this.toolTip2.SetToolTip(this.txtNumeroEnderecoCliente, "Número do endereço do imóvel do cliente");
			this.lnkSemEnderecoCliente.AutoSize = true;
			this.lnkSemEnderecoCliente.Location = new System.Drawing.Point(340, 113);
			this.lnkSemEnderecoCliente.Name = "lnkSemEnderecoCliente";
			this.lnkSemEnderecoCliente.Size = new System.Drawing.Size(79, 13);
			this.lnkSemEnderecoCliente.TabIndex = 10;
			this.lnkSemEnderecoCliente.TabStop = true;
			this.lnkSemEnderecoCliente.Text = "Sem Endereço";
			this.lnkSemEnderecoCliente.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSemEnderecoCliente_LinkClicked);
			this.txtNomeCliente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtNomeCliente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtNomeCliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNomeCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "NomeCliente", true));
			this.txtNomeCliente.Location = new System.Drawing.Point(194, 50);
			this.txtNomeCliente.MaxLength = 200;
			this.txtNomeCliente.Name = "txtNomeCliente";
			this.txtNomeCliente.Size = new System.Drawing.Size(438, 22);
			this.txtNomeCliente.TabIndex = 1;
			this.toolTip2.SetToolTip(this.txtNomeCliente, "Nome do cliente.");
			this.btnBuscarCliente.BackgroundImage = ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
			this.btnBuscarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnBuscarCliente.FlatAppearance.BorderSize = 0;
			this.btnBuscarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBuscarCliente.Location = new System.Drawing.Point(638, 50);
			this.btnBuscarCliente.Name = "btnBuscarCliente";
			this.btnBuscarCliente.Size = new System.Drawing.Size(22, 22);
			this.btnBuscarCliente.TabIndex = 2;
			this.toolTip2.SetToolTip(this.btnBuscarCliente, "Buscar dados do cliente já cadastrado.");
			this.btnBuscarCliente.UseVisualStyleBackColor = true;
			this.btnBuscarCliente.Click += new System.EventHandler(this.btnBuscarCliente_Click);
			this.mskCPFCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "CPFCliente", true));
			this.mskCPFCliente.Location = new System.Drawing.Point(194, 79);
			this.mskCPFCliente.Mask = "999\\.999\\.999-99";
			this.mskCPFCliente.Name = "mskCPFCliente";
			this.mskCPFCliente.Size = new System.Drawing.Size(108, 22);
			this.mskCPFCliente.TabIndex = 4;
			this.mskCPFCliente.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.toolTip2.SetToolTip(this.mskCPFCliente, "CPF do cliente do veículo.");
			this.mskCNPJCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "CNPJCliente", true));
			this.mskCNPJCliente.Location = new System.Drawing.Point(469, 79);
			this.mskCNPJCliente.Mask = "99\\.999\\.999/9999-99";
			this.mskCNPJCliente.Name = "mskCNPJCliente";
			this.mskCNPJCliente.Size = new System.Drawing.Size(108, 22);
			this.mskCNPJCliente.TabIndex = 6;
			this.mskCNPJCliente.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.toolTip2.SetToolTip(this.mskCNPJCliente, "CNPJ do cliente do veículo.");
			this.mskCEPCliente.AllowPromptAsInput = false;
			this.mskCEPCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "CEPCliente", true));
			this.mskCEPCliente.Location = new System.Drawing.Point(194, 108);
			this.mskCEPCliente.Mask = "00000-000";
			this.mskCEPCliente.Name = "mskCEPCliente";
			this.mskCEPCliente.ResetOnPrompt = false;
			this.mskCEPCliente.ResetOnSpace = false;
			this.mskCEPCliente.Size = new System.Drawing.Size(108, 22);
			this.mskCEPCliente.TabIndex = 8;
			this.mskCEPCliente.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.toolTip2.SetToolTip(this.mskCEPCliente, "Código de endereçamento postal (CEP) do imóvel do cliente.");
			this.btnBuscarCEPCliente.BackgroundImage = ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
			this.btnBuscarCEPCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnBuscarCEPCliente.FlatAppearance.BorderSize = 0;
			this.btnBuscarCEPCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBuscarCEPCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBuscarCEPCliente.Location = new System.Drawing.Point(312, 108);
			this.btnBuscarCEPCliente.Name = "btnBuscarCEPCliente";
			this.btnBuscarCEPCliente.Size = new System.Drawing.Size(22, 22);
			this.btnBuscarCEPCliente.TabIndex = 9;
			this.btnBuscarCEPCliente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip2.SetToolTip(this.btnBuscarCEPCliente, "Buscar dados do endereço através do CEP.");
			this.btnBuscarCEPCliente.UseVisualStyleBackColor = true;
			this.btnBuscarCEPCliente.Click += new System.EventHandler(this.btnBuscarCEPCliente_Click);
			this.txtEnderecoCliente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtEnderecoCliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtEnderecoCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "EnderecoCliente", true));
			this.txtEnderecoCliente.Location = new System.Drawing.Point(194, 137);
			this.txtEnderecoCliente.MaxLength = 200;
			this.txtEnderecoCliente.Name = "txtEnderecoCliente";
			this.txtEnderecoCliente.Size = new System.Drawing.Size(383, 22);
			this.txtEnderecoCliente.TabIndex = 12;
			this.toolTip2.SetToolTip(this.txtEnderecoCliente, "Logradouro do endereço do imóvel do cliente");
			this.cmbUFCliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUFCliente.FormattingEnabled = true;
			this.cmbUFCliente.Location = new System.Drawing.Point(194, 195);
			this.cmbUFCliente.Name = "cmbUFCliente";
			this.cmbUFCliente.Size = new System.Drawing.Size(108, 21);
			this.cmbUFCliente.TabIndex = 18;
			this.toolTip2.SetToolTip(this.cmbUFCliente, "UF onde está localizado o imóvel do cliente.");
			this.cmbUFCliente.SelectedIndexChanged += new System.EventHandler(this.cmbUFCliente_SelectedIndexChanged);
			this.mskTelefoneCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "TelefoneCliente", true));
			this.mskTelefoneCliente.Location = new System.Drawing.Point(194, 223);
			this.mskTelefoneCliente.Mask = "(99) 99999-9999";
			this.mskTelefoneCliente.Name = "mskTelefoneCliente";
			this.mskTelefoneCliente.Size = new System.Drawing.Size(108, 22);
			this.mskTelefoneCliente.TabIndex = 22;
			this.mskTelefoneCliente.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.toolTip2.SetToolTip(this.mskTelefoneCliente, "Número de telefone do cliente.");
			this.mskFaxCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "FaxCliente", true));
			this.mskFaxCliente.Location = new System.Drawing.Point(469, 223);
			this.mskFaxCliente.Mask = "(99) 99999-9999";
			this.mskFaxCliente.Name = "mskFaxCliente";
			this.mskFaxCliente.Size = new System.Drawing.Size(108, 22);
			this.mskFaxCliente.TabIndex = 24;
			this.mskFaxCliente.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.toolTip2.SetToolTip(this.mskFaxCliente, "Número de fax do cliente.");
			this.txtEmailCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "EmailCliente", true));
			this.txtEmailCliente.Location = new System.Drawing.Point(194, 281);
			this.txtEmailCliente.MaxLength = 50;
			this.txtEmailCliente.Name = "txtEmailCliente";
			this.txtEmailCliente.Size = new System.Drawing.Size(466, 22);
			this.txtEmailCliente.TabIndex = 28;
			this.toolTip2.SetToolTip(this.txtEmailCliente, "Endereço de e-mail do cliente.");
			this.tabProprietario.Controls.Add(this.grpProprietario);
			this.tabProprietario.Location = new System.Drawing.Point(4, 22);
			this.tabProprietario.Name = "tabProprietario";
			this.tabProprietario.Padding = new System.Windows.Forms.Padding(3);
			this.tabProprietario.Size = new System.Drawing.Size(461, 66);
			this.tabProprietario.TabIndex = 2;
			this.tabProprietario.Text = "Proprietário";
			this.tabProprietario.UseVisualStyleBackColor = true;
			this.grpProprietario.Controls.Add(this.btnCopiarClienteProprietario);
			this.grpProprietario.Controls.Add(this.cmbMunicipioProprietario);
			this.grpProprietario.Controls.Add(lblCelularProprietario);
			this.grpProprietario.Controls.Add(this.mskCelularProprietario);
			this.grpProprietario.Controls.Add(lblComplementoEnderecoProprietario);
			this.grpProprietario.Controls.Add(lblNumeroEnderecoProprietario);
			this.grpProprietario.Controls.Add(this.txtComplementoEnderecoProprietario);
			this.grpProprietario.Controls.Add(this.txtNumeroEnderecoProprietario);
			this.grpProprietario.Controls.Add(this.lnkSemEnderecoProprietario);
			this.grpProprietario.Controls.Add(lblNomeProprietario);
			this.grpProprietario.Controls.Add(this.txtNomeProprietario);
			this.grpProprietario.Controls.Add(this.btnBuscarProprietario);
			this.grpProprietario.Controls.Add(lblCPFProprietario);
			this.grpProprietario.Controls.Add(this.mskCPFProprietario);
			this.grpProprietario.Controls.Add(lblCNPJProprietario);
			this.grpProprietario.Controls.Add(this.mskCNPJProprietario);
			this.grpProprietario.Controls.Add(lblCEPProprietario);
			this.grpProprietario.Controls.Add(this.mskCEPProprietario);
			this.grpProprietario.Controls.Add(this.btnBuscarCEPProprietario);
			this.grpProprietario.Controls.Add(lblEnderecoProprietario);
			this.grpProprietario.Controls.Add(this.txtEnderecoProprietario);
			this.grpProprietario.Controls.Add(lblUFProprietario);
			this.grpProprietario.Controls.Add(this.cmbUFProprietario);
			this.grpProprietario.Controls.Add(lblMunicipioProprietario);
			this.grpProprietario.Controls.Add(lblTelefoneProprietario);
			this.grpProprietario.Controls.Add(this.mskTelefoneProprietario);
			this.grpProprietario.Controls.Add(lblFaxProprietario);
			this.grpProprietario.Controls.Add(this.mskFaxProprietario);
			this.grpProprietario.Controls.Add(lblEmailProprietario);
			this.grpProprietario.Controls.Add(this.txtEmailProprietario);
			this.grpProprietario.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpProprietario.Location = new System.Drawing.Point(3, 3);
			this.grpProprietario.Name = "grpProprietario";
			this.grpProprietario.Size = new System.Drawing.Size(455, 60);
			this.grpProprietario.TabIndex = 2;
			this.grpProprietario.TabStop = false;
			this.grpProprietario.Text = "Dados do proprietário";
			this.btnCopiarClienteProprietario.Location = new System.Drawing.Point(194, 39);
			this.btnCopiarClienteProprietario.Name = "btnCopiarClienteProprietario";
			this.btnCopiarClienteProprietario.Size = new System.Drawing.Size(181, 23);
			this.btnCopiarClienteProprietario.TabIndex = 0;
			this.btnCopiarClienteProprietario.Text = "Copiar Dados do Cliente";
			this.toolTip2.SetToolTip(this.btnCopiarClienteProprietario, "Copia os dados do cliente para o proprietário");
			this.btnCopiarClienteProprietario.UseVisualStyleBackColor = true;
			this.btnCopiarClienteProprietario.Click += new System.EventHandler(this.btnCopiarClienteProprietario_Click);
			this.cmbMunicipioProprietario.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsOS, "CidadeProprietario", true));
			this.cmbMunicipioProprietario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMunicipioProprietario.FormattingEnabled = true;
			this.cmbMunicipioProprietario.Location = new System.Drawing.Point(469, 222);
			this.cmbMunicipioProprietario.Name = "cmbMunicipioProprietario";
			this.cmbMunicipioProprietario.Size = new System.Drawing.Size(191, 21);
			this.cmbMunicipioProprietario.TabIndex = 21;
			this.mskCelularProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "CelularProprietario", true));
			this.mskCelularProprietario.Location = new System.Drawing.Point(194, 279);
			this.mskCelularProprietario.Mask = "(99) 99999-9999";
			this.mskCelularProprietario.Name = "mskCelularProprietario";
			this.mskCelularProprietario.Size = new System.Drawing.Size(108, 22);
			this.mskCelularProprietario.TabIndex = 27;
			this.mskCelularProprietario.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.toolTip2.SetToolTip(this.mskCelularProprietario, "Número de telefone do proprietário do veículo.");
			this.txtComplementoEnderecoProprietario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtComplementoEnderecoProprietario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtComplementoEnderecoProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "ComplementoEnderecoProprietario", true));
			this.txtComplementoEnderecoProprietario.Location = new System.Drawing.Point(469, 193);
			this.txtComplementoEnderecoProprietario.MaxLength = 200;
			this.txtComplementoEnderecoProprietario.Name = "txtComplementoEnderecoProprietario";
			this.txtComplementoEnderecoProprietario.Size = new System.Drawing.Size(108, 22);
			this.txtComplementoEnderecoProprietario.TabIndex = 17;
			this.toolTip2.SetToolTip(this.txtComplementoEnderecoProprietario, "Logradouro, número e complemento do imóvel do proprietário do veículo");
			this.txtNumeroEnderecoProprietario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtNumeroEnderecoProprietario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNumeroEnderecoProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "NumeroEnderecoProprietario", true));
			this.txtNumeroEnderecoProprietario.Location = new System.Drawing.Point(194, 193);
			this.txtNumeroEnderecoProprietario.MaxLength = 200;
			this.txtNumeroEnderecoProprietario.Name = "txtNumeroEnderecoProprietario";
			this.txtNumeroEnderecoProprietario.Size = new System.Drawing.Size(108, 22);
			this.txtNumeroEnderecoProprietario.TabIndex = 15;
			this.toolTip2.SetToolTip(this.txtNumeroEnderecoProprietario, "Logradouro, número e complemento do imóvel do proprietário do veículo");
			this.lnkSemEnderecoProprietario.AutoSize = true;
			this.lnkSemEnderecoProprietario.Location = new System.Drawing.Point(340, 140);
			this.lnkSemEnderecoProprietario.Name = "lnkSemEnderecoProprietario";
			this.lnkSemEnderecoProprietario.Size = new System.Drawing.Size(79, 13);
			this.lnkSemEnderecoProprietario.TabIndex = 11;
			this.lnkSemEnderecoProprietario.TabStop = true;
			this.lnkSemEnderecoProprietario.Text = "Sem Endereço";
			this.lnkSemEnderecoProprietario.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSemEnderecoProprietario_LinkClicked);
			this.txtNomeProprietario.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtNomeProprietario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtNomeProprietario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNomeProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "NomeProprietario", true));
			this.txtNomeProprietario.Location = new System.Drawing.Point(194, 77);
			this.txtNomeProprietario.MaxLength = 200;
			this.txtNomeProprietario.Name = "txtNomeProprietario";
			this.txtNomeProprietario.Size = new System.Drawing.Size(438, 22);
			this.txtNomeProprietario.TabIndex = 2;
			this.toolTip2.SetToolTip(this.txtNomeProprietario, "Nome do proprietário do veículo.");
			this.btnBuscarProprietario.BackgroundImage = ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
			this.btnBuscarProprietario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnBuscarProprietario.FlatAppearance.BorderSize = 0;
			this.btnBuscarProprietario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBuscarProprietario.Location = new System.Drawing.Point(638, 77);
			this.btnBuscarProprietario.Name = "btnBuscarProprietario";
			this.btnBuscarProprietario.Size = new System.Drawing.Size(22, 22);
			this.btnBuscarProprietario.TabIndex = 3;
			this.toolTip2.SetToolTip(this.btnBuscarProprietario, "Buscar dados do proprietário já cadastrado.");
			this.btnBuscarProprietario.UseVisualStyleBackColor = true;
			this.btnBuscarProprietario.Click += new System.EventHandler(this.btnBuscarProprietario_Click);
			this.mskCPFProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "CPFProprietario", true));
			this.mskCPFProprietario.Location = new System.Drawing.Point(194, 106);
			this.mskCPFProprietario.Mask = "999\\.999\\.999-99";
			this.mskCPFProprietario.Name = "mskCPFProprietario";
			this.mskCPFProprietario.Size = new System.Drawing.Size(108, 22);
			this.mskCPFProprietario.TabIndex = 5;
			this.mskCPFProprietario.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.toolTip2.SetToolTip(this.mskCPFProprietario, "CPF do proprietário do veículo.");
			this.mskCNPJProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "CNPJProprietario", true));
			this.mskCNPJProprietario.Location = new System.Drawing.Point(469, 106);
			this.mskCNPJProprietario.Mask = "99\\.999\\.999/9999-99";
			this.mskCNPJProprietario.Name = "mskCNPJProprietario";
			this.mskCNPJProprietario.Size = new System.Drawing.Size(108, 22);
			this.mskCNPJProprietario.TabIndex = 7;
			this.mskCNPJProprietario.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.toolTip2.SetToolTip(this.mskCNPJProprietario, "CNPJ do proprietário do veículo.");
			this.mskCEPProprietario.AllowPromptAsInput = false;
			this.mskCEPProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "CEPProprietario", true));
			this.mskCEPProprietario.Location = new System.Drawing.Point(194, 135);
			this.mskCEPProprietario.Mask = "00000-000";
			this.mskCEPProprietario.Name = "mskCEPProprietario";
			this.mskCEPProprietario.ResetOnPrompt = false;
			this.mskCEPProprietario.ResetOnSpace = false;
			this.mskCEPProprietario.Size = new System.Drawing.Size(108, 22);
			this.mskCEPProprietario.TabIndex = 9;
			this.mskCEPProprietario.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.toolTip2.SetToolTip(this.mskCEPProprietario, "Código de endereçamento postal (CEP) do imóvel do proprietário do veículo.");
			this.btnBuscarCEPProprietario.BackgroundImage = ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources.busca;
			this.btnBuscarCEPProprietario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnBuscarCEPProprietario.FlatAppearance.BorderSize = 0;
			this.btnBuscarCEPProprietario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBuscarCEPProprietario.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBuscarCEPProprietario.Location = new System.Drawing.Point(312, 135);
			this.btnBuscarCEPProprietario.Name = "btnBuscarCEPProprietario";
			this.btnBuscarCEPProprietario.Size = new System.Drawing.Size(22, 22);
			this.btnBuscarCEPProprietario.TabIndex = 10;
			this.btnBuscarCEPProprietario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip2.SetToolTip(this.btnBuscarCEPProprietario, "Buscar dados do endereço através do CEP.");
			this.btnBuscarCEPProprietario.UseVisualStyleBackColor = true;
			this.btnBuscarCEPProprietario.Click += new System.EventHandler(this.btnBuscarCEPProprietario_Click);
			this.txtEnderecoProprietario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtEnderecoProprietario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtEnderecoProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "EnderecoProprietario", true));
			this.txtEnderecoProprietario.Location = new System.Drawing.Point(194, 164);
			this.txtEnderecoProprietario.MaxLength = 200;
			this.txtEnderecoProprietario.Name = "txtEnderecoProprietario";
			this.txtEnderecoProprietario.Size = new System.Drawing.Size(383, 22);
			this.txtEnderecoProprietario.TabIndex = 13;
			this.toolTip2.SetToolTip(this.txtEnderecoProprietario, "Logradouro, número e complemento do imóvel do proprietário do veículo");
			this.cmbUFProprietario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUFProprietario.FormattingEnabled = true;
			this.cmbUFProprietario.Location = new System.Drawing.Point(194, 222);
			this.cmbUFProprietario.Name = "cmbUFProprietario";
			this.cmbUFProprietario.Size = new System.Drawing.Size(108, 21);
			this.cmbUFProprietario.TabIndex = 19;
			this.toolTip2.SetToolTip(this.cmbUFProprietario, "UF onde está localizado o imóvel do proprietário do veículo.");
			this.cmbUFProprietario.SelectedIndexChanged += new System.EventHandler(this.cmbUFProprietario_SelectedIndexChanged);
			this.mskTelefoneProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "TelefoneProprietario", true));
			this.mskTelefoneProprietario.Location = new System.Drawing.Point(194, 250);
			this.mskTelefoneProprietario.Mask = "(99) 99999-9999";
			this.mskTelefoneProprietario.Name = "mskTelefoneProprietario";
			this.mskTelefoneProprietario.Size = new System.Drawing.Size(108, 22);
			this.mskTelefoneProprietario.TabIndex = 23;
			this.mskTelefoneProprietario.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.toolTip2.SetToolTip(this.mskTelefoneProprietario, "Número de telefone do proprietário do veículo.");
			this.mskFaxProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "FaxProprietario", true));
			this.mskFaxProprietario.Location = new System.Drawing.Point(469, 250);
			this.mskFaxProprietario.Mask = "(99) 99999-9999";
			this.mskFaxProprietario.Name = "mskFaxProprietario";
			this.mskFaxProprietario.Size = new System.Drawing.Size(108, 22);
			this.mskFaxProprietario.TabIndex = 25;
			this.mskFaxProprietario.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.toolTip2.SetToolTip(this.mskFaxProprietario, "Número de fax do proprietário do veículo.");
			this.txtEmailProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "EmailProprietario", true));
			this.txtEmailProprietario.Location = new System.Drawing.Point(194, 308);
			this.txtEmailProprietario.MaxLength = 50;
			this.txtEmailProprietario.Name = "txtEmailProprietario";
			this.txtEmailProprietario.Size = new System.Drawing.Size(466, 22);
			this.txtEmailProprietario.TabIndex = 29;
			this.toolTip2.SetToolTip(this.txtEmailProprietario, "Endereço de e-mail do proprietário do veículo.");
			this.tabServico.Controls.Add(this.grpServico);
			this.tabServico.Location = new System.Drawing.Point(4, 22);
			this.tabServico.Name = "tabServico";
			this.tabServico.Padding = new System.Windows.Forms.Padding(3);
			this.tabServico.Size = new System.Drawing.Size(461, 66);
			this.tabServico.TabIndex = 3;
			this.tabServico.Text = "Serviço";
			this.tabServico.UseVisualStyleBackColor = true;
			this.grpServico.Controls.Add(this.txtSituacao);
			this.grpServico.Controls.Add(this.lblSituacao);
			this.grpServico.Controls.Add(lblEquipamentos);
			this.grpServico.Controls.Add(this.txtEquipamentos);
			this.grpServico.Controls.Add(this.lblChecklistRecebimento);
			this.grpServico.Controls.Add(this.cmbChecklistRecebimento);
			this.grpServico.Controls.Add(this.lblChecklistInspecao);
			this.grpServico.Controls.Add(this.cmbChecklistInspecao);
			this.grpServico.Controls.Add(this.lblInspetor);
			this.grpServico.Controls.Add(this.cmbInspetor);
			this.grpServico.Controls.Add(this.lblResponsavelTecnico);
			this.grpServico.Controls.Add(this.cmbResponsavelTecnico);
			this.grpServico.Controls.Add(this.cmbDocumentoReferencia);
			this.grpServico.Controls.Add(lblAdicionarDocumento);
			this.grpServico.Controls.Add(this.txtDocumentosReferencia);
			this.grpServico.Controls.Add(lblDocumentoReferencia);
			this.grpServico.Controls.Add(lblAdicionarProcedimento);
			this.grpServico.Controls.Add(lblProcedimentos);
			this.grpServico.Controls.Add(this.txtProcedimento);
			this.grpServico.Controls.Add(this.cmbProcedimento);
			this.grpServico.Controls.Add(this.txtModificacao);
			this.grpServico.Controls.Add(lblModificacao);
			this.grpServico.Controls.Add(this.lblEscopoAcreditacao);
			this.grpServico.Controls.Add(this.cmbEscopoAcreditacao);
			this.grpServico.Controls.Add(this.txtNF);
			this.grpServico.Controls.Add(lblNF);
			this.grpServico.Controls.Add(this.txtDataOS);
			this.grpServico.Controls.Add(this.txtValorTotal);
			this.grpServico.Controls.Add(this.lblValorTotal);
			this.grpServico.Controls.Add(this.chkCortesia);
			this.grpServico.Controls.Add(this.nudDesconto);
			this.grpServico.Controls.Add(this.lblDesconto);
			this.grpServico.Controls.Add(this.cmbCaptador);
			this.grpServico.Controls.Add(this.cmbServico);
			this.grpServico.Controls.Add(this.nudValor);
			this.grpServico.Controls.Add(this.lblValor);
			this.grpServico.Controls.Add(this.lblCaptador);
			this.grpServico.Controls.Add(this.lblServico);
			this.grpServico.Controls.Add(this.txtVoucher);
			this.grpServico.Controls.Add(this.txtPrisma);
			this.grpServico.Controls.Add(this.lblVoucher);
			this.grpServico.Controls.Add(this.lblPrisma);
			this.grpServico.Controls.Add(this.lblDataOS);
			this.grpServico.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpServico.Location = new System.Drawing.Point(3, 3);
			this.grpServico.Name = "grpServico";
			this.grpServico.Size = new System.Drawing.Size(455, 60);
			this.grpServico.TabIndex = 0;
			this.grpServico.TabStop = false;
			this.grpServico.Text = "Dados do Serviço";
			this.txtSituacao.AutoSize = true;
			this.txtSituacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "DescricaoSituacao", true));
			this.txtSituacao.Location = new System.Drawing.Point(511, 23);
			this.txtSituacao.Name = "txtSituacao";
			this.txtSituacao.Size = new System.Drawing.Size(50, 13);
			this.txtSituacao.TabIndex = 55;
			this.txtSituacao.Text = "situacao";
			this.toolTip2.SetToolTip(this.txtSituacao, "Status da ordem de serviço");
			this.lblSituacao.AutoSize = true;
			this.lblSituacao.Location = new System.Drawing.Point(451, 23);
			this.lblSituacao.Name = "lblSituacao";
			this.lblSituacao.Size = new System.Drawing.Size(54, 13);
			this.lblSituacao.TabIndex = 54;
			this.lblSituacao.Text = "Situação:";
			this.txtEquipamentos.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtEquipamentos.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtEquipamentos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "Equipamentos", true));
			this.txtEquipamentos.Location = new System.Drawing.Point(165, 392);
			this.txtEquipamentos.MaxLength = 2000;
			this.txtEquipamentos.Multiline = true;
			this.txtEquipamentos.Name = "txtEquipamentos";
			this.txtEquipamentos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtEquipamentos.Size = new System.Drawing.Size(562, 52);
			this.txtEquipamentos.TabIndex = 53;
			this.toolTip2.SetToolTip(this.txtEquipamentos, "Relação dos equipamentos utilizados.");
			this.lblChecklistRecebimento.AutoSize = true;
			this.lblChecklistRecebimento.Location = new System.Drawing.Point(33, 483);
			this.lblChecklistRecebimento.Name = "lblChecklistRecebimento";
			this.lblChecklistRecebimento.Size = new System.Drawing.Size(126, 13);
			this.lblChecklistRecebimento.TabIndex = 48;
			this.lblChecklistRecebimento.Text = "Checklist Recebimento:";
			this.cmbChecklistRecebimento.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsOS, "ChecklistRecebimento", true));
			this.cmbChecklistRecebimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChecklistRecebimento.FormattingEnabled = true;
			this.cmbChecklistRecebimento.Location = new System.Drawing.Point(165, 479);
			this.cmbChecklistRecebimento.Name = "cmbChecklistRecebimento";
			this.cmbChecklistRecebimento.Size = new System.Drawing.Size(216, 21);
			this.cmbChecklistRecebimento.TabIndex = 49;
			this.toolTip2.SetToolTip(this.cmbChecklistRecebimento, "Checklist de recebimento que aparecerá na seção Inspeção de Recebimento na impressão da ordem de serviço.");
			this.lblChecklistInspecao.AutoSize = true;
			this.lblChecklistInspecao.Location = new System.Drawing.Point(400, 483);
			this.lblChecklistInspecao.Name = "lblChecklistInspecao";
			this.lblChecklistInspecao.Size = new System.Drawing.Size(105, 13);
			this.lblChecklistInspecao.TabIndex = 50;
			this.lblChecklistInspecao.Text = "Checklist Inspeção:";
			this.cmbChecklistInspecao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsOS, "ChecklistInspecao", true));
			this.cmbChecklistInspecao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChecklistInspecao.FormattingEnabled = true;
			this.cmbChecklistInspecao.Location = new System.Drawing.Point(511, 479);
			this.cmbChecklistInspecao.Name = "cmbChecklistInspecao";
			this.cmbChecklistInspecao.Size = new System.Drawing.Size(216, 21);
			this.cmbChecklistInspecao.TabIndex = 51;
			this.toolTip2.SetToolTip(this.cmbChecklistInspecao, "Checklist de inspeção que será anexado na impressão da ordem de serviço.");
			this.lblInspetor.AutoSize = true;
			this.lblInspetor.Location = new System.Drawing.Point(106, 454);
			this.lblInspetor.Name = "lblInspetor";
			this.lblInspetor.Size = new System.Drawing.Size(53, 13);
			this.lblInspetor.TabIndex = 44;
			this.lblInspetor.Text = "Inspetor:";
			this.cmbInspetor.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsOS, "Inspetor", true));
			this.cmbInspetor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInspetor.FormattingEnabled = true;
			this.cmbInspetor.Location = new System.Drawing.Point(165, 450);
			this.cmbInspetor.Name = "cmbInspetor";
			this.cmbInspetor.Size = new System.Drawing.Size(216, 21);
			this.cmbInspetor.TabIndex = 45;
			this.toolTip2.SetToolTip(this.cmbInspetor, "Nome do inspetor.");
			this.lblResponsavelTecnico.AutoSize = true;
			this.lblResponsavelTecnico.Location = new System.Drawing.Point(426, 454);
			this.lblResponsavelTecnico.Name = "lblResponsavelTecnico";
			this.lblResponsavelTecnico.Size = new System.Drawing.Size(78, 13);
			this.lblResponsavelTecnico.TabIndex = 46;
			this.lblResponsavelTecnico.Text = "Resp. Técnico:";
			this.cmbResponsavelTecnico.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsOS, "ResponsavelTecnico", true));
			this.cmbResponsavelTecnico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbResponsavelTecnico.FormattingEnabled = true;
			this.cmbResponsavelTecnico.Location = new System.Drawing.Point(511, 450);
			this.cmbResponsavelTecnico.Name = "cmbResponsavelTecnico";
			this.cmbResponsavelTecnico.Size = new System.Drawing.Size(216, 21);
			this.cmbResponsavelTecnico.TabIndex = 47;
			this.toolTip2.SetToolTip(this.cmbResponsavelTecnico, "Nome do responsável técnico.");
			this.cmbDocumentoReferencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDocumentoReferencia.FormattingEnabled = true;
			this.cmbDocumentoReferencia.Location = new System.Drawing.Point(304, 305);
			this.cmbDocumentoReferencia.Name = "cmbDocumentoReferencia";
			this.cmbDocumentoReferencia.Size = new System.Drawing.Size(423, 21);
			this.cmbDocumentoReferencia.TabIndex = 43;
			this.toolTip2.SetToolTip(this.cmbDocumentoReferencia, "Adiciona o documento selecionado no final do campo Documentos de Referência.");
			this.cmbDocumentoReferencia.SelectedIndexChanged += new System.EventHandler(this.cmbDocumentoReferencia_SelectedIndexChanged);
			this.txtDocumentosReferencia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtDocumentosReferencia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtDocumentosReferencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "DocumentosReferencia", true));
			this.txtDocumentosReferencia.Location = new System.Drawing.Point(165, 334);
			this.txtDocumentosReferencia.MaxLength = 2000;
			this.txtDocumentosReferencia.Multiline = true;
			this.txtDocumentosReferencia.Name = "txtDocumentosReferencia";
			this.txtDocumentosReferencia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDocumentosReferencia.Size = new System.Drawing.Size(561, 52);
			this.txtDocumentosReferencia.TabIndex = 41;
			this.toolTip2.SetToolTip(this.txtDocumentosReferencia, "Relação dos documentos de referência pertinentes ao serviço prestado.");
			this.txtProcedimento.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtProcedimento.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtProcedimento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "Procedimentos", true));
			this.txtProcedimento.Location = new System.Drawing.Point(165, 247);
			this.txtProcedimento.MaxLength = 2000;
			this.txtProcedimento.Multiline = true;
			this.txtProcedimento.Name = "txtProcedimento";
			this.txtProcedimento.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtProcedimento.Size = new System.Drawing.Size(562, 52);
			this.txtProcedimento.TabIndex = 39;
			this.toolTip2.SetToolTip(this.txtProcedimento, "Relação dos procedimentos utilizados.");
			this.cmbProcedimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProcedimento.FormattingEnabled = true;
			this.cmbProcedimento.Location = new System.Drawing.Point(304, 218);
			this.cmbProcedimento.Name = "cmbProcedimento";
			this.cmbProcedimento.Size = new System.Drawing.Size(423, 21);
			this.cmbProcedimento.TabIndex = 37;
			this.toolTip2.SetToolTip(this.cmbProcedimento, "Adiciona o procedimento selecionado no final do campo Procedimentos.");
			this.cmbProcedimento.SelectedIndexChanged += new System.EventHandler(this.cmbProcedimento_SelectedIndexChanged);
			this.txtModificacao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtModificacao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtModificacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtModificacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "Modificacao", true));
			this.txtModificacao.Location = new System.Drawing.Point(165, 189);
			this.txtModificacao.MaxLength = 300;
			this.txtModificacao.Name = "txtModificacao";
			this.txtModificacao.Size = new System.Drawing.Size(562, 22);
			this.txtModificacao.TabIndex = 35;
			this.toolTip2.SetToolTip(this.txtModificacao, "Modificação(ões) autorizada(s) pelo Órgão de Trânsito (para veículo modificado).");
			this.lblEscopoAcreditacao.AutoSize = true;
			this.lblEscopoAcreditacao.Location = new System.Drawing.Point(84, 164);
			this.lblEscopoAcreditacao.Name = "lblEscopoAcreditacao";
			this.lblEscopoAcreditacao.Size = new System.Drawing.Size(74, 13);
			this.lblEscopoAcreditacao.TabIndex = 32;
			this.lblEscopoAcreditacao.Text = "Portaria/RTQ:";
			this.cmbEscopoAcreditacao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsOS, "EscopoAcreditacao", true));
			this.cmbEscopoAcreditacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEscopoAcreditacao.DropDownWidth = 800;
			this.cmbEscopoAcreditacao.FormattingEnabled = true;
			this.cmbEscopoAcreditacao.Location = new System.Drawing.Point(165, 160);
			this.cmbEscopoAcreditacao.Name = "cmbEscopoAcreditacao";
			this.cmbEscopoAcreditacao.Size = new System.Drawing.Size(562, 21);
			this.cmbEscopoAcreditacao.TabIndex = 33;
			this.toolTip2.SetToolTip(this.cmbEscopoAcreditacao, "Escopo de acreditação.");
			this.txtNF.BackColor = System.Drawing.SystemColors.Window;
			this.txtNF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "NotaFiscal", true));
			this.txtNF.ForeColor = System.Drawing.Color.Black;
			this.txtNF.Location = new System.Drawing.Point(511, 102);
			this.txtNF.MaxLength = 20;
			this.txtNF.Name = "txtNF";
			this.txtNF.Size = new System.Drawing.Size(100, 22);
			this.txtNF.TabIndex = 31;
			this.toolTip2.SetToolTip(this.txtNF, "Número da nota fiscal do serviço de inspeção.");
			this.txtDataOS.AutoSize = true;
			this.txtDataOS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "Data", true));
			this.txtDataOS.Location = new System.Drawing.Point(165, 23);
			this.txtDataOS.Name = "txtDataOS";
			this.txtDataOS.Size = new System.Drawing.Size(73, 13);
			this.txtDataOS.TabIndex = 29;
			this.txtDataOS.Text = "dd/MM/aaaa";
			this.toolTip2.SetToolTip(this.txtDataOS, "Data de abertura da ordem de serviço");
			this.txtValorTotal.AutoSize = true;
			this.txtValorTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "ValorTotal", true));
			this.txtValorTotal.Location = new System.Drawing.Point(165, 107);
			this.txtValorTotal.Name = "txtValorTotal";
			this.txtValorTotal.Size = new System.Drawing.Size(28, 13);
			this.txtValorTotal.TabIndex = 28;
			this.txtValorTotal.Text = "0,00";
			this.toolTip2.SetToolTip(this.txtValorTotal, "Valor total a ser pago");
			this.lblValorTotal.AutoSize = true;
			this.lblValorTotal.Location = new System.Drawing.Point(72, 107);
			this.lblValorTotal.Name = "lblValorTotal";
			this.lblValorTotal.Size = new System.Drawing.Size(85, 13);
			this.lblValorTotal.TabIndex = 27;
			this.lblValorTotal.Text = "Valor Total (R$):";
			this.chkCortesia.AutoSize = true;
			this.chkCortesia.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsOS, "Cortesia", true));
			this.chkCortesia.Location = new System.Drawing.Point(617, 76);
			this.chkCortesia.Name = "chkCortesia";
			this.chkCortesia.Size = new System.Drawing.Size(68, 17);
			this.chkCortesia.TabIndex = 26;
			this.chkCortesia.Text = "Cortesia";
			this.toolTip2.SetToolTip(this.chkCortesia, "Indica se o serviço será cortesia");
			this.chkCortesia.UseVisualStyleBackColor = true;
			this.chkCortesia.CheckedChanged += new System.EventHandler(this.chkCortesia_CheckedChanged);
			this.nudDesconto.AutoSelect = true;
			this.nudDesconto.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsOS, "Desconto", true));
			this.nudDesconto.DecimalPlaces = 2;
			this.nudDesconto.Location = new System.Drawing.Point(511, 73);
			this.nudDesconto.Maximum = new decimal(new int[]
			{
				999999,
				0,
				0,
				131072
			});
			this.nudDesconto.Name = "nudDesconto";
			this.nudDesconto.Size = new System.Drawing.Size(100, 22);
			this.nudDesconto.TabIndex = 25;
			this.toolTip2.SetToolTip(this.nudDesconto, "Desconto aplicado ");
			this.nudDesconto.ValueChanged += new System.EventHandler(this.nudDesconto_ValueChanged);
			this.lblDesconto.AutoSize = true;
			this.lblDesconto.Location = new System.Drawing.Point(424, 78);
			this.lblDesconto.Name = "lblDesconto";
			this.lblDesconto.Size = new System.Drawing.Size(81, 13);
			this.lblDesconto.TabIndex = 24;
			this.lblDesconto.Text = "Desconto (R$):";
			this.cmbCaptador.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsOS, "Captador", true));
			this.cmbCaptador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCaptador.FormattingEnabled = true;
			this.cmbCaptador.Location = new System.Drawing.Point(511, 44);
			this.cmbCaptador.Name = "cmbCaptador";
			this.cmbCaptador.Size = new System.Drawing.Size(215, 21);
			this.cmbCaptador.TabIndex = 23;
			this.toolTip2.SetToolTip(this.cmbCaptador, "Captador que está trazendo o serviço");
			this.cmbCaptador.SelectedIndexChanged += new System.EventHandler(this.cmbCaptador_SelectedIndexChanged);
			this.cmbServico.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsOS, "Servico", true));
			this.cmbServico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbServico.FormattingEnabled = true;
			this.cmbServico.Location = new System.Drawing.Point(165, 44);
			this.cmbServico.Name = "cmbServico";
			this.cmbServico.Size = new System.Drawing.Size(216, 21);
			this.cmbServico.TabIndex = 22;
			this.toolTip2.SetToolTip(this.cmbServico, "Serviço prestado");
			this.cmbServico.SelectedIndexChanged += new System.EventHandler(this.cmbServico_SelectedIndexChanged);
			this.nudValor.AutoSelect = true;
			this.nudValor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsOS, "Valor", true));
			this.nudValor.DecimalPlaces = 2;
			this.nudValor.Location = new System.Drawing.Point(165, 73);
			this.nudValor.Maximum = new decimal(new int[]
			{
				999999,
				0,
				0,
				131072
			});
			this.nudValor.Name = "nudValor";
			this.nudValor.Size = new System.Drawing.Size(100, 22);
			this.nudValor.TabIndex = 12;
			this.toolTip2.SetToolTip(this.nudValor, "Valor cobrado pelo serviço para o captador selecionado");
			this.lblValor.AutoSize = true;
			this.lblValor.Location = new System.Drawing.Point(92, 78);
			this.lblValor.Name = "lblValor";
			this.lblValor.Size = new System.Drawing.Size(66, 13);
			this.lblValor.TabIndex = 11;
			this.lblValor.Text = "* Valor (R$):";
			this.lblCaptador.AutoSize = true;
			this.lblCaptador.Location = new System.Drawing.Point(439, 48);
			this.lblCaptador.Name = "lblCaptador";
			this.lblCaptador.Size = new System.Drawing.Size(66, 13);
			this.lblCaptador.TabIndex = 10;
			this.lblCaptador.Text = "* Captador:";
			this.lblServico.AutoSize = true;
			this.lblServico.Location = new System.Drawing.Point(105, 48);
			this.lblServico.Name = "lblServico";
			this.lblServico.Size = new System.Drawing.Size(54, 13);
			this.lblServico.TabIndex = 9;
			this.lblServico.Text = "* Serviço:";
			this.txtVoucher.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "Voucher", true));
			this.txtVoucher.Location = new System.Drawing.Point(511, 131);
			this.txtVoucher.MaxLength = 30;
			this.txtVoucher.Name = "txtVoucher";
			this.txtVoucher.Size = new System.Drawing.Size(100, 22);
			this.txtVoucher.TabIndex = 8;
			this.toolTip2.SetToolTip(this.txtVoucher, "Número do voucher fornecido pelo captador.");
			this.txtPrisma.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "Prisma", true));
			this.txtPrisma.Location = new System.Drawing.Point(165, 131);
			this.txtPrisma.MaxLength = 20;
			this.txtPrisma.Name = "txtPrisma";
			this.txtPrisma.Size = new System.Drawing.Size(100, 22);
			this.txtPrisma.TabIndex = 7;
			this.toolTip2.SetToolTip(this.txtPrisma, "Número do prisma da fila de atendimento.");
			this.lblVoucher.AutoSize = true;
			this.lblVoucher.Location = new System.Drawing.Point(452, 136);
			this.lblVoucher.Name = "lblVoucher";
			this.lblVoucher.Size = new System.Drawing.Size(52, 13);
			this.lblVoucher.TabIndex = 6;
			this.lblVoucher.Text = "Voucher:";
			this.lblPrisma.AutoSize = true;
			this.lblPrisma.Location = new System.Drawing.Point(116, 136);
			this.lblPrisma.Name = "lblPrisma";
			this.lblPrisma.Size = new System.Drawing.Size(43, 13);
			this.lblPrisma.TabIndex = 5;
			this.lblPrisma.Text = "Prisma:";
			this.lblDataOS.AutoSize = true;
			this.lblDataOS.Location = new System.Drawing.Point(125, 23);
			this.lblDataOS.Name = "lblDataOS";
			this.lblDataOS.Size = new System.Drawing.Size(34, 13);
			this.lblDataOS.TabIndex = 0;
			this.lblDataOS.Text = "Data:";
			this.btnSalvar.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnSalvar.BackColor = System.Drawing.Color.DimGray;
			this.btnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnSalvar.ForeColor = System.Drawing.Color.White;
			this.btnSalvar.Location = new System.Drawing.Point(644, 2);
			this.btnSalvar.Name = "btnSalvar";
			this.btnSalvar.Size = new System.Drawing.Size(156, 28);
			this.btnSalvar.TabIndex = 0;
			this.btnSalvar.Text = "&Salvar";
			this.toolTip2.SetToolTip(this.btnSalvar, "Salva os dados informados na UGC e DENATRAN.");
			this.btnSalvar.UseVisualStyleBackColor = false;
			this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
			this.lblObrigatorio.AutoSize = true;
			this.lblObrigatorio.Location = new System.Drawing.Point(12, 8);
			this.lblObrigatorio.Name = "lblObrigatorio";
			this.lblObrigatorio.Padding = new System.Windows.Forms.Padding(2);
			this.lblObrigatorio.Size = new System.Drawing.Size(158, 17);
			this.lblObrigatorio.TabIndex = 1;
			this.lblObrigatorio.Text = "* Preenchimento obrigatório";
			this.lblObrigatorio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tabObservacoes.Controls.Add(this.grpObservacoes);
			this.tabObservacoes.Location = new System.Drawing.Point(4, 22);
			this.tabObservacoes.Name = "tabObservacoes";
			this.tabObservacoes.Padding = new System.Windows.Forms.Padding(3);
			this.tabObservacoes.Size = new System.Drawing.Size(461, 66);
			this.tabObservacoes.TabIndex = 4;
			this.tabObservacoes.Text = "Observações";
			this.tabObservacoes.UseVisualStyleBackColor = true;
			this.grpObservacoes.Controls.Add(this.txtReferenciaModelo);
			this.grpObservacoes.Controls.Add(lblReferenciaModelo);
			this.grpObservacoes.Controls.Add(lblCondicoesContratuais);
			this.grpObservacoes.Controls.Add(this.txtCondicoesContratuais);
			this.grpObservacoes.Controls.Add(lblFraseAssinatura);
			this.grpObservacoes.Controls.Add(this.txtFraseAssinatura);
			this.grpObservacoes.Controls.Add(this.cmbObservacaoPadronizada);
			this.grpObservacoes.Controls.Add(lblObservacao);
			this.grpObservacoes.Controls.Add(lblAdicionarObservacaoPadronizada);
			this.grpObservacoes.Controls.Add(this.txtObservacao);
			this.grpObservacoes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpObservacoes.Location = new System.Drawing.Point(3, 3);
			this.grpObservacoes.Name = "grpObservacoes";
			this.grpObservacoes.Size = new System.Drawing.Size(455, 60);
			this.grpObservacoes.TabIndex = 0;
			this.grpObservacoes.TabStop = false;
			this.grpObservacoes.Text = "Observações";
			this.txtReferenciaModelo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtReferenciaModelo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtReferenciaModelo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtReferenciaModelo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "ReferenciaModelo", true));
			this.txtReferenciaModelo.Location = new System.Drawing.Point(171, 346);
			this.txtReferenciaModelo.MaxLength = 100;
			this.txtReferenciaModelo.Name = "txtReferenciaModelo";
			this.txtReferenciaModelo.Size = new System.Drawing.Size(561, 22);
			this.txtReferenciaModelo.TabIndex = 5;
			this.toolTip2.SetToolTip(this.txtReferenciaModelo, "Referência do modelo da ordem de serviço.");
			this.txtCondicoesContratuais.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtCondicoesContratuais.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtCondicoesContratuais.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "CondicoesContratuais", true));
			this.txtCondicoesContratuais.Location = new System.Drawing.Point(171, 30);
			this.txtCondicoesContratuais.MaxLength = 5000;
			this.txtCondicoesContratuais.Multiline = true;
			this.txtCondicoesContratuais.Name = "txtCondicoesContratuais";
			this.txtCondicoesContratuais.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtCondicoesContratuais.Size = new System.Drawing.Size(561, 218);
			this.txtCondicoesContratuais.TabIndex = 1;
			this.toolTip2.SetToolTip(this.txtCondicoesContratuais, "Condições Contratuais");
			this.txtFraseAssinatura.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtFraseAssinatura.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtFraseAssinatura.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "FraseAssinatura", true));
			this.txtFraseAssinatura.Location = new System.Drawing.Point(171, 261);
			this.txtFraseAssinatura.MaxLength = 250;
			this.txtFraseAssinatura.Multiline = true;
			this.txtFraseAssinatura.Name = "txtFraseAssinatura";
			this.txtFraseAssinatura.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtFraseAssinatura.Size = new System.Drawing.Size(561, 72);
			this.txtFraseAssinatura.TabIndex = 3;
			this.toolTip2.SetToolTip(this.txtFraseAssinatura, "Frase que precede a assinatura da ordem de serviço");
			this.cmbObservacaoPadronizada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbObservacaoPadronizada.FormattingEnabled = true;
			this.cmbObservacaoPadronizada.Location = new System.Drawing.Point(330, 381);
			this.cmbObservacaoPadronizada.Name = "cmbObservacaoPadronizada";
			this.cmbObservacaoPadronizada.Size = new System.Drawing.Size(402, 21);
			this.cmbObservacaoPadronizada.TabIndex = 7;
			this.toolTip2.SetToolTip(this.cmbObservacaoPadronizada, "Adiciona a observação selecionada no final do campo Observação.");
			this.cmbObservacaoPadronizada.SelectedIndexChanged += new System.EventHandler(this.cmbObservacaoPadronizada_SelectedIndexChanged);
			this.txtObservacao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtObservacao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtObservacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOS, "Observacao", true));
			this.txtObservacao.Location = new System.Drawing.Point(171, 415);
			this.txtObservacao.MaxLength = 500;
			this.txtObservacao.Multiline = true;
			this.txtObservacao.Name = "txtObservacao";
			this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtObservacao.Size = new System.Drawing.Size(561, 78);
			this.txtObservacao.TabIndex = 9;
			this.toolTip2.SetToolTip(this.txtObservacao, "Registros de outros dados relevantes.");
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(844, 741);
			base.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(860, 791);
			base.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(860, 726);
			base.Name = "FormCadastrarOS";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Cadastro de Ordem de Serviço";
			this.pnlControles.ResumeLayout(false);
			this.pnlRodape.ResumeLayout(false);
			this.pnlRodape.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.pnlCabecalho.ResumeLayout(false);
			this.pnlConteudo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.errorProvider1).EndInit();
			this.tabVeiculo.ResumeLayout(false);
			this.grpVeiculo.ResumeLayout(false);
			this.grpVeiculo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.bsOS).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudPassageiros).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudPotencia).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudCilindradas).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnoFabricacao).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudAnoModelo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudCMT).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudPBT).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudCapacidadeCarga).EndInit();
			this.grpIdentificacao.ResumeLayout(false);
			this.grpIdentificacao.PerformLayout();
			this.tabCliente.ResumeLayout(false);
			this.grpCondutor.ResumeLayout(false);
			this.grpCondutor.PerformLayout();
			this.grpCliente.ResumeLayout(false);
			this.grpCliente.PerformLayout();
			this.tabProprietario.ResumeLayout(false);
			this.grpProprietario.ResumeLayout(false);
			this.grpProprietario.PerformLayout();
			this.tabServico.ResumeLayout(false);
			this.grpServico.ResumeLayout(false);
			this.grpServico.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nudDesconto).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudValor).EndInit();
			this.tabObservacoes.ResumeLayout(false);
			this.grpObservacoes.ResumeLayout(false);
			this.grpObservacoes.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
