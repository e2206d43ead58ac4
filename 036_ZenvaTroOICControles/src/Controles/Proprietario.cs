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
        private readonly TextBox txtUF = new TextBox { MaxLength = 2, CharacterCasing = CharacterCasing.Upper };
        private readonly TextBox txtCEP = new TextBox();
        private readonly TextBox txtTelefone = new TextBox();
        private readonly TextBox txtEmail = new TextBox();

        public Proprietario()
        {
            tblCampos = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            errorProvider = new ErrorProvider();
            Adiciona("Nome *", txtNome);
            Adiciona("CPF/CNPJ *", txtDocumento);
            Adiciona("Endereço", txtEndereco);
            Adiciona("Bairro", txtBairro);
            Adiciona("Município", txtMunicipio);
            Adiciona("UF", txtUF);
            Adiciona("CEP", txtCEP);
            Adiciona("Telefone", txtTelefone);
            Adiciona("E-mail", txtEmail);
            Controls.Add(tblCampos);
        }

        private void Adiciona(string rotulo, TextBox campo)
        {
            campo.Width = 350;
            tblCampos.Controls.Add(new Label { Text = rotulo, AutoSize = true, Anchor = AnchorStyles.Left });
            tblCampos.Controls.Add(campo);
        }

        /// <summary>Liga os campos ao proprietário da inspeção.</summary>
        public void AtualizarProprietario(Inspecao inspecao)
        {
            Liga(txtNome, inspecao, "NomeProprietario");
            Liga(txtDocumento, inspecao, "DocumentoProprietario");
            Liga(txtEndereco, inspecao, "Endereco");
            Liga(txtBairro, inspecao, "Bairro");
            Liga(txtMunicipio, inspecao, "MunicipioProprietario");
            Liga(txtUF, inspecao, "UFProprietario");
            Liga(txtCEP, inspecao, "CEP");
            Liga(txtTelefone, inspecao, "Telefone");
            Liga(txtEmail, inspecao, "Email");
        }

        private static void Liga(TextBox campo, Inspecao inspecao, string propriedade)
        {
            campo.DataBindings.Clear();
            campo.DataBindings.Add("Text", inspecao, propriedade, false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>O nome é obrigatório e o documento tem de ser um CPF ou um CNPJ válido.</summary>
        public bool ValidarProprietario()
        {
            errorProvider.Clear();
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
