/*
 * Checks the search and save rules of the base forms FormConsulta and FormCadastro through small
 * subclasses that record which overridable steps run. A search calls CarregaMestre only after
 * ValidaFormulario passes. A save that gets a validation error shows the general warning and
 * leaves DialogResult at None. Otherwise the save calls Inserir, shows MensagemInsercao and sets
 * OK.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.Controles.Formularios;

namespace ZenvaTro.OIC.Testes.Telas
{
    /// <summary>As regras dos formulários base em que as telas se apoiam.</summary>
    public class FormulariosBaseTestes
    {
        private class Consulta : FormConsulta
        {
            public readonly List<string> Chamadas = new List<string>();
            public bool FiltroValido;

            /// <summary>
            /// Adds an error on gridMestre when the filter is marked invalid, then leaves the
            /// decision to the base validation, which refuses the search once an error exists.
            /// </summary>
            protected override bool ValidaFormulario()
            {
                Chamadas.Add("ValidaFormulario");
                if (!FiltroValido)
                    AdicionaErro(gridMestre, "Informe um filtro.");
                return base.ValidaFormulario();
            }

            protected override void CarregaMestre() { Chamadas.Add("CarregaMestre"); }
        }

        private class Cancelamento : FormCadastro
        {
            public readonly List<string> Chamadas = new List<string>();
            public bool Valido;

            /// <summary>
            /// Novo set to true makes the base save take the insert path, which is why Inserir is
            /// the call the test expects.
            /// </summary>
            public Cancelamento() { Novo = true; }

            protected override string MensagemInsercao { get { return "Cancelado."; } }
            /// <summary>
            /// Returns nothing; an error added through AdicionaErro is what stops the save.
            /// </summary>
            protected override void ValidaFormulario()
            {
                Chamadas.Add("ValidaFormulario");
                if (!Valido)
                    AdicionaErro(btnSalvar, "Informe o motivo.");
            }

            protected override void Inserir() { Chamadas.Add("Inserir"); }
        }

        /// <summary>
        /// With an invalid filter there is one warning and only ValidaFormulario is recorded; with
        /// a valid filter there is no message and CarregaMestre follows validation.
        /// </summary>
        [Theory]
        [InlineData(false, new[] { "Verifique o preenchimento do formulário!" }, new[] { "ValidaFormulario" })]
        [InlineData(true, new string[0], new[] { "ValidaFormulario", "CarregaMestre" })]
        public void PesquisaSoCarregaComFiltroValido(bool valido, string[] mensagens, string[] chamadas)
        {
            using (var tela = new Consulta { FiltroValido = valido })
            {
                tela.Show();
                Assert.Equal(mensagens, Apoio.Mensagens(() => Apoio.Clicar(tela, "btnPesquisar")));
                Assert.Equal(chamadas, tela.Chamadas);
            }
        }

        [Theory]
        [InlineData(false, "Verifique o preenchimento do formulário!", new[] { "ValidaFormulario" }, DialogResult.None)]
        [InlineData(true, "Cancelado.", new[] { "ValidaFormulario", "Inserir" }, DialogResult.OK)]
        public void SalvarValidaInsereAvisaEDevolveOK(bool valido, string mensagem, string[] chamadas, DialogResult resultado)
        {
            using (var tela = new Cancelamento { Valido = valido })
            {
                tela.Show();
                Assert.Equal(new[] { mensagem }, Apoio.Mensagens(() => Apoio.Clicar(tela, "btnSalvar")));
                Assert.Equal(chamadas, tela.Chamadas);
                Assert.Equal(resultado, tela.DialogResult);
            }
        }
    }
}
