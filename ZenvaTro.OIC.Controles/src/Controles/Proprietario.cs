/*
 * Shows the vehicle owner of an inspection in nine text boxes, each tied by name to a string
 * property of Inspecao through reflection. Adiciona records each box's property name.
 * AtualizarProprietario copies the property values into the boxes and then keeps the inspection,
 * after which Alterado writes every edit straight back into it. RetornarProprietario builds a
 * Cliente from whatever the boxes hold, and ValidarProprietario marks missing or invalid fields
 * with the error provider.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>Campos do proprietário do veículo, ligados à inspeção.</summary>
    public class Proprietario : UserControl
    {
        private readonly TableLayoutPanel tblCampos;
        private readonly ErrorProvider errorProvider;
        private readonly TextBox txtNome = new TextBox();
        private readonly TextBox txtDocumento = new TextBox();
        private readonly TextBox txtEndereco = new TextBox();
        private readonly TextBox txtBairro = new TextBox();
        private readonly TextBox txtMunicipio = new TextBox();
        /// <summary>
        /// Limits UF to two characters and turns typed letters to upper case.
        /// </summary>
        private readonly TextBox txtUF = new TextBox { MaxLength = 2, CharacterCasing = CharacterCasing.Upper };
        private readonly TextBox txtCEP = new TextBox();
        private readonly TextBox txtTelefone = new TextBox();
        private readonly TextBox txtEmail = new TextBox();
        /// <summary>
        /// Maps each box to an Inspecao property name; that property must exist and hold a string,
        /// or the cast in AtualizarProprietario and the SetValue in Alterado fail.
        /// </summary>
        private readonly Dictionary<TextBox, string> _propriedades = new Dictionary<TextBox, string>();
        /// <summary>
        /// Null before the first load and during loading; while it is null, Alterado writes
        /// nothing.
        /// </summary>
        private Inspecao _inspecao;

        public Proprietario()
        {
            // Labels take the 120-pixel column and fields the 400-pixel one. Each Adiciona call
            // adds a label and then a field, so every pair fills one row.
            tblCampos = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            tblCampos.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            tblCampos.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 400));
            errorProvider = new ErrorProvider();
            // The asterisk marks the two fields that ValidarProprietario checks: name and
            // document.
            Adiciona("Nome *", txtNome, "NomeProprietario");
            Adiciona("CPF/CNPJ *", txtDocumento, "DocumentoProprietario");
            Adiciona("Endereço", txtEndereco, "Endereco");
            Adiciona("Bairro", txtBairro, "Bairro");
            Adiciona("Município", txtMunicipio, "MunicipioProprietario");
            Adiciona("UF", txtUF, "UFProprietario");
            Adiciona("CEP", txtCEP, "CEP");
            Adiciona("Telefone", txtTelefone, "Telefone");
            Adiciona("E-mail", txtEmail, "Email");
            Controls.Add(tblCampos);
        }

        private void Adiciona(string rotulo, TextBox campo, string propriedade)
        {
            // The indexer overwrites the entry, so a box added twice keeps only its last property
            // name.
            _propriedades[campo] = propriedade;
            campo.Width = 350;
            campo.TextChanged += Alterado;
            // The label must be added before the field, or the two-column flow would put fields in
            // the label column.
            tblCampos.Controls.Add(new Label { Text = rotulo, AutoSize = true, Anchor = AnchorStyles.Left });
            tblCampos.Controls.Add(campo);
        }

        /// <summary>Mostra o proprietário da inspeção nos campos; cada mudança de um campo volta para a inspeção.</summary>
        public void AtualizarProprietario(Inspecao inspecao)
        {
            // Setting Text raises TextChanged. Clearing the reference first keeps that from
            // copying the values into the previously loaded inspection.
            _inspecao = null;
            foreach (var ligacao in _propriedades)
                ligacao.Key.Text = (string)typeof(Inspecao).GetProperty(ligacao.Value).GetValue(inspecao);
            // From here on, each edit in a box is written to this inspection.
            _inspecao = inspecao;
        }

        private void Alterado(object sender, EventArgs e)
        {
            if (_inspecao != null)
                typeof(Inspecao).GetProperty(_propriedades[(TextBox)sender]).SetValue(_inspecao, ((TextBox)sender).Text);
        }

        /// <summary>O proprietário como está nos campos.</summary>
        public Cliente RetornarProprietario()
        {
            // Any text that fails the CPF check, including empty or invalid text, lands in CNPJ.
            // ValidarProprietario is what confirms it is a valid CNPJ.
            bool cpf = NumeroCPF.Validar(txtDocumento.Text);
            return new Cliente
            {
                Proprietario = txtNome.Text,
                CPF = cpf ? txtDocumento.Text : string.Empty,
                CNPJ = cpf ? string.Empty : txtDocumento.Text,
                Endereco = txtEndereco.Text,
                CEP = txtCEP.Text,
                UF = UF.Obter(txtUF.Text),
                Municipio = txtMunicipio.Text,
                Telefone = txtTelefone.Text,
                Email = txtEmail.Text
            };
        }

        /// <summary>O nome é obrigatório e o documento tem de ser um CPF ou um CNPJ válido.</summary>
        public bool ValidarProprietario()
        {
            // Clears earlier marks so a field that has since been corrected loses its error.
            errorProvider.Clear();
            // Both checks always run, so the name and the document can be marked in the same pass.
            bool valido = true;
            if (string.IsNullOrWhiteSpace(txtNome.Text))
            {
                errorProvider.SetError(txtNome, "Informe o nome do proprietário");
                valido = false;
            }
            if (!NumeroCPF.Validar(txtDocumento.Text) && !NumeroCNPJ.Validar(txtDocumento.Text))
            {
                errorProvider.SetError(txtDocumento, "Informe um CPF ou CNPJ válido");
                valido = false;
            }
            return valido;
        }
    }
}
