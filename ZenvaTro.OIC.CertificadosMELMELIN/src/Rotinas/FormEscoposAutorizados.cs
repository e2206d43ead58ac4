/*
 * Builds a form whose lblEscopos label is filled once, in the constructor, with fixed scope text.
 */
using ZenvaTro.OIC.Controles.Formularios;
using System.Windows.Forms;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormEscoposAutorizados : FormPadrao
    {
        public FormEscoposAutorizados()
        {
            InitializeComponent();

            // Must run after InitializeComponent, which creates lblEscopos.
            lblEscopos.Text = ListaEscopos();
        }

        private string ListaEscopos()
        {
            // In this verbatim string, \n stays as literal characters, and the source line breaks
            // and indentation become part of the text.
            string escopos = @"
            100 - Teste \n
            200 - Teste 2";


            return escopos;
        }

    }
}
