using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>Laudos DAER-RS: o cancelamento pede usuário, motivo e observação.</summary>
    public class LaudoDAERRSTestes
    {
        public LaudoDAERRSTestes()
        {
            Apoio.NovaPasta();
            Apoio.Identificar();
            Apoio.CadastrarUsuarioPortal("rita", "1", "Rita Tecnica");
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "UPDATE UsuarioPortal SET RT = 1"))
                comando.ExecuteNonQuery();
        }

        [Fact]
        public void CancelamentoExigeUsuarioMotivoEObservacao()
        {
            using (var tela = new FormCancelarLaudoDAERRS())
            {
                tela.Show();
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));
                var erros = Apoio.Campo<ErrorProvider>(tela, "errorProvider1");
                Assert.Equal("Selecione o usuário", erros.GetError(Apoio.Campo<Control>(tela, "cmbUsuario")));
                Assert.Equal("Selecione o motivo do cancelamento", erros.GetError(Apoio.Campo<Control>(tela, "cmbMotivo")));
                Assert.Equal("Detalhe o cancelamento", erros.GetError(Apoio.Campo<Control>(tela, "txtObservacao")));
                Assert.NotEqual(DialogResult.OK, tela.DialogResult);

                Apoio.Campo<ComboBox>(tela, "cmbUsuario").SelectedIndex = 0;
                Apoio.Campo<ComboBox>(tela, "cmbMotivo").SelectedIndex = 1;
                Apoio.Campo<TextBox>(tela, "txtObservacao").Text = "Placa errada";
                Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar"));
                Assert.Equal(new object[] { "Rita Tecnica", MotivoCancelamento.ErroImpressao, "Placa errada" }, new object[] { tela.Usuario.Nome, tela.Motivo, tela.Observacao });
            }
        }
    }
}
