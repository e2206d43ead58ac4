using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using InspecaoCIPPServico = ZenvaTro.OIC.Servicos.UGC.InspecaoCIPP;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    /// <summary>
    /// Cancela no portal o CIPP escolhido na consulta, com a tela de cancelamento do CIV: usuário,
    /// motivo e observação são obrigatórios.
    /// </summary>
    public class FormCancelarCIPP : FormCancelarCIV
    {
        public FormCancelarCIPP(InspecaoCIPPServico inspecao) : base(inspecao.Codigo)
        {
            lblNumeroInspecao.Text = string.Format("CIPP {0} / RNC {1}", inspecao.NumeroCIPP, inspecao.NumeroRNC);
            lblTitulo.Text = Text = "Cancelar CIPP";
            Name = "FormCancelarCIPP";
        }

        protected override string MensagemInsercao
        {
            get { return "CIPP cancelado com sucesso!"; }
        }

        protected override void Inserir()
        {
            ExecutaMetodo("Cancelando CIPP", () =>
                InspecaoCIPP.Desativar(_codigo, (Usuario)cmbUsuario.SelectedItem, (MotivoCancelamento)cmbMotivo.SelectedValue, txtObservacao.Text));
        }
    }
}
